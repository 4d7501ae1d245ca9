/*
 * Holds one answer from an inspection: the logon GUID it belongs to, its tab page (by index and
 * text), its position IDX, its label and answer text, and whether it passed. It also records the
 * failure level, when the answer was given, and a free comment. Every property uses the notifying
 * setter pattern. The constructor gives string fields empty strings and sets the failure level to
 * AnswerFailureLevel.None.
 */
namespace Pelratia.AdvancedServices.PDAInspections
{
	using System;
	using Base.DataAccess;
	using Base.ObjectModel;
	using Core.ObjectModel;

	/// <summary>
	/// Represents a PDA LogonInspection from the database table ePDA_PdaLogonInspection
	/// </summary>
	/// <remarks>Generated 12/01/2009 14:11:25</remarks>
	public class LogonInspection : CompanyDataObject
	{
		public LogonInspection()
		{
			gUID = "";
			tabPageText = "";
			label = "";
			text = "";
			// Fields the constructor leaves alone keep their defaults: comment stays null,
			// actualDateTime stays DateTime.MinValue, and validInspection stays false.
			defectLevel = AnswerFailureLevel.None;

		}

		#region Data Properties

		string gUID;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn GUID Length 50</remarks>
		public string GUID
		{
			get
			{
				return gUID;
			}
			set
			{
				// The new value is stored, validated and announced only when OnPropertyChanging
				// returns true, with validation before the notification. All setters here share
				// this order.
				if (OnPropertyChanging(gUID, value))
				{
					gUID = value;
					OnValidateProperty("GUID");
					OnPropertyChanged("GUID");
				}
			}
		}
		/// <summary>
		/// A byte, so tab page indexes range from 0 to 255. LogonImage uses an int for its
		/// TabPageIndex.
		/// </summary>
		byte tabPageIndex;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn TabPageIndex Length 1</remarks>
		public byte TabPageIndex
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
		string tabPageText;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn TabPageText Length 100</remarks>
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
		/// A byte like TabPageIndex, so values range from 0 to 255.
		/// </summary>
		byte iDX;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn IDX Length 1</remarks>
		public byte IDX
		{
			get
			{
				return iDX;
			}
			set
			{
				if (OnPropertyChanging(iDX, value))
				{
					iDX = value;
					OnValidateProperty("IDX");
					OnPropertyChanged("IDX");
				}
			}
		}
		string label;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn Label Length 250</remarks>
		public string Label
		{
			get
			{
				return label;
			}
			set
			{
				if (OnPropertyChanging(label, value))
				{
					label = value;
					OnValidateProperty("Label");
					OnPropertyChanged("Label");
				}
			}
		}
		string text;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn Text Length 250</remarks>
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				if (OnPropertyChanging(text, value))
				{
					text = value;
					OnValidateProperty("Text");
					OnPropertyChanged("Text");
				}
			}
		}
		bool validInspection;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn ValidInspection Length 1</remarks>
		public bool ValidInspection
		{
			get
			{
				return validInspection;
			}
			set
			{
				if (OnPropertyChanging(validInspection, value))
				{
					validInspection = value;
					OnValidateProperty("ValidInspection");
					OnPropertyChanged("ValidInspection");
				}
			}
		}
		/// <summary>
		/// Held here as the AnswerFailureLevel enum, while Logon keeps its DefectLevel as a raw
		/// byte. Both column remarks give length 1 and default 0.
		/// </summary>
		AnswerFailureLevel defectLevel;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn DefectLevel Length 1 Default 0</remarks>
		public AnswerFailureLevel DefectLevel
		{
			get
			{
				return defectLevel;
			}
            set
            {
                if (OnPropertyChanging(defectLevel, value))
                {
                    defectLevel = value;
                    OnValidateProperty("DefectLevel");
                    OnPropertyChanged("DefectLevel");
                }
            }
        }
		/// <summary>
		/// Non-nullable, so an unset answer time reads as DateTime.MinValue.
		/// </summary>
		DateTime actualDateTime;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn ActualDateTime Length 8</remarks>
		public DateTime ActualDateTime
		{
			get
			{
				return actualDateTime;
			}
			set
			{
				if (OnPropertyChanging(actualDateTime, value))
				{
					actualDateTime = value;
					OnValidateProperty("ActualDateTime");
					OnPropertyChanged("ActualDateTime");
				}
			}
		}
		/// <summary>
		/// The only string field the constructor leaves null, so Comment can read null on a new
		/// answer.
		/// </summary>
		string comment;

		/// <remarks>TableName ePDA_PdaLogonInspection TableColumn Comment Length 2147483647</remarks>
		public string Comment
		{
			get
			{
				return comment;
			}
			set
			{
				if (OnPropertyChanging(comment, value))
				{
					comment = value;
					OnValidateProperty("Comment");
					OnPropertyChanged("Comment");
				}
			}
		}
		#endregion

	}
}
