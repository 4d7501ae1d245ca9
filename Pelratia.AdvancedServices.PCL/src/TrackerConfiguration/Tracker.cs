/*
 * Holds one tracking box's view of its vehicle, hardware, firmware settings and last-seen times as
 * a bindable data object, keyed by the inherited Id, which it also exposes as IMEI. Most scalar
 * properties share one guarded setter: OnPropertyChanging is asked first with the old and new
 * value, and only when it returns true is the field stored, validated and announced through
 * OnPropertyChanged. Unit configuration, system and login data are kept both as raw XML strings
 * and as MT2 collections. The tacho counters are read on demand from the MT2Systems collection by
 * key, and DifferenceFromLastGoodReport is derived from two stored timestamps.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
	/// <summary>
	/// Lookup row tying a tracking box to a vehicle. The fields fall into vehicle identity, box
	/// hardware and counters, bus and tacho settings, last-seen times, and raw plus parsed unit
	/// data.
	/// </summary>
	public class TrackingBoxVehicleLookup : CompanyDataObject
	{
		long 		vehicleId;
		string 		vehicleRegistration;
		string 		vehicleDescription;
		string 		pelratiaNotes;

		string 		serialNumber;
		string 		make;
		string 		model;
		string 		fleetName;
		int 		trackingBoxId;
		long     	recordNumber;
		/// <summary>
		/// This field is not nullable, so its unset state is DateTime.MinValue rather than null.
		/// </summary>
		DateTime	configLastDownloaded = DateTime.MinValue;
		int 		dataSuppressionCounter;

		string 		canType;
		string 		auxVehicleBus;
		string 		driverBandLogType;
		string 		driverBehaviourType;
		string 		tachoType;
		string 		sWMinor;
		string 		sWMajor;
		
		string		tachoRegistration;
		string 		tachoVID;
		string 		simNumber;
		/// <summary>
		/// Null until set; DifferenceFromLastGoodReport returns null while this or
		/// lastGoodReportDateTime is null.
		/// </summary>
		DateTime?	lastReported = null;
		DateTime?	tachoLastChanged = null;
		DateTime?	j1587LastReceived = null;
		double		totalFuelUsed;

		DateTime?	ignitionLastChanged = null;
		DateTime?	canLastReceived = null;
		DateTime?	lastCardOut = null;
		string		canMissingItems;
		string		unitConfigXml;
		/// <summary>
		/// Every collection is created here, so a new object never exposes a null collection. The
		/// name/value collections are never reassigned in this class, so their getters always
		/// return these instances.
		/// </summary>
		MT2UnitConfigs unitConfigs = new MT2UnitConfigs();
		NameValueItemCollection	configurations = new NameValueItemCollection();
		string		unitSystemXml;
		MT2Systems 	unitSystems = new MT2Systems();
		NameValueItemCollection	systems = new NameValueItemCollection();
		string		unitLoginXml;
		MT2Logins 	unitLogins = new MT2Logins();
		NameValueItemCollection	logins = new NameValueItemCollection();
		NameValueItemCollection queclinkConfigurationValues = new NameValueItemCollection();

		DateTime? lastGoodReportDateTime = null;
		
		/// <summary>
		/// Read-only alias: the IMEI is not stored separately but is the Id inherited from the base
		/// data object, so changing it means changing Id.
		/// </summary>
		public long IMEI
		{
			get { return this.Id; }
		}

		public string VehicleRegistration
		{
			get {	return vehicleRegistration;	}
			// This guarded setter is repeated by the properties below. If OnPropertyChanging
			// returns false, the field keeps its old value and neither OnValidateProperty nor
			// OnPropertyChanged runs. The string passed to both calls must match the property
			// name.
			set {	if (OnPropertyChanging( vehicleRegistration, value))
					{
						vehicleRegistration = value;
						OnValidateProperty("VehicleRegistration");
						OnPropertyChanged("VehicleRegistration");
					}
			}
		}

		public long VehicleId
		{
			get {	return vehicleId;	}
			set {	if (OnPropertyChanging( vehicleId, value))
					{
						vehicleId = value;
						OnValidateProperty("VehicleId");
						OnPropertyChanged("VehicleId");
					}
			}
		}

		public string VehicleDescription
		{
			get {	return vehicleDescription;	}
			set {	if (OnPropertyChanging( vehicleDescription, value))
					{
						vehicleDescription = value;
						OnValidateProperty("VehicleDescription");
						OnPropertyChanged("VehicleDescription");
					}
			}
		}

		public string PelratiaNotes
		{
			get {	return pelratiaNotes;	}
			set {	if (OnPropertyChanging( pelratiaNotes, value))
					{
						pelratiaNotes = value;
						OnValidateProperty("PelratiaNotes");
						OnPropertyChanged("PelratiaNotes");
					}
			}
		}

		/// <summary>
		/// Returns pelratiaNotes, the same value as PelratiaNotes, and has no setter of its own.
		/// </summary>
		public string PelratiaMakeModel
		{
			get {	return pelratiaNotes;	}
		}

		public string SerialNumber
		{
			get {	return serialNumber;	}
			set {	if (OnPropertyChanging( serialNumber, value))
					{
						serialNumber = value;
						OnValidateProperty("SerialNumber");
						OnPropertyChanged("SerialNumber");
					}
			}
		}
		
		public string Make
		{
			get {	return make;	}
			set {	if (OnPropertyChanging( make, value))
					{
						make = value;
						OnValidateProperty("Make");
						OnPropertyChanged("Make");
					}
			}
		}
		
		public string Model
		{
			get {	return model;	}
			set {	if (OnPropertyChanging( model, value))
					{
						model = value;
						OnValidateProperty("Model");
						OnPropertyChanged("Model");
					}
			}
		}
		
		public string FleetName
		{
			get {	return fleetName;	}
			set {	if (OnPropertyChanging( fleetName, value))
					{
						fleetName = value;
						OnValidateProperty("FleetName");
						OnPropertyChanged("FleetName");
					}
			}
		}
		
		
		public int TrackingBoxId
		{
			get {	return trackingBoxId;	}
			set {	if (OnPropertyChanging( trackingBoxId, value))
					{
						trackingBoxId = value;
						OnValidateProperty("TrackingBoxId");
						OnPropertyChanged("TrackingBoxId");
					}
			}
		}
		
		public long RecordNumber
		{
			get {	return recordNumber;	}
			set {	if (OnPropertyChanging( recordNumber, value))
					{
						recordNumber = value;
						OnValidateProperty("RecordNumber");
						OnPropertyChanged("RecordNumber");
					}
			}
		}

		public DateTime ConfigLastDownloaded
		{
			get {	return configLastDownloaded;	}
			set {	if (OnPropertyChanging( configLastDownloaded, value))
					{
						configLastDownloaded = value;
						OnValidateProperty("ConfigLastDownloaded");
						OnPropertyChanged("ConfigLastDownloaded");
					}
			}
		}
		
		public int DataSuppressionCounter
		{
			get {	return dataSuppressionCounter;	}
			set {	if (OnPropertyChanging( dataSuppressionCounter, value))
					{
						dataSuppressionCounter = value;
						OnValidateProperty("DataSuppressionCounter");
						OnPropertyChanged("DataSuppressionCounter");
					}
			}
		}
		
		public string CanType
		{
			get {	return canType;	}
			set {	if (OnPropertyChanging( canType, value))
					{
						canType = value;
						OnValidateProperty("CanType");
						OnPropertyChanged("CanType");
					}
			}
		}
		
		public string AuxVehicleBus
		{
			get {	return auxVehicleBus;	}
			set {	if (OnPropertyChanging( auxVehicleBus, value))
					{
						auxVehicleBus = value;
						OnValidateProperty("AuxVehicleBus");
						OnPropertyChanged("AuxVehicleBus");
					}
			}
		}
		
		public string DriverBandLogType
		{
			get {	return driverBandLogType;	}
			set {	if (OnPropertyChanging( driverBandLogType, value))
					{
						driverBandLogType = value;
						OnValidateProperty("DriverBandLogType");
						OnPropertyChanged("DriverBandLogType");
					}
			}
		}
		
		public string DriverBehaviourType
		{
			get {	return driverBehaviourType;	}
			set {	if (OnPropertyChanging( driverBehaviourType, value))
					{
						driverBehaviourType = value;
						OnValidateProperty("DriverBehaviourType");
						OnPropertyChanged("DriverBehaviourType");
					}
			}
		}
		
		public string TachoType
		{
			get {	return tachoType;	}
			set {	if (OnPropertyChanging( tachoType, value))
					{
						tachoType = value;
						OnValidateProperty("TachoType");
						OnPropertyChanged("TachoType");
					}
			}
		}
		
		public string SWMinor
		{
			get {	return sWMinor;	}
			set {	if (OnPropertyChanging( sWMinor, value))
					{
						sWMinor = value;
						OnValidateProperty("SWMinor");
						OnPropertyChanged("SWMinor");
					}
			}
		}
		
		public string SWMajor
		{
			get {	return sWMajor;	}
			set {	if (OnPropertyChanging( sWMajor, value))
					{
						sWMajor = value;
						OnValidateProperty("SWMajor");
						OnPropertyChanged("SWMajor");
					}
			}
		}
		
		public string TachoRegistration
		{
			get {	return tachoRegistration;	}
			set {	if (OnPropertyChanging( tachoRegistration, value))
					{
						tachoRegistration = value;
						OnValidateProperty("TachoRegistration");
						OnPropertyChanged("TachoRegistration");
					}
			}
		}
		
		public string TachoVID
		{
			get {	return tachoVID;	}
			set {	if (OnPropertyChanging( tachoVID, value))
					{
						tachoVID = value;
						OnValidateProperty("TachoVID");
						OnPropertyChanged("TachoVID");
					}
			}
		}
		
		public string SimNumber
		{
			get {	return simNumber;	}
			set {	if (OnPropertyChanging( simNumber, value))
					{
						simNumber = value;
						OnValidateProperty("SimNumber");
						OnPropertyChanged("SimNumber");
					}
			}
		}
		
		public DateTime? LastReported
		{
			get {	return lastReported;	}
			set {	if (OnPropertyChanging( lastReported, value))
					{
						lastReported = value;
						OnValidateProperty("LastReported");
						OnPropertyChanged("LastReported");
					}
			}
		}
		
		public DateTime? TachoLastChanged
		{
			get {	return tachoLastChanged;	}
			set {	if (OnPropertyChanging( tachoLastChanged, value))
					{
						tachoLastChanged = value;
						OnValidateProperty("TachoLastChanged");
						OnPropertyChanged("TachoLastChanged");
					}
			}
		}
		
		public DateTime? J1587LastReceived
		{
			get {	return j1587LastReceived;	}
			set {	if (OnPropertyChanging( j1587LastReceived, value))
					{
						j1587LastReceived = value;
						OnValidateProperty("J1587LastReceived");
						OnPropertyChanged("J1587LastReceived");
					}
			}
		}

		public double TotalFuelUsed
		{
			get {	return totalFuelUsed;	}
			set {	if (OnPropertyChanging( totalFuelUsed, value))
					{
						totalFuelUsed = value;
						OnValidateProperty("TotalFuelUsed");
						OnPropertyChanged("TotalFuelUsed");
					}
			}
		}

		public DateTime? IgnitionLastChanged
		{
			get {	return ignitionLastChanged;	}
			set {	if (OnPropertyChanging( ignitionLastChanged, value))
					{
						ignitionLastChanged = value;
						OnValidateProperty("IgnitionLastChanged");
						OnPropertyChanged("IgnitionLastChanged");
					}
			}
		}

		public DateTime? CANLastReceived
		{
			get {	return canLastReceived;	}
			set {	if (OnPropertyChanging( canLastReceived, value))
					{
						canLastReceived = value;
						OnValidateProperty("CANLastReceived");
						OnPropertyChanged("CANLastReceived");
					}
			}
		}
		
		public DateTime? LastCardOut
		{
			get {	return lastCardOut;	}
			set {	if (OnPropertyChanging( lastCardOut, value))
					{
						lastCardOut = value;
						OnValidateProperty("LastCardOut");
						OnPropertyChanged("LastCardOut");
					}
			}
		}
		
		public string CANMissingItems
		{
			get {	return canMissingItems;	}
			set {	if (OnPropertyChanging( canMissingItems, value))
					{
						canMissingItems = value;
						OnValidateProperty("CANMissingItems");
						OnPropertyChanged("CANMissingItems");
					}
			}
		}

		[XmlIgnore]
		public Byte? TachoLastErrorCode
		{
			// Looks up TACHO_LAST_ERROR_CODE and parses it as a byte. A null, non-numeric or
			// out-of-range value makes Byte.Parse throw, and the exception is caught and returned
			// as null. For example, "12" gives 12, while "300" overflows a byte and gives null.
			// The GetValue call sits outside the try, so only parse failures are mapped to null.
			get
			{	string errorCode = this.unitSystems.GetValue( "TACHO_LAST_ERROR_CODE");
				try
				{	return Byte.Parse( errorCode);
				}
				catch (Exception)
				{	return null;
				}
			}
		}

		[XmlIgnore]
		public int? TachoErrors
		{
			// Uses the same scheme as TachoLastErrorCode, with a 32-bit parse of TACHO_ERRORS: "7"
			// gives 7, and an empty string or text gives null.
			get
			{	string errors = this.unitSystems.GetValue( "TACHO_ERRORS");
				try
				{	return Int32.Parse( errors);
				}
				catch (Exception)
				{	return null;
				}
			}
		}

		[XmlIgnore]
		public int? TachoChecksumErrors
		{
			// Parses TACHO_CHECKSUM_ERRORS the same way. Any parse exception yields null rather
			// than 0, so callers can tell an unreadable count from a real zero.
			get
			{	string errors = this.unitSystems.GetValue( "TACHO_CHECKSUM_ERRORS");
				try
				{	return Int32.Parse( errors);
				}
				catch (Exception)
				{	return null;
				}
			}
		}

		[XmlIgnore]
		public int? TachoReads
		{
			// Parses the TACHO_READS entry with the same null-on-failure rule.
			get
			{	string errors = this.unitSystems.GetValue( "TACHO_READS");
				try
				{	return Int32.Parse( errors);
				}
				catch (Exception)
				{	return null;
				}
			}
		}

		/// <summary>
		/// The raw configuration XML is stored independently of MT2UnitConfigurations, and nothing
		/// in this class keeps the two in step.
		/// </summary>
		public string UnitConfigXml
		{
			get {	return unitConfigXml;	}
			set {	if (OnPropertyChanging( unitConfigXml, value))
					{
						unitConfigXml = value;
						OnValidateProperty("UnitConfigXml");
						OnPropertyChanged("UnitConfigXml");
					}
			}
		}

		public MT2UnitConfigs MT2UnitConfigurations
		{
			get {	return this.unitConfigs;	}
			// Unlike the scalar setters, this stores the new collection without OnValidateProperty
			// or OnPropertyChanged, so bound listeners are not told of the replacement.
			set {	if (OnPropertyChanging( this.unitConfigs, value))
					{
						this.unitConfigs = value;
					}
			}
		}

		/// <summary>
		/// XmlIgnore keeps XmlSerializer from writing this collection. It has no setter, so callers
		/// fill the instance created with the object.
		/// </summary>
		[XmlIgnore]
		public NameValueItemCollection Configurations
		{
			get
			{	return this.configurations;
			}
		}

		public string UnitSystemXml
		{
			get {	return unitSystemXml;	}
			set {	if (OnPropertyChanging( unitSystemXml, value))
					{
						unitSystemXml = value;
						OnValidateProperty("UnitSystemXml");
						OnPropertyChanged("UnitSystemXml");
					}
			}
		}

		public MT2Systems UnitSystems
		{
			get {	return this.unitSystems;	}
			// Replacing this collection changes what the tacho getters read, and no change notice
			// is raised. The value must not be null, because those getters call GetValue on it
			// outside their try blocks.
			set {	if (OnPropertyChanging( this.unitSystems, value))
					{
						this.unitSystems = value;
					}
			}
		}

		[XmlIgnore]
		public NameValueItemCollection Systems
		{
			get
			{	return this.systems;
			}
		}

		public string UnitLoginXml
		{
			get {	return unitLoginXml;	}
			set {	if (OnPropertyChanging( unitLoginXml, value))
					{
						unitLoginXml = value;
						OnValidateProperty("UnitLoginXml");
						OnPropertyChanged("UnitLoginXml");
					}
			}
		}

		public MT2Logins UnitLogins
		{
			get {	return this.unitLogins;	}
			// Stored without validation or change notification, like the other MT2 collection
			// setters.
			set {	if (OnPropertyChanging( this.unitLogins, value))
					{
						this.unitLogins = value;
					}
			}
		}

		[XmlIgnore]
		public NameValueItemCollection Logins
		{
			get
			{	return this.logins;
			}
		}

		/// <summary>
		/// Read-only and excluded from XML serialization. No member here fills it, so its contents
		/// come entirely from callers.
		/// </summary>
		[XmlIgnore]
		public NameValueItemCollection QueclinkConfigurationValues
		{
			get
			{	return this.queclinkConfigurationValues;
			}
		}

		public DateTime? LastGoodReportDateTime
		{
			get {	return lastGoodReportDateTime;	}
			set {	if (OnPropertyChanging( lastGoodReportDateTime, value))
					{
						lastGoodReportDateTime = value;
						OnValidateProperty("LastGoodReportDateTime");
						OnPropertyChanged("LastGoodReportDateTime");
					}
			}
		}

		[XmlIgnore]
		public Int32? DifferenceFromLastGoodReport
		{
			// Both timestamps are needed. If either is null, the difference is unknown and null is
			// returned rather than a default.
			get
			{	if ((lastGoodReportDateTime == null) || (lastReported == null))
				{	return null;
				}
				// Gives the seconds from the last good report to the last report, rounded with
				// Math.Round's default to-even midpoint rule: 30.5 s gives 30 and 31.5 s gives 32.
				// The result is negative when the last good report is later than the last report.
				return (int)(Math.Round( lastReported.Value.Subtract( lastGoodReportDateTime.Value).TotalSeconds, 0));
			}
		}

	}

	/// <summary>
	/// Typed collection of lookups that adds nothing to BaseObjectCollection.
	/// </summary>
	public class TrackingBoxVehicleLookupCollection : BaseObjectCollection<TrackingBoxVehicleLookup>
	{
	}

}
