/*
 * Holds one warning rule: an asset type and warning level paired with a number of days, a color,
 * and the recipients, subject and text of a message. Stored properties use the OnPropertyChanging,
 * OnValidateProperty, OnPropertyChanged sequence and change nothing when the first returns false.
 * Two XmlIgnore properties turn the asset type and level codes into display text and are skipped
 * by the XML serializer.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Schema;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Tacho
{
	/// <summary>
	/// This is an object for Threshold
	/// </summary> 
	public class Threshold : CompanyDataObject
	{
		#region Member Variables

		private int assetType;
		private int warningLevel;
		private int warningDays;
		private string warningColor;
		private string recipients;
		private string subject;
		private string messageText;

		#endregion

		#region Properties

		public int AssetType
		{
			get { return assetType; }
			set
			{
				if (OnPropertyChanging(assetType, value))
				{
					assetType = value;
					OnValidateProperty("AssetType");
					OnPropertyChanged("AssetType");
				}
			}
		}

		public int WarningLevel
		{
			get { return warningLevel; }
			set
			{
				if (OnPropertyChanging(warningLevel, value))
				{
					warningLevel = value;
					OnValidateProperty("WarningLevel");
					OnPropertyChanged("WarningLevel");
				}
			}
		}

		public int WarningDays
		{
			get { return warningDays; }
			set
			{
				if (OnPropertyChanging(warningDays, value))
				{
					warningDays = value;
					OnValidateProperty("WarningDays");
					OnPropertyChanged("WarningDays");
				}
			}
		}

		public string WarningColor
		{
			get { return warningColor; }
			set
			{
				if (OnPropertyChanging(warningColor, value))
				{
					warningColor = value;
					OnValidateProperty("WarningColor");
					OnPropertyChanged("WarningColor");
				}
			}
		}

		public string Recipients
		{
			get { return recipients; }
			set
			{
				if (OnPropertyChanging(recipients, value))
				{
					recipients = value;
					OnValidateProperty("Recipients");
					OnPropertyChanged("Recipients");
				}
			}
		}

		public string Subject
		{
			get { return subject; }
			set
			{
				if (OnPropertyChanging(subject, value))
				{
					subject = value;
					OnValidateProperty("Subject");
					OnPropertyChanged("Subject");
				}
			}
		}

		public string MessageText
		{
			get { return messageText; }
			set
			{
				if (OnPropertyChanging(messageText, value))
				{
					messageText = value;
					OnValidateProperty("MessageText");
					OnPropertyChanged("MessageText");
				}
			}
		}

		[XmlIgnore]
		public string AssetTypeString
		{
			get
			{
				// Only 1 is named Driver; every other value, including the default 0, is shown as
				// Vehicle.
				switch (assetType)
				{
					case 1:
						return "Driver";
					default:
						return "Vehicle";
				}
			}
		}

		[XmlIgnore]
		public string WarningLevelString
		{
			get
			{
				// Same mapping as DownloadSchedule.ThresholdLevelString: 1 is Moderate, 2 is
				// Severe, and any other level is No warning.
				switch (warningLevel)
				{
					case 1:
						return "Moderate";
					case 2:
						return "Severe";
					default:
						return "No warning";
				}
			}
		}
		#endregion
		/// <summary>
		/// Constructor
		/// </summary>
		public Threshold()
		{
			// The three message strings start empty rather than null. warningColor is not set here
			// and stays null until assigned, and the numeric fields start at 0.
			recipients = "";
			subject = "";
			messageText = "";
		}
		
	}
}
