/*
 * Holds one stored tracking record for a unit: its position and address, event times, speed,
 * heading, odometer, CAN bus readings, temperature probes, switch states and tacho data. A record
 * is filled either by Fetch or FetchForUnit, which hand a parameterised SELECT to the generic base
 * Fetch, and that in turn reaches LoadFromReader. LoadFromReader writes the backing fields
 * directly from the row. Save writes the record back by deleting any row with the same ID and
 * inserting every column again, all in one command. The guarded property setters route changes
 * through the base class's OnPropertyChanging and OnValidateProperty hooks. The static helpers
 * return the SQL text that creates, indexes and clears the table these methods use.
 */
#pragma warning disable 1587
#region using

using System;
using System.Data;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using System.Xml.Serialization;

#endregion

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// This is an object that represents database table TR_LocationHistory.
    /// </summary>
    public class LocationHistory : CompanyDataObject, ILocationHistory
    {
        #region Properties

        /// <summary>
        /// Persisted in the UnitID column, which FetchForUnit filters on to find the newest record
        /// of a unit.
        /// </summary>
        private long unitId;
        /// <summary>
        /// The tracking unit id associated with the location history
        /// </summary>
        public long UnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                // Each guarded setter in this class has the same shape. The base class's
                // OnPropertyChanging gets the old and new values, and only when it returns true is
                // the field stored and OnValidateProperty run with the property name. Some setters
                // also raise OnPropertyChanged and some do not, so listeners are notified only for
                // the properties that call it.
                if (OnPropertyChanging((object)unitId, (object)value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                }
            }
        }

        /// <summary>
        /// Persisted as a single bigint through its Value in the Events column. LoadFromReader
        /// builds a new collection from that number instead of updating this instance.
        /// </summary>
        private TrackingEventCollection trackingEvents;
        /// <summary>
        /// The tracking event(s) that are associated with this location history
        /// </summary>
        public TrackingEventCollection TrackingEvents
        {
            get
            {
                return trackingEvents;
            }
            set
            {
                if (OnPropertyChanging((object)trackingEvents, (object)value))
                {
                    trackingEvents = value;
                    OnValidateProperty("TrackingEvents");
                    OnPropertyChanged("TrackingEvents");
                }
            }
        }

        /// <summary>
        /// Persisted as one bigint through Value in the UnitStatus column. On load it is rebuilt as
        /// a fresh collection, the same way as trackingEvents.
        /// </summary>
        private UnitStatusCollection unitStatuses;
        /// <summary>
        /// The unit status(es) associated with this location history
        /// </summary>
        public UnitStatusCollection UnitStatuses
        {
            get
            {
                return unitStatuses;
            }
            set
            {
                if (OnPropertyChanging((object)unitStatuses, (object)value))
                {
                    unitStatuses = value;
                    OnValidateProperty("UnitStatus");
                }
            }
        }

        /// <summary>
        /// Null after construction, but the table definition marks EventTime as NOT NULL, so a
        /// value has to be set before Save. LoadFromReader always reads it as a non-nullable
        /// DateTime.
        /// </summary>
        private DateTime? eventTime;
        /// <summary>
        /// The time when the event happened
        /// </summary>
        public DateTime? EventTime
        {
            get
            {
                return eventTime;
            }
            set
            {
                if (OnPropertyChanging((object)eventTime, (object)value))
                {
                    eventTime = value;
                    OnValidateProperty("EventTime");
                    OnPropertyChanged("EventTime");
                }
            }
        }

        /// <summary>
        /// The only source used by EventTimeLocal. LoadFromReader reads it as nullable, so a NULL
        /// UTCTime column leaves this null.
        /// </summary>
        private DateTime? uTCTime;
        /// <summary>
        /// The UTC time when the event was recorded
        /// </summary>
        public DateTime? UTCTime
        {
            get
            {
                return uTCTime;
            }
            set
            {
                if (OnPropertyChanging((object)uTCTime, (object)value))
                {
                    uTCTime = value;
                    OnValidateProperty("UTCTime");
                    OnPropertyChanged("UTCTime");
                }
            }
        }

        /// <summary>
        /// Neither Save nor LoadFromReader touches this field, so it lives only in memory and reads
        /// back as null after a fetch.
        /// </summary>
        private DateTime? correctedLocalTime;
        /// <summary>
        /// The time when the location was stored with a corrected local time
        /// </summary>
        public DateTime? CorrectedLocalTime
        {
            get
            {
                return correctedLocalTime;
            }
            set
            {
                if (OnPropertyChanging((object)correctedLocalTime, (object)value))
                {
                    correctedLocalTime = value;
                    OnValidateProperty("CorrectedLocalTime");
                    OnPropertyChanged("CorrectedLocalTime");
                }
            }
        }

        /// <summary>
        /// Save writes only Speed.Value, as an int. LoadFromReader sets Value on this existing
        /// object instead of replacing it, so the instance made in the constructor is kept.
        /// </summary>
        private Speed speed;
        /// <summary>
        /// The speed the asset was travelling when the event occurred
        /// </summary>
        public Speed Speed
        {
            get
            {
                return speed;
            }
            set
            {
                if (OnPropertyChanging((object)speed, (object)value))
                {
                    speed = value;     
                    OnValidateProperty("Speed");
                }
            }
        }

        /// <summary>
        /// Handled like speed: only Value is persisted, and on load it is assigned onto the
        /// existing Heading object.
        /// </summary>
        private Heading heading;
        /// <summary>
        /// The heading the asset was travelling in when the event occurred
        /// </summary>
        public Heading Heading
        {
            get
            {
                return heading;
            }
            set
            {
                if (OnPropertyChanging((object)heading, (object)value))
                {
                    heading = value;
                    OnValidateProperty("Heading");
                }
            }
        }

        /// <summary>
        /// Stored as a float column. OdometerInKm divides this value by 1000 for display.
        /// </summary>
        private double odometer;
        /// <summary>
        /// The odometer reading the asset was at when the event occurred
        /// </summary>
        public double Odometer
        {
            get
            {
                return odometer;
            }
            set
            {
                if (OnPropertyChanging((object)odometer, (object)value))
                {
                    odometer = value;
                    OnValidateProperty("Odometer");
                }
            }
        }

        /// <summary>
        /// Spread over three parts of the row. Save writes the piped string to Address, Postcode on
        /// its own, and GeoPoint to Latitude and Longitude. LoadFromReader rebuilds it from the
        /// same columns.
        /// </summary>
        private Address address = new Address();
        /// <summary>
        /// The address where the event occurred
        /// </summary>
        public Address Address
        {
            get
            {
                return address;
            }
            set
            {
                if (OnPropertyChanging((object)address, (object)value))
                {
                    address = value;
                    OnValidateProperty("Address");
                }
            }
        }

        /// <summary>
        /// LoadFromReader never replaces this object. It assigns each CAN field on the existing
        /// instance and appends axle weights to its AxleWeights list.
        /// </summary>
        private LocationHistoryCanData canData = new LocationHistoryCanData();
        /// <summary>
        /// The CAN bus data recorded when the event occurred
        /// </summary>
        public LocationHistoryCanData CanData
        {
            get
            {
                return canData;
            }
            set
            {
                if (OnPropertyChanging((object)canData, (object)value))
                {
                    canData = value;
                    OnValidateProperty("CanData");
                }
            }
        }

        /// <summary>
        /// Save persists this collection by position as TCU_T1 to TCU_T8. The list itself is loaded
        /// by its own InitializeFromReader.
        /// </summary>
        private TemperatureSensorCollection temperatureSensors = new TemperatureSensorCollection();
        /// <summary>
        /// The temperature sensor readings recorded when the event occurred
        /// </summary>
        public TemperatureSensorCollection TemperatureSensors
        {
            get
            {
                return temperatureSensors;
            }
            set
            {
                if (OnPropertyChanging((object)temperatureSensors, (object)value))
                {
                    temperatureSensors = value;
                    OnValidateProperty("TemperatureSensors");
                }
            }
        }

        /// <summary>
        /// Save reads this collection by position: index 0 to 3 map to TCU_Inputs, TCU_Alarms,
        /// TCU_InputsChanged and TCU_AlarmsChanged.
        /// </summary>
        private UnitSwitchCollection unitSwitches;
        /// <summary>
        /// The collection of switches that were set when the event occurred
        /// </summary>
        public UnitSwitchCollection UnitSwitches
        {
            get
            {
                return unitSwitches;
            }
            set
            {
                if (OnPropertyChanging((object)unitSwitches, (object)value))
                {
                    unitSwitches = value;
                    OnValidateProperty("UnitSwitches");
                }
            }
        }

        /// <summary>
        /// Written and read unchanged as the integer column TCU_ProbesEnabled.
        /// </summary>
        private int probesEnabled;
        /// <summary>
        /// The flags denoting which tracking probes are enabled
        /// </summary>
        public int ProbesEnabled
        {
            get
            {
                return probesEnabled;
            }
            set
            {
                if (OnPropertyChanging((object)probesEnabled, (object)value))
                {
                    probesEnabled = value;
                    OnValidateProperty("ProbesEnabled");
                }
            }
        }

        /// <summary>
        /// Persisted as a single int through Value in Tacho_StartEvents, and rebuilt as a new
        /// collection on load.
        /// </summary>
        private TachoStartEventCollection tachoStartEvents;
        /// <summary>
        /// The tacho start event that has occurred
        /// </summary>
        public TachoStartEventCollection TachoStartEvents
        {
            get
            {
                return tachoStartEvents;
            }
            set
            {
                if (OnPropertyChanging((object)tachoStartEvents, (object)value))
                {
                    tachoStartEvents = value;
                    OnValidateProperty("TachoStartEvents");
                    OnPropertyChanged("TachoStartEvents");
                }
            }
        }

        /// <summary>
        /// Mirrors tachoStartEvents, using the Tacho_EndEvents column.
        /// </summary>
        private TachoEndEventCollection tachoEndEvents;
        /// <summary>
        /// The tacho end event that has occurred
        /// </summary>
        public TachoEndEventCollection TachoEndEvents
        {
            get
            {
                return tachoEndEvents;
            }
            set
            {
                if (OnPropertyChanging((object)tachoEndEvents, (object)value))
                {
                    tachoEndEvents = value;
                    OnValidateProperty("TachoEndEvents");
                    OnPropertyChanged("TachoEndEvents");
                }
            }
        }

        /// <summary>
        /// The id stored in Tacho_Driver1Id. ToAndroidTitle looks the driver up by this id each
        /// time it runs. It is separate from the Driver1 object property, which nothing here fills
        /// from it.
        /// </summary>
        private int tachoDriver1Id;
        /// <summary>
        /// DriverId of Driver 1 in the vehicle
        /// </summary>
        public int Driver1Id
        {
            get
            {
                return tachoDriver1Id;
            }
            set
            {
                if (OnPropertyChanging((object)tachoDriver1Id, (object)value))
                {
                    tachoDriver1Id = value;
                    OnValidateProperty("Driver1Id");
                }
            }
        }

        /// <summary>
        /// Same role as tachoDriver1Id, for the Tacho_Driver2Id column.
        /// </summary>
        private int tachoDriver2Id;
        /// <summary>
        /// DriverId of Driver 2 in the vehicle
        /// </summary>
        public int Driver2Id
        {
            get
            {
                return tachoDriver2Id;
            }
            set
            {
                if (OnPropertyChanging((object)tachoDriver2Id, (object)value))
                {
                    tachoDriver2Id = value;
                    OnValidateProperty("Driver2Id");
                }
            }
        }

        /// <summary>
        /// Not assigned by the constructor, Save or LoadFromReader, so it stays null unless a
        /// caller sets it.
        /// </summary>
        private LocationHistoryFridgeData fridgeData;
        /// <summary>
        /// The last fridge status associated with this record.
        /// </summary>
        public LocationHistoryFridgeData FridgeData
        {
            get
            {
                return fridgeData;
            }
            set
            {
                if (OnPropertyChanging((object)fridgeData, (object)value))
                {
                    fridgeData = value;
                    OnValidateProperty("FridgeData");
                    OnPropertyChanged("FridgeData");
                }
            }
        }

        /// <summary>
        /// The constructor starts it as an empty collection. It is not written by Save or read by
        /// LoadFromReader.
        /// </summary>
        private LocationHistoryFridgeErrorsCollection fridgeErrors;
        /// <summary>
        /// The collection of fridge errors
        /// </summary>
        public LocationHistoryFridgeErrorsCollection FridgeErrors
        {
            get
            {
                return fridgeErrors;
            }
            set
            {
                if (OnPropertyChanging((object)fridgeErrors, (object)value))
                {
                    fridgeErrors = value;
                    OnValidateProperty("FridgeErrors");
                    OnPropertyChanged("FridgeErrors");
                }
            }
        }

        /// <summary>
        /// Set without the OnPropertyChanging guard and without validation or change notification.
        /// Save in this class does not read it.
        /// </summary>
        private bool saveOldRoutePositionRecord;
        /// <summary>
        /// Flag to indicate whether to save into TR_OldRoutePosition
        /// </summary>
        public bool SaveOldRoutePositionRecord
        {
            get
            {
                return saveOldRoutePositionRecord;
            }
            set
            {
                saveOldRoutePositionRecord = value;
            }
        }

        /// <summary>
        /// Persisted in the TimeZoneOffset column. LoadFromReader tolerates the column being absent
        /// and then keeps the current value, which is 0 on a freshly constructed object.
        /// </summary>
        private double timeZoneOffSet;
        /// <summary>
        /// The time zone of the routeposition at the time of its creation
        /// </summary>
        public double TimeZoneOffSet
        {
            get { return timeZoneOffSet; }
            set
            {
                if (OnPropertyChanging((object)timeZoneOffSet, (object)value))
                {
                    timeZoneOffSet = value;
                    OnValidateProperty("TimeZoneOffSet");
                    OnPropertyChanged("TimeZoneOffSet");
                }
            }
        }
            
        /// <summary>
        /// Reset to 0 by the constructor. It is not part of the stored row, so it holds only what
        /// callers assign in memory.
        /// </summary>
        private double lastTimeZoneOffSet;
        /// <summary>
        /// The time zone of the routeposition at the time of its creation
        /// </summary>
        public double LastTimeZoneOffSet
        {
            get { return lastTimeZoneOffSet; }
            set
            {
                if (OnPropertyChanging((object)lastTimeZoneOffSet, (object)value))
                {
                    lastTimeZoneOffSet = value;
                    OnValidateProperty("LastTimeZoneOffSet");
                }
            }
        }

        /// <summary>
        /// Written to and read from the TrackingUnitReference column.
        /// </summary>
        private long trackingUnitRef;
        /// <summary>
        /// The tracking unit reference associated with the tracking unit who sent the location history
        /// </summary>
        public long TrackingUnitRef
        {
            get
            {
                return trackingUnitRef;
            }
            set
            {
                if (OnPropertyChanging((object)trackingUnitRef, (object)value))
                {
                    trackingUnitRef = value;
                    OnValidateProperty("TrackingUnitRef");
                    OnPropertyChanged("TrackingUnitRef");
                }
            }
        }

        /// <summary>
        /// Nullable, and read back as null when the Tacho_Time column is NULL.
        /// </summary>
        private DateTime? tachoTime;
        /// <summary>
        /// Time from the tacho if it is connected
        /// </summary>
        public DateTime? TachoTime
        {
            get { return tachoTime; }
            set
            {
                if (OnPropertyChanging((object)tachoTime, (object)value))
                {
                    tachoTime = value;
                    OnValidateProperty("TachoTime");
                    OnPropertyChanged("TachoTime");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so it is DateTime.MinValue until set or loaded. FetchForUnit sorts by this
        /// column descending to pick the newest row, and the table marks it NOT NULL.
        /// </summary>
        private DateTime downloadedTimestamp;
        /// <summary>
        /// DownloadedTimestamp as DateTime
        /// </summary>
        public DateTime DownloadedTimestamp
        {
            get { return downloadedTimestamp; }
            set
            {
                if (OnPropertyChanging((object)downloadedTimestamp, (object)value))
                {
                    downloadedTimestamp = value;
                    OnValidateProperty("DownloadedTimestamp");
                    OnPropertyChanged("DownloadedTimestamp");
                }
            }
        }

        /// <summary>
        /// Property for displaying the odometer in KM
        /// </summary>
        public string OdometerInKm
        {
            get
            {
                // Formats Odometer divided by 1000 with the current culture. For example, 123456
                // becomes "123.456 KM" under a culture that uses a dot as the decimal separator.
                return (Odometer / 1000).ToString() + " KM";
            }
        }


        /// <summary>
        /// The first driver in the vehicle
        /// </summary>
        [XmlIgnore()]
        public Driver Driver1
        {
            get { return driver1; }
            set { driver1 = value; }
        }
        /// <summary>
        /// Excluded from XML serialization and set without change tracking. Neither Save nor
        /// LoadFromReader touches it, so after a fetch it is still the empty Driver made here.
        /// </summary>
        private Driver driver1 = new Driver();

        /// <summary>
        /// The second driver in the vehicle
        /// </summary>
        [XmlIgnore()]
        public Driver Driver2
        {
            get { return driver2; }
            set { driver2 = value; }
        }
        /// <summary>
        /// Same as driver1, for the second driver slot.
        /// </summary>
        private Driver driver2 = new Driver();

        /// <summary>
        /// The time of the event converted to local time of the device 
        /// </summary>
        [XmlIgnore]
        public DateTime? EventTimeLocal
        {
            get
            {
                // ToLocalTime converts using the time zone of the machine running this code.
                // TimeZoneOffSet is not consulted, and a null UTCTime gives null.
                if (UTCTime == null) return null;
                return UTCTime.Value.ToLocalTime();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes the business rules of the object.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
        }

        /// <summary>
        /// Initializes a new instance of the LocationHistory class.
        /// </summary>
        public LocationHistory()
            : base()
        {
            // Fields are assigned directly, not through the setters, so no change or validation
            // hooks fire for these defaults. The whole reset sits between BeginInitialize and
            // EndInitialize.
            BeginInitialize();

            trackingEvents = new TrackingEventCollection();
            unitStatuses = new UnitStatusCollection();
            eventTime = null;
            uTCTime = null;
            speed = new Speed();
            heading = new Heading();
            // The field initializers already created address, canData and temperatureSensors.
            // Address and sensors are replaced here, but canData keeps its initializer instance
            // and fridgeData is left null.
            address = new Address();
            temperatureSensors = new TemperatureSensorCollection();
            unitSwitches = new UnitSwitchCollection();
            fridgeErrors = new LocationHistoryFridgeErrorsCollection();
            timeZoneOffSet = 0;
            lastTimeZoneOffSet = 0;
            tachoStartEvents = new TachoStartEventCollection();
            tachoEndEvents = new TachoEndEventCollection();
            // Called after every default is assigned and before EndInitialize, so a newly
            // constructed record starts in the base class's clean state instead of looking
            // modified.
            MarkClean();

            EndInitialize();
        }

        public string ToAndroidToolTip()
        {
            string androidToolTip = "";

            // The date text uses DateTime.ToString with the current culture. A missing EventTime
            // gives the fixed text "Date: N/A".
            if (!EventTime.HasValue)
            {
                androidToolTip = "Date: N/A";
            }
            else
            {
                androidToolTip = "Date: " + EventTime.Value.ToString();
            }

            return androidToolTip;
        }

        public string ToAndroidTitle()
        {
            string androidTitle = "";
            // Both ids are looked up through Driver.Fetch on every call, even when one of them is
            // 0. The Driver1 and Driver2 properties are not used.
            string driver1Name = Driver.Fetch(Driver1Id).DriverName;
            string driver2Name = Driver.Fetch(Driver2Id).DriverName;

            // The result depends on which names are non-empty. With "Ann" and "Bo" it is "Ann/Bo".
            // With only the second name it is "Bo". With only the first it is "Ann". With neither
            // it is "Driver Not Available".
            if (String.IsNullOrEmpty(driver1Name) && String.IsNullOrEmpty(driver2Name))
            {
                androidTitle = "Driver Not Available";
            }
            else if (!String.IsNullOrEmpty(driver1Name))
            {
                androidTitle = driver1Name;
                if (!String.IsNullOrEmpty(driver2Name))
                {
                    androidTitle = androidTitle + "/" + driver2Name;
                }
            } 
            else
            {
                androidTitle = driver2Name;
            }

            return androidTitle;
        }

        /// <summary>
        /// Fetches an instance of the LocationHistory class based on the specfied parameters.
        /// </summary>
        /// <param name="id">The id column of the object you wish to retrieve.</param>
        public static LocationHistory Fetch(long id)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Looks up a record by its primary key. The id is passed as a BigInt parameter,
                // and the generic base Fetch runs the query and loads the result through
                // LoadFromReader.
                const string SQL = "SELECT * FROM TR_LocationHistory WHERE ID=@ID";
                cmd.CommandText = SQL;

                // Add the Id parameter
                DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = id;

                return Fetch<LocationHistory>(cmd);
            }
        }

        public static LocationHistory FetchForUnit(long unitId)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Selects the single row for the unit with the greatest DownloadedTimestamp, so
                // the latest downloaded record is returned rather than the one with the latest
                // EventTime.
                const string SQL = "SELECT * FROM TR_LocationHistory WHERE UnitID = @UnitID ORDER BY DownloadedTimestamp DESC LIMIT 1";
                cmd.CommandText = SQL;

                // Add the Id parameter
                DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;

                return Fetch<LocationHistory>(cmd);
            }
        }

        /// <summary>
        /// Saves the object to the database.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // Any existing row with this ID is deleted and then re-inserted in the same
                    // command, so Save works for both new and existing records. Every column
                    // listed here must have a matching parameter added below.
                    const string SQL = 
@"DELETE FROM [TR_LocationHistory] WHERE ID = @ID; INSERT INTO [TR_LocationHistory] (DownloadedTimestamp
,[CompanyID]
,[ID]
,[UnitID]
,[Events]
,[UnitStatus]
,[Latitude]
,[Longitude]
,[EventTime]
,[Speed]
,[Heading]
,[Odometer]
,[Address]
,[Postcode]
,[CAN_PTO]
,[CAN_TotalFuelUsed]
,[CAN_FuelLevel1]
,[CAN_FuelLevel2]
,[CAN_RPM]
,[CAN_TotalEngineHours]
,[CAN_ServiceDistance]
,[CAN_Odometer]
,[CAN_EngineTemp]
,[CAN_AxleWeight1]
,[CAN_AxleWeight2]
,[CAN_AxleWeight3]
,[CAN_AxleWeight4]
,[CAN_AxleWeight5]
,[CAN_AxleWeight6]
,[CAN_AxleWeight7]
,[CAN_AxleWeight8]
,[CAN_AxleWeight9]
,[CAN_AxleWeight10]
,[CAN_AxleWeight11]
,[CAN_AxleWeight12]
,[CAN_AxleWeight13]
,[CAN_AxleWeight14]
,[CAN_AxleWeight15]
,[CAN_MaxAcc]
,[CAN_MaxDec]
,[TCU_T1]
,[TCU_T2]
,[TCU_T3]
,[TCU_T4]
,[TCU_T5]
,[TCU_T6]
,[TCU_T7]
,[TCU_T8]
,[TCU_ProbesEnabled]
,[TCU_Inputs]
,[TCU_Alarms]
,[TCU_InputsChanged]
,[TCU_AlarmsChanged]
,[Tacho_StartEvents]
,[Tacho_EndEvents]
,[Tacho_Driver1Id]
,[Tacho_Driver2Id]
,[TimeZoneOffset]
,[TrackingUnitReference]
,[Tacho_Time]
,[UTCTime]) VALUES (@DownloadedTimestamp
,@CompanyID
,@ID
,@UnitID
,@Events
,@UnitStatus
,@Latitude
,@Longitude
,@EventTime
,@Speed
,@Heading
,@Odometer
,@Address
,@Postcode
,@CAN_PTO
,@CAN_TotalFuelUsed
,@CAN_FuelLevel1
,@CAN_FuelLevel2
,@CAN_RPM
,@CAN_TotalEngineHours
,@CAN_ServiceDistance
,@CAN_Odometer
,@CAN_EngineTemp
,@CAN_AxleWeight1
,@CAN_AxleWeight2
,@CAN_AxleWeight3
,@CAN_AxleWeight4
,@CAN_AxleWeight5
,@CAN_AxleWeight6
,@CAN_AxleWeight7
,@CAN_AxleWeight8
,@CAN_AxleWeight9
,@CAN_AxleWeight10
,@CAN_AxleWeight11
,@CAN_AxleWeight12
,@CAN_AxleWeight13
,@CAN_AxleWeight14
,@CAN_AxleWeight15
,@CAN_MaxAcc
,@CAN_MaxDec
,@TCU_T1
,@TCU_T2
,@TCU_T3
,@TCU_T4
,@TCU_T5
,@TCU_T6
,@TCU_T7
,@TCU_T8
,@TCU_ProbesEnabled
,@TCU_Inputs
,@TCU_Alarms
,@TCU_InputsChanged
,@TCU_AlarmsChanged
,@Tacho_StartEvents
,@Tacho_EndEvents
,@Tacho_Driver1Id
,@Tacho_Driver2Id
,@TimeZoneOffset
,@TrackingUnitReference
,@Tacho_Time
,@UTCTime)";

                    cmd.CommandText = SQL;

                	DatabaseCommand.Add(cmd.Parameters, "@DownloadedTimestamp", SqlDbType.DateTime).Value = downloadedTimestamp;
                    DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
             		DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
             		DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
            		DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.BigInt).Value = UnitId;
            		DatabaseCommand.Add(cmd.Parameters, "@Events", SqlDbType.BigInt).Value = TrackingEvents.Value;
            		DatabaseCommand.Add(cmd.Parameters, "@UnitStatus", SqlDbType.BigInt).Value = UnitStatuses.Value;
            		
					// Latitude and Longitude are NOT NULL in the table, so an address without a
					// geo point is stored as 0,0. After a reload the two cannot be told apart.
					if (Address.GeoPoint.HasValue)
                    {
						DatabaseCommand.Add(cmd.Parameters, "@Latitude", SqlDbType.Float).Value = Address.GeoPoint.Lat;
                    	DatabaseCommand.Add(cmd.Parameters, "@Longitude", SqlDbType.Float).Value = Address.GeoPoint.Long;
                    }
                    else
                    {
						DatabaseCommand.Add(cmd.Parameters, "@Latitude", SqlDbType.Float).Value = 0;
						DatabaseCommand.Add(cmd.Parameters, "@Longitude", SqlDbType.Float).Value = 0;
                    }

                    DatabaseCommand.Add(cmd.Parameters, "@EventTime", SqlDbType.DateTime).Value = EventTime;
            		DatabaseCommand.Add(cmd.Parameters, "@Speed", SqlDbType.Int).Value = Speed.Value;
            		DatabaseCommand.Add(cmd.Parameters, "@Heading", SqlDbType.Int).Value = Heading.Value;
            		DatabaseCommand.Add(cmd.Parameters, "@Odometer", SqlDbType.Float).Value = Odometer;
            		// A piped string whose fields are all empty is stored as an empty Address
            		// column. On load that empty value leads to a plain new Address instead of a
            		// split of blank parts.
            		if (Address.ToPipedString() == "||||||")
            		{
            		    DatabaseCommand.Add(cmd.Parameters, "@Address", SqlDbType.NVarChar, 150).Value = "";
            		} else {
            		    DatabaseCommand.Add(cmd.Parameters, "@Address", SqlDbType.NVarChar, 150).Value = Address.ToPipedString();
            		}
                    
            		// A null or empty postcode is written as an empty string rather than left
            		// unset.
            		if (String.IsNullOrEmpty(Address.Postcode))
            		{
                		DatabaseCommand.Add(cmd.Parameters, "@Postcode", SqlDbType.NVarChar, 10).Value = "";
            		} else {
                		DatabaseCommand.Add(cmd.Parameters, "@Postcode", SqlDbType.NVarChar, 10).Value = Address.Postcode;
            		}

            		DatabaseCommand.Add(cmd.Parameters, "@CAN_PTO", SqlDbType.Int).Value = CanData.CanPto;
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_TotalFuelUsed", SqlDbType.Float).Value = CanData.TotalFuelUsed;
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_FuelLevel1", SqlDbType.Float).Value = CanData.FuelLevelOne;
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_FuelLevel2", SqlDbType.Float).Value = CanData.FuelLevelTwo;
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_RPM", SqlDbType.Float).Value = CanData.Rpm;
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_TotalEngineHours", SqlDbType.Float).Value = CanData.TotalEngineHours;
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_ServiceDistance", SqlDbType.Float).Value = CanData.ServiceDistance;
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_Odometer", SqlDbType.Float).Value = CanData.Odometer;
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_EngineTemp", SqlDbType.Int).Value = CanData.EngineTemp;
                    // Parameters are generated as CAN_AxleWeight1 up to AxleMaximumLimit, so each
                    // generated name must appear among the fifteen axle columns in the INSERT.
                    // Missing weights become 0. For example, with three recorded axles, 1 to 3
                    // come from the list and the rest are 0.
                    for (int i = 1; i <= CanDataAxleWeight.AxleMaximumLimit; i++)
                    {
                        if (i <= canData.AxleWeights.Count)
                        {
                            DatabaseCommand.Add(cmd.Parameters, "@CAN_AxleWeight" + i, SqlDbType.Int).Value = CanData.AxleWeights[i-1].Weight;
                        } else {
                            DatabaseCommand.Add(cmd.Parameters, "@CAN_AxleWeight" + i, SqlDbType.Int).Value = 0;
                        }
                    }
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_MaxAcc", SqlDbType.Float).Value = CanData.MaximumAcceleration;
            		DatabaseCommand.Add(cmd.Parameters, "@CAN_MaxDec", SqlDbType.Float).Value = CanData.MaximumDeceleration;

                    // Fills exactly eight probe slots by position. With two sensors, TCU_T1 and
                    // TCU_T2 take their temperatures and TCU_T3 to TCU_T8 are written as 0.
                    for (int i = 1; i <= 8; i++)
                    {
                        if (i <= TemperatureSensors.Count)
                        {
                            DatabaseCommand.Add(cmd.Parameters, "@TCU_T" + i, SqlDbType.Float).Value = TemperatureSensors[i-1].Temperature;
                        } else {
                            DatabaseCommand.Add(cmd.Parameters, "@TCU_T" + i, SqlDbType.Float).Value = 0;
                        }
                    }
            		DatabaseCommand.Add(cmd.Parameters, "@TCU_ProbesEnabled", SqlDbType.Int).Value = ProbesEnabled;
                    // The switch list is read by position, and the switch statement picks the
                    // column for each slot. With two switches, TCU_Inputs and TCU_Alarms get their
                    // values and both "Changed" columns are 0.
                    for (int i = 1; i <= 4; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                if (i <= UnitSwitches.Count)
                                {
                                    DatabaseCommand.Add(cmd.Parameters, "@TCU_Inputs", SqlDbType.Int).Value = UnitSwitches[i-1].Value;
                                } else {
                                    DatabaseCommand.Add(cmd.Parameters, "@TCU_Inputs", SqlDbType.Int).Value = 0;
                                }
                            break;
                            case 2:
                                if (i <= UnitSwitches.Count)
                                {
                                    DatabaseCommand.Add(cmd.Parameters, "@TCU_Alarms", SqlDbType.Int).Value = UnitSwitches[i-1].Value;
                                } else {
                                    DatabaseCommand.Add(cmd.Parameters, "@TCU_Alarms", SqlDbType.Int).Value = 0;
                                }
                            break;
                            case 3:
                                if (i <= UnitSwitches.Count)
                                {
                                    DatabaseCommand.Add(cmd.Parameters, "@TCU_InputsChanged", SqlDbType.Int).Value = UnitSwitches[i-1].Value;
                                } else {
                                    DatabaseCommand.Add(cmd.Parameters, "@TCU_InputsChanged", SqlDbType.Int).Value = 0;
                                }
                            break;
                            case 4:
                                if (i <= UnitSwitches.Count)
                                {
                                    DatabaseCommand.Add(cmd.Parameters, "@TCU_AlarmsChanged", SqlDbType.Int).Value = UnitSwitches[i-1].Value;
                                } else {
                                    DatabaseCommand.Add(cmd.Parameters, "@TCU_AlarmsChanged", SqlDbType.Int).Value = 0;
                                }
                            break;
                        }
                    }
            		DatabaseCommand.Add(cmd.Parameters, "@Tacho_StartEvents", SqlDbType.Int).Value = TachoStartEvents.Value;
            		DatabaseCommand.Add(cmd.Parameters, "@Tacho_EndEvents", SqlDbType.Int).Value = TachoEndEvents.Value;
            		DatabaseCommand.Add(cmd.Parameters, "@Tacho_Driver1Id", SqlDbType.BigInt).Value = Driver1Id;
            		DatabaseCommand.Add(cmd.Parameters, "@Tacho_Driver2Id", SqlDbType.BigInt).Value = Driver2Id;
                	DatabaseCommand.Add(cmd.Parameters, "@TimeZoneOffSet", SqlDbType.Float).Value = TimeZoneOffSet;
            		DatabaseCommand.Add(cmd.Parameters, "@TrackingUnitReference", SqlDbType.BigInt).Value = TrackingUnitRef;
            		DatabaseCommand.Add(cmd.Parameters, "@Tacho_Time", SqlDbType.DateTime).Value = TachoTime;
                    DatabaseCommand.Add(cmd.Parameters, "@UTCTime", SqlDbType.DateTime).Value = UTCTime;

                    // Runs the delete and insert with the base class's Transaction, so a caller's
                    // enclosing transaction covers both statements.
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);

                    // Reached only when the command succeeds. If ExecuteNonQuery throws, the
                    // exception is rethrown and IsNew keeps its earlier value.
                    IsNew = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the object from the provided IDataReader.
        /// </summary>
        /// <param name="reader">Instance of IDataReader to use when loading the object.</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Fields are set directly instead of through the properties, so loading raises no
            // change or validation hooks.
            downloadedTimestamp = DataField.GetValue<DateTime>(reader["DownloadedTimestamp"]);
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            unitId = DataField.GetValue<long>(reader["UnitID"]);
            trackingEvents = new TrackingEventCollection() { Value = DataField.GetValue<long>(reader["Events"]) };
            unitStatuses = new UnitStatusCollection() { Value = DataField.GetValue<long>(reader["UnitStatus"]) };
            // Read as a non-nullable DateTime, unlike UTCTime and Tacho_Time, which the table
            // schema reflects by marking EventTime NOT NULL.
            eventTime = DataField.GetValue<DateTime>(reader["EventTime"]);
		    // Speed and heading are updated in place on the objects the constructor created, not
		    // replaced.
		    speed.Value = DataField.GetValue<int>(reader["Speed"]);
		    heading.Value = DataField.GetValue<int>(reader["Heading"]);
		    odometer = DataField.GetValue<double>(reader["Odometer"]);
		    tachoDriver1Id = DataField.GetValue<int>(reader["Tacho_Driver1Id"]);
		    tachoDriver2Id = DataField.GetValue<int>(reader["Tacho_Driver2Id"]);
		    string addressPipe = DataField.GetValue<string>(reader["Address"]);
            // The stored address is split on '|' into its parts. An empty or null column gives a
            // new Address with no parts.
            if (String.IsNullOrEmpty(addressPipe))
            {
                address = new Address();
            } else {
                address = new Address(addressPipe.Split('|'));
            }
            // AddressType and Postcode are assigned after the Address is built, so they override
            // anything the piped parts set.
            address.AddressType = AddressType.LocationHistory;
		    address.Postcode = DataField.GetValue<string>(reader["Postcode"]);
		    // Latitude and Longitude are copied back even when they are the 0,0 that Save writes
		    // for an address without a geo point.
		    address.GeoPoint.Lat = DataField.GetValue<double>(reader["Latitude"]);
		    address.GeoPoint.Long = DataField.GetValue<double>(reader["Longitude"]);
		    canData.CanPto = DataField.GetValue<int>(reader["CAN_PTO"]);
		    canData.TotalFuelUsed = DataField.GetValue<double>(reader["CAN_TotalFuelUsed"]);
		    canData.FuelLevelOne = DataField.GetValue<double>(reader["CAN_FuelLevel1"]);
		    canData.FuelLevelTwo = DataField.GetValue<double>(reader["CAN_FuelLevel2"]);
		    canData.Rpm = DataField.GetValue<double>(reader["CAN_RPM"]);
		    canData.TotalEngineHours = DataField.GetValue<double>(reader["CAN_TotalEngineHours"]);
		    canData.ServiceDistance = DataField.GetValue<double>(reader["CAN_ServiceDistance"]);
		    canData.Odometer = DataField.GetValue<double>(reader["CAN_Odometer"]);
		    canData.EngineTemp = DataField.GetValue<int>(reader["CAN_EngineTemp"]);
            // One CanDataAxleWeight, labelled "AxleWeight" plus its number, is created for each
            // slot up to AxleMaximumLimit and appended. Loading the same instance twice therefore
            // doubles the list.
            for (int i = 1; i <= CanDataAxleWeight.AxleMaximumLimit; i++)
            {
                string label = "AxleWeight" + i;
                CanDataAxleWeight newAxleWeight = new CanDataAxleWeight();
                newAxleWeight.Label = label;
                newAxleWeight.Weight = DataField.GetValue<int>(reader["CAN_" + label]);

                canData.AxleWeights.Add(newAxleWeight);
            }
		    canData.MaximumAcceleration = DataField.GetValue<double>(reader["CAN_MaxAcc"]);
		    canData.MaximumDeceleration = DataField.GetValue<double>(reader["CAN_MaxDec"]);
		    probesEnabled = DataField.GetValue<int>(reader["TCU_ProbesEnabled"]);
            tachoStartEvents = new TachoStartEventCollection() { Value = DataField.GetValue<int>(reader["Tacho_StartEvents"]) };
            tachoEndEvents = new TachoEndEventCollection() { Value = DataField.GetValue<int>(reader["Tacho_EndEvents"]) };
            // The sensor and switch collections read their own columns from the reader and are
            // filled on the existing instances.
            temperatureSensors.InitializeFromReader(reader);
            unitSwitches.InitializeFromReader(reader);

            // Nullable read, so a NULL column leaves UTCTime null and EventTimeLocal also returns
            // null.
            uTCTime = DataField.GetValue<DateTime?>(reader["UTCTime"]);

            // Any failure while reading the offset is caught and ignored, so rows where the value
            // cannot be read still load, with the offset left at its previous value.
            try
            {
                timeZoneOffSet = DataField.GetValue<double>(reader["TimeZoneOffSet"]);
            }
            catch (Exception)
            {
                // Nothing for old records...
            }
            
            trackingUnitRef = DataField.GetValue<long>(reader["TrackingUnitReference"]);
            tachoTime = DataField.GetValue<DateTime?>(reader["Tacho_Time"]);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Gets the create table command for the object.
        /// </summary>
        public static string CreateTableCommand()
        {
            // Column names and types here match the INSERT in Save and the reads in
            // LoadFromReader. EventTime, Latitude, Longitude, DownloadedTimestamp and the key
            // columns are NOT NULL, and ID is the primary key that Save's delete-then-insert
            // relies on.
            return @"CREATE TABLE [TR_LocationHistory](
		[DownloadedTimestamp] [datetime] NOT NULL,
	[ID] [bigint] NOT NULL,
	[CompanyID] [int] NOT NULL,
	[UnitID] [bigint] NOT NULL,
	[Events] [bigint] NULL,
	[UnitStatus] [bigint] NULL,
	[Latitude] [float] NOT NULL,
	[Longitude] [float] NOT NULL,
	[EventTime] [datetime] NOT NULL,
	[Speed] [int] NULL,
	[Heading] [int] NULL,
	[Odometer] [float] NULL,
	[Address] [VARCHAR](150) NULL,
	[Postcode] [VARCHAR](10) NULL,
	[CAN_PTO] [int] NULL,
	[CAN_TotalFuelUsed] [float] NULL,
	[CAN_FuelLevel1] [float] NULL,
	[CAN_FuelLevel2] [float] NULL,
	[CAN_RPM] [float] NULL,
	[CAN_TotalEngineHours] [float] NULL,
	[CAN_ServiceDistance] [float] NULL,
	[CAN_Odometer] [float] NULL,
	[CAN_EngineTemp] [int] NULL,
	[CAN_AxleWeight1] [int] NULL,
	[CAN_AxleWeight2] [int] NULL,
	[CAN_AxleWeight3] [int] NULL,
	[CAN_AxleWeight4] [int] NULL,
	[CAN_AxleWeight5] [int] NULL,
	[CAN_AxleWeight6] [int] NULL,
	[CAN_AxleWeight7] [int] NULL,
	[CAN_AxleWeight8] [int] NULL,
	[CAN_AxleWeight9] [int] NULL,
	[CAN_AxleWeight10] [int] NULL,
	[CAN_AxleWeight11] [int] NULL,
	[CAN_AxleWeight12] [int] NULL,
	[CAN_AxleWeight13] [int] NULL,
	[CAN_AxleWeight14] [int] NULL,
	[CAN_AxleWeight15] [int] NULL,
	[CAN_MaxAcc] [float] NULL,
	[CAN_MaxDec] [float] NULL,
	[TCU_T1] [float] NULL,
	[TCU_T2] [float] NULL,
	[TCU_T3] [float] NULL,
	[TCU_T4] [float] NULL,
	[TCU_T5] [float] NULL,
	[TCU_T6] [float] NULL,
	[TCU_T7] [float] NULL,
	[TCU_T8] [float] NULL,
	[TCU_ProbesEnabled] [int] NULL,
	[TCU_Inputs] [int] NULL,
	[TCU_Alarms] [int] NULL,
	[TCU_InputsChanged] [int] NULL,
	[TCU_AlarmsChanged] [int] NULL,
	[Tacho_StartEvents] [int] NULL,
	[Tacho_EndEvents] [int] NULL,
	[Tacho_Driver1Id] [int] NULL,
	[Tacho_Driver2Id] [int] NULL,
	[TimeZoneOffset] [float] NULL,
	[TrackingUnitReference] [bigint] NULL,
	[Tacho_Time] [datetime] NULL,
    [UTCTime] [datetime] NULL,
 PRIMARY KEY (ID))";
        }

        /// <summary>
        /// Gets the create table indexes command for the object.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            // The only index created is on DownloadedTimestamp, the column FetchForUnit sorts by.
            return "CREATE INDEX [IX_TR_LocationHistory_UnitId] ON [TR_LocationHistory] ([DownloadedTimestamp] ASC);";
        }

        /// <summary>
        /// Gets the clear table command for the object.
        /// </summary>
        public static string ClearTableCommand()
        {
            // Deletes every row in the table, with no filter by company or unit.
            return "DELETE FROM TR_LocationHistory";
        }

        #endregion
    }
}
