/*
 * Holds the identity and stored configuration of one mobile tracking unit as a change-aware
 * object: IMEI, registration, company and manufacturer details, box type, configuration, login and
 * system XML, and several counters. Every property setter follows one pattern: the inherited
 * OnPropertyChanging gate decides whether the new value is kept, then OnValidateProperty and
 * OnPropertyChanged run with the property's name. The class adds no logic beyond these properties
 * and the constructor's defaults, so callers set and read each value independently.
 */
using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.TrackerConfiguration;
using System;

namespace Pelratia.AdvancedServices.Vehicles
{
	/// <summary>
	/// This is serialized into an XML to hold the the contents of a mobile tracking unit.
	/// </summary>	
	public class IMEIDetails : BaseObject
	{
		/// <summary>
		/// Every property below raises change, validation and notification events, so setting one
		/// marks the object as changed.
		/// </summary>
		private string iMEI;
		private string vehicleRegistration;
		private int companyId;
		private long manufacturerId;
		private string manufacturerTable;
		private string manufacturerDescription;
		private bool isMT2;
		private TrackerBoxType trackerBoxType;
		/// <summary>
		/// Nullable, and the constructor does not assign it, so it starts as null.
		/// </summary>
		private DateTime? configLastDownloaded;
		private string configurationXml;
		private string loginXml;
		private string systemXml;
		/// <summary>
		/// recordNumber, dataSuppressionCounter and queclinkPort are not assigned by the
		/// constructor, so they start at zero, as does companyId.
		/// </summary>
		private long recordNumber;
		private int dataSuppressionCounter;
		private bool isDeleted;
		/// <summary>
		/// serialNumber and connectionString are not assigned by the constructor, so unlike the
		/// other strings they start as null.
		/// </summary>
		private string serialNumber;
		private int queclinkPort;
		private string connectionString;

		public string IMEI
		{
			get { return iMEI; }
			set
			{ 
				// If OnPropertyChanging returns false the assignment is dropped: the field keeps
				// its old value and neither validation nor notification runs.
				if (OnPropertyChanging(iMEI, value))
				{
					// The field is written before OnValidateProperty, so validation sees the new
					// value; notification comes only after validation.
					iMEI = value;
					OnValidateProperty("IMEI");
					OnPropertyChanged("IMEI");
				}
			}
		}

		public string VehicleRegistration
		{
			get { return vehicleRegistration; }
			set
			{ 
				if (OnPropertyChanging(vehicleRegistration, value))
				{
					vehicleRegistration = value;
					OnValidateProperty("VehicleRegistration");
					OnPropertyChanged("VehicleRegistration");
				}
			}
		}

		public int CompanyId
		{
			get { return companyId; }
			set
			{ 
				if (OnPropertyChanging(companyId, value))
				{
					companyId = value;
					OnValidateProperty("CompanyId");
					OnPropertyChanged("CompanyId");
				}
			}
		}

		public long ManufacturerId
		{
			get { return manufacturerId; }
			set
			{ 
				if (OnPropertyChanging(manufacturerId, value))
				{
					manufacturerId = value;
					OnValidateProperty("ManufacturerId");
					OnPropertyChanged("ManufacturerId");
				}
			}
		}

		public string ManufacturerTable
		{
			get { return manufacturerTable; }
			set
			{ 
				if (OnPropertyChanging(manufacturerTable, value))
				{
					manufacturerTable = value;
					// The validation and notification name here matches the property name
					// ManufacturerTable, so listeners filtering on that name will see this
					// change.
					OnValidateProperty("ManufacturerTable");
					OnPropertyChanged("ManufacturerTable");
				}
			}
		}

		public string ManufacturerDescription
		{
			get { return manufacturerDescription; }
			set
			{ 
				if (OnPropertyChanging(manufacturerDescription, value))
				{
					manufacturerDescription = value;
					OnValidateProperty("ManufacturerDescription");
					OnPropertyChanged("ManufacturerDescription");
				}
			}
		}

		/// <summary>
		/// Stored separately from TrackerBoxType; setting one never updates the other.
		/// </summary>
		public bool IsMT2
		{
			get { return isMT2; }
			set
			{ 
				if (OnPropertyChanging(isMT2, value))
				{
					isMT2 = value;
					OnValidateProperty("IsMT2");
					OnPropertyChanged("IsMT2");
				}
			}
		}

        /// <summary>
        /// Setting this leaves IsMT2 unchanged, so a caller changing the box type must set IsMT2 as
        /// well if the two are to agree.
        /// </summary>
        public TrackerBoxType TrackerBoxType
        {
            get { return trackerBoxType; }
            set
            {
                if (OnPropertyChanging(trackerBoxType, value))
                {
                    trackerBoxType = value;
                    OnValidateProperty("TrackerBoxType");
                    OnPropertyChanged("TrackerBoxType");
                }
            }
        }


		public DateTime? ConfigLastDownloaded
		{
			get { return configLastDownloaded; }
			set
			{ 
				if (OnPropertyChanging(configLastDownloaded, value))
				{
					configLastDownloaded = value;
					OnValidateProperty("ConfigLastDownloaded");
					OnPropertyChanged("ConfigLastDownloaded");
				}
			}
		}

		public string ConfigurationXml
		{
			get { return configurationXml; }
			set
			{ 
				if (OnPropertyChanging(configurationXml, value))
				{
					configurationXml = value;
					OnValidateProperty("ConfigurationXml");
					OnPropertyChanged("ConfigurationXml");
				}
			}
		}

		public string LoginXml
		{
			get { return loginXml; }
			set
			{ 
				if (OnPropertyChanging(loginXml, value))
				{
					loginXml = value;
					OnValidateProperty("LoginXml");
					OnPropertyChanged("LoginXml");
				}
			}
		}

		public string SystemXml
		{
			get { return systemXml; }
			set
			{ 
				if (OnPropertyChanging(systemXml, value))
				{
					systemXml = value;
					OnValidateProperty("SystemXml");
					OnPropertyChanged("SystemXml");
				}
			}
		}

		public long RecordNumber
		{
			get { return recordNumber; }
			set
			{ 
				if (OnPropertyChanging(recordNumber, value))
				{
					recordNumber = value;
					OnValidateProperty("RecordNumber");
					OnPropertyChanged("RecordNumber");
				}
			}
		}

		public int DataSuppressionCounter
		{
			get { return dataSuppressionCounter; }
			set
			{ 
				if (OnPropertyChanging(dataSuppressionCounter, value))
				{
					dataSuppressionCounter = value;
					OnValidateProperty("DataSuppressionCounter");
					OnPropertyChanged("DataSuppressionCounter");
				}
			}
		}

		public bool IsDeleted
		{
			get { return isDeleted; }
			set
			{ 
				if (OnPropertyChanging(isDeleted, value))
				{
					isDeleted = value;
					OnValidateProperty("IsDeleted");
					OnPropertyChanged("IsDeleted");
				}
			}
		}

		/// <summary>
		/// Reads as null until set, so callers must allow for null here, unlike IMEI or the XML
		/// strings.
		/// </summary>
		public string SerialNumber
		{
			get { return serialNumber; }
			set
			{ 
				if (OnPropertyChanging(serialNumber, value))
				{
					serialNumber = value;
					OnValidateProperty("SerialNumber");
					OnPropertyChanged("SerialNumber");
				}
			}
		}

		/// <summary>
		/// An int with no range check in the setter; any value, including zero or a negative
		/// number, is stored.
		/// </summary>
		public int QueclinkPort
		{
			get { return queclinkPort; }
			set
			{ 
				if (OnPropertyChanging(queclinkPort, value))
				{
					queclinkPort = value;
					OnValidateProperty("QueclinkPort");
					OnPropertyChanged("QueclinkPort");
				}
			}
		}

		/// <summary>
		/// Excluded from XML serialization, so the connection string is never written out with the
		/// unit details.
		/// </summary>
		[XmlIgnore]
		public string ConnectionString
		{
			get { return connectionString; }
			set
			{ 
				if (OnPropertyChanging(connectionString, value))
				{
					connectionString = value;
					OnValidateProperty("ConnectionString");
					OnPropertyChanged("ConnectionString");
				}
			}
		}

		/// <summary>
		/// Strings start empty rather than null so serialization and bound views never meet a null;
		/// the box type starts as MT2 while isMT2 stays false, so the two can disagree until set.
		/// </summary>
		public IMEIDetails()
		{
			// Fields are written directly rather than through the properties, so construction
			// raises no change, validation or notification events and leaves nothing marked as
			// changed.
			iMEI = "";
			vehicleRegistration = "";
			manufacturerId = 0;
			manufacturerTable = "";
			manufacturerDescription = "";
			isMT2 = false;
            trackerBoxType = TrackerBoxType.MT2;
			// configurationXml, systemXml and loginXml all start empty, so a new object serializes
			// with empty XML text rather than missing values.
			configurationXml = "";
			systemXml = "";
			loginXml = "";
		}
	}
}
