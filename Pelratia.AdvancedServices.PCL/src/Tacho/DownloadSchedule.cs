/*
 * Describes the download state of one asset: which asset it is, the last scheduled and ad hoc
 * requests with their statuses and times, whether it is disabled, and a warning level and color.
 * Each stored property goes through OnPropertyChanging, then OnValidateProperty and
 * OnPropertyChanged, so a rejected change leaves the field untouched and raises nothing. Read-only
 * properties marked XmlIgnore turn the stored status and level codes into display text and are
 * skipped by the XML serializer. Clone gives a shallow field copy made without passing through any
 * setter.
 */
using System;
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
	/// This is an object for DownloadSchedule
	/// </summary> 
	public class DownloadSchedule : CompanyDataObject, ICloneable
	{
		#region Member Variables

		private long assetId;
		private string assetName;
		private string assetFleet;
		private int assetType;
		private long lastScheduledRequestId;
		/// <summary>
		/// The nullable times and status codes can be null; LastScheduledRequestStatusString and
		/// LastAdhocRequestStatusString show N/A for a null status.
		/// </summary>
		private DateTime? lastScheduledRequestDateTime;
		private long lastSuccessfulScheduledRequestId;
		private DateTime? lastSuccessfulScheduledDownloadDateTime;
		private bool isDisabled;
		private int? lastScheduledRequestStatus;
		private DateTime? lastScheduledRequestStatusDate;
		private DateTime? lastAdhocRequestDate;
		private int? lastAdhocRequestStatus;
		private DateTime? lastAdhocRequestStatusDate;
		/// <summary>
		/// ThresholdLevelString reads this with the same mapping as Threshold.WarningLevelString: 1
		/// and 2 are named, and any other value is No warning.
		/// </summary>
		private int warningLevel;
		private string warningColor;

		#endregion

		#region Properties

		public long AssetId
		{
			get { return assetId; }
			set
			{
				// A false result from OnPropertyChanging leaves the field unchanged and skips both
				// validation and notification. Validation runs before the change event, so
				// listeners see a property whose validation has already run.
				if (OnPropertyChanging(assetId, value))
				{
					assetId = value;
					OnValidateProperty("AssetId");
					OnPropertyChanged("AssetId");
				}
			}
		}

		public string AssetName
		{
			get { return assetName; }
			set
			{
				if (OnPropertyChanging(assetName, value))
				{
					assetName = value;
					OnValidateProperty("AssetName");
					OnPropertyChanged("AssetName");
				}
			}
		}

		/// <summary>
		/// The property is spelled Assetfleet, and that exact string is what validation and change
		/// notification receive, so bindings and listeners must use it rather than AssetFleet.
		/// </summary>
		public string Assetfleet
		{
			get { return assetFleet; }
			set
			{
				if (OnPropertyChanging(assetFleet, value))
				{
					assetFleet = value;
					OnValidateProperty("Assetfleet");
					OnPropertyChanged("Assetfleet");
				}
			}
		}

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

		public long LastScheduledRequestId
		{
			get { return lastScheduledRequestId; }
			set
			{
				if (OnPropertyChanging(lastScheduledRequestId, value))
				{
					lastScheduledRequestId = value;
					OnValidateProperty("LastScheduledRequestId");
					OnPropertyChanged("LastScheduledRequestId");
				}
			}
		}

		public DateTime? LastScheduledRequestDateTime
		{
			get { return lastScheduledRequestDateTime; }
			set
			{
				if (OnPropertyChanging(lastScheduledRequestDateTime, value))
				{
					lastScheduledRequestDateTime = value;
					OnValidateProperty("LastScheduledRequestDateTime");
					OnPropertyChanged("LastScheduledRequestDateTime");
				}
			}
		}

		public long LastSuccessfulScheduledRequestId
		{
			get { return lastSuccessfulScheduledRequestId; }
			set
			{
				if (OnPropertyChanging(lastSuccessfulScheduledRequestId, value))
				{
					lastSuccessfulScheduledRequestId = value;
					OnValidateProperty("LastSuccessfulScheduledRequestId");
					OnPropertyChanged("LastSuccessfulScheduledRequestId");
				}
			}
		}

		public DateTime? LastSuccessfulScheduledDownloadDateTime
		{
			get { return lastSuccessfulScheduledDownloadDateTime; }
			set
			{
				if (OnPropertyChanging(lastSuccessfulScheduledDownloadDateTime, value))
				{
					lastSuccessfulScheduledDownloadDateTime = value;
					OnValidateProperty("LastSuccessfulScheduledDownloadDateTime");
					OnPropertyChanged("LastSuccessfulScheduledDownloadDateTime");
				}
			}
		}

		public bool IsDisabled
		{
			get { return isDisabled; }
			set
			{
				if (OnPropertyChanging(isDisabled, value))
				{
					isDisabled = value;
					OnValidateProperty("IsDisabled");
					OnPropertyChanged("IsDisabled");
				}
			}
		}

		public int? LastScheduledRequestStatus
		{
			get { return lastScheduledRequestStatus; }
			set
			{
				if (OnPropertyChanging(lastScheduledRequestStatus, value))
				{
					lastScheduledRequestStatus = value;
					OnValidateProperty("LastScheduledRequestStatus");
					OnPropertyChanged("LastScheduledRequestStatus");
				}
			}
		}

		public DateTime? LastScheduledRequestStatusDate
		{
			get { return lastScheduledRequestStatusDate; }
			set
			{
				if (OnPropertyChanging(lastScheduledRequestStatusDate, value))
				{
					lastScheduledRequestStatusDate = value;
					OnValidateProperty("LastScheduledRequestStatusDate");
					OnPropertyChanged("LastScheduledRequestStatusDate");
				}
			}
		}

		public DateTime? LastAdhocRequestDate
		{
			get { return lastAdhocRequestDate; }
			set
			{
				if (OnPropertyChanging(lastAdhocRequestDate, value))
				{
					lastAdhocRequestDate = value;
					OnValidateProperty("LastAdhocRequestDate");
					OnPropertyChanged("LastAdhocRequestDate");
				}
			}
		}

		public int? LastAdhocRequestStatus
		{
			get { return lastAdhocRequestStatus; }
			set
			{
				if (OnPropertyChanging(lastAdhocRequestStatus, value))
				{
					lastAdhocRequestStatus = value;
					OnValidateProperty("LastAdhocRequestStatus");
					OnPropertyChanged("LastAdhocRequestStatus");
				}
			}
		}

		public DateTime? LastAdhocRequestStatusDate
		{
			get { return lastAdhocRequestStatusDate; }
			set
			{
				if (OnPropertyChanging(lastAdhocRequestStatusDate, value))
				{
					lastAdhocRequestStatusDate = value;
					OnValidateProperty("LastAdhocRequestStatusDate");
					OnPropertyChanged("LastAdhocRequestStatusDate");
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

		[XmlIgnore]
		public string LastScheduledRequestStatusString
		{
			get
			{
				// The int code is cast to RequestCommandStatus and described through
				// GetDescription; casting an int to an enum does not fail in C#, even for a code
				// with no named member.
				if (!lastScheduledRequestStatus.HasValue)
					return "N/A";
				else
					return ((RequestCommandStatus)lastScheduledRequestStatus.Value).GetDescription();
			}
		}

		[XmlIgnore]
		public string LastAdhocRequestStatusString
		{
			get
			{
				// Same conversion as the scheduled status, applied to the ad hoc status code; null
				// gives N/A.
				if (!lastAdhocRequestStatus.HasValue)
					return "N/A";
				else
					return ((RequestCommandStatus)lastAdhocRequestStatus.Value).GetDescription();
			}
		}

		[XmlIgnore]
		public string ThresholdLevelString
		{
			get
			{
				// Example: warningLevel 2 gives Severe; 0, 3 or a negative level all fall to the
				// default and give No warning.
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


		#region Public Methods

		public object Clone()
		{
			// MemberwiseClone makes a shallow copy of every field into a new object without
			// running constructors or setters, so no change or validation hooks fire. The fields
			// declared here are value types, nullable values or strings, so editing the copy's
			// properties leaves the original's values as they were.
			return this.MemberwiseClone();
		}

		#endregion

	}
}
