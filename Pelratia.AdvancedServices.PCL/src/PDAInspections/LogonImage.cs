/*
 * Holds one media item attached to an inspection logon. It records the GUID it belongs to, when it
 * was taken, its description, the tab page it came from (by text and index), its stored path, and
 * whether it is audio. All properties use the same notifying setter pattern.
 */
namespace Pelratia.AdvancedServices.PDAInspections
{
	using System;
	using Base.DataAccess;
	using Base.ObjectModel;
	using Core.ObjectModel;

	/// <summary>
	/// Represents a PDA LogonImage from the database table ePDA_PdaLogonImage
	/// </summary>
	/// <remarks>Generated 02/06/2009 09:09:36</remarks>
	public class LogonImage: CompanyDataObject
	{
		/// <summary>
		/// Strings start empty. dateTaken starts at DateTime.MinValue, tabPageIndex at 0 and
		/// isAudio at false.
		/// </summary>
		public LogonImage()
		{
			gUID = "";
			description = "";
			tabPageText = "";
			imagePath = "";
		}

		#region Data Properties

		string gUID;

		/// <remarks>TableName ePDA_PdaLogonImage TableColumn GUID Length 50</remarks>
		public string GUID
		{
			get
			{
				return gUID;
			}
			set
			{
				// The value is stored, validated and then announced only when OnPropertyChanging
				// returns true, so validation sees the new value first. Every setter in this class
				// follows that order.
				if (OnPropertyChanging(gUID, value))
				{
					gUID = value;
					OnValidateProperty("GUID");
					OnPropertyChanged("GUID");
				}
			}
		}
		DateTime dateTaken;

		/// <remarks>TableName ePDA_PdaLogonImage TableColumn DateTaken Length 8</remarks>
		public DateTime DateTaken
		{
			get
			{
				return dateTaken;
			}
			set
			{
				if (OnPropertyChanging(dateTaken, value))
				{
					dateTaken = value;
					OnValidateProperty("DateTaken");
					OnPropertyChanged("DateTaken");
				}
			}
		}
		string description;

		/// <remarks>TableName ePDA_PdaLogonImage TableColumn Description Length 250</remarks>
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				if (OnPropertyChanging(description, value))
				{
					description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}
		string tabPageText;

		/// <remarks>TableName ePDA_PdaLogonImage TableColumn TabPageText Length 100</remarks>
		public string TabPageText
		{
			get
			{
				return tabPageText;
			}
			set
			{
				if (OnPropertyChanging(tabPageText, value))
				{
					tabPageText = value;
					OnValidateProperty("TabPageText");
					OnPropertyChanged("TabPageText");
				}
			}
		}
		/// <summary>
		/// An int here, while LogonInspection stores its tab page index as a byte.
		/// </summary>
		int tabPageIndex;

		/// <remarks>TableName ePDA_PdaLogonImage TableColumn TabPageIndex Length 4</remarks>
		public int TabPageIndex
		{
			get
			{
				return tabPageIndex;
			}
			set
			{
				if (OnPropertyChanging(tabPageIndex, value))
				{
					tabPageIndex = value;
					OnValidateProperty("TabPageIndex");
					OnPropertyChanged("TabPageIndex");
				}
			}
		}
		/// <summary>
		/// The path is stored as text; this class does not check it against anything.
		/// </summary>
		string imagePath;

		/// <remarks>TableName ePDA_PdaLogonImage TableColumn ImagePath Length 500</remarks>
		public string ImagePath
		{
			get
			{
				return imagePath;
			}
			set
			{
				if (OnPropertyChanging(imagePath, value))
				{
					imagePath = value;
					OnValidateProperty("ImagePath");
					OnPropertyChanged("ImagePath");
				}
			}
		}
		/// <summary>
		/// ImagePath serves both kinds of media, and this flag is the only thing in the class that
		/// tells them apart.
		/// </summary>
		bool isAudio;

		/// <remarks>TableName ePDA_PdaLogonImage TableColumn IsAudio Length 1</remarks>
		public bool IsAudio
		{
			get
			{
				return isAudio;
			}
            set
            {
                if (OnPropertyChanging(isAudio, value))
                {
                    isAudio = value;
                    OnValidateProperty("IsAudio");
                    OnPropertyChanged("IsAudio");
                }
            }
        }

		#endregion
	}
}
