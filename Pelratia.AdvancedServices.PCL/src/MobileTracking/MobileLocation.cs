/*
 * Records device positions as rows in the local TR_MobileLocation table and reads them back.
 * RecordLocationWithEvent first builds a MobileLocation from a Position and attaches tracking
 * events and unit statuses chosen by the event type. It then passes the object to QueueSyncEntry
 * and inserts it through Save, all inside one transaction that either commits or is rolled back
 * with the error logged. Save only inserts new objects and reads the generated key back through
 * SQLite's last_insert_rowid; LoadFromReader maps the same columns back onto the fields. The
 * static command methods supply the schema SQL, and MobileLocationCollection loads rows in
 * EventTime order: all of them, or filtered by date range or journey.
 */
using System;
using System.IO;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Spatial;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Synchronisation;
using static Pelratia.AdvancedServices.Synchronisation.BatchItem;

namespace Pelratia.AdvancedServices.MobileTracking
{
    public class MobileLocation : CompanyDataObject
    {
        #region Fields
        private long unitId;
        private long driverId;
        private DateTime eventTime;
        private TrackingEventCollection trackingEvents;
        private UnitStatusCollection unitStatuses;
        private double bearing;
        private double speed;
        private GeoPoint geoPoint;
        /// <summary>
        /// Registration, driverName, journeyId and deviceSerial start null; Save writes whatever
        /// they hold, and the table declares JourneyId and DeviceSerial NOT NULL.
        /// </summary>
        private string registration;
        private string driverName;
        /// <summary>
        /// Local wall-clock time, kept alongside the UTC EventTime that RecordLocationWithEvent
        /// sets.
        /// </summary>
        private DateTime localTime;
        private string journeyId;
        private string deviceSerial;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the UnitId
        /// </summary>
        public long UnitId
        {
            get { return this.unitId; }
            set
            {
                if (OnPropertyChanging(this.unitId, value))
                {
                    this.unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DriverId
        /// </summary>
        public long DriverId
        {
            get { return this.driverId; }
            set
            {
                if (OnPropertyChanging(this.driverId, value))
                {
                    this.driverId = value;
                    OnValidateProperty("DriverCardId");
                    OnPropertyChanged("DriverCardId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the EventTime
        /// </summary>
        public DateTime EventTime
        {
            get { return this.eventTime; }
            set
            {
                if (OnPropertyChanging(this.eventTime, value))
                {
                    this.eventTime = value;
                    OnValidateProperty("EventTime");
                    OnPropertyChanged("EventTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the collection of tracking events
        /// </summary>
        public TrackingEventCollection TrackingEvents
        {
            get { return this.trackingEvents; }
            set
            {
                if (OnPropertyChanging(this.trackingEvents, value))
                {
                    this.trackingEvents = value;
                    OnValidateProperty("TrackingEvents");
                    OnPropertyChanged("TrackingEvents");
                }
            }
        }

        public UnitStatusCollection UnitStatuses
        {
            get { return this.unitStatuses; }
            set
            {
                if (OnPropertyChanging(this.unitStatuses, value))
                {
                    this.unitStatuses = value;
                    OnValidateProperty("UnitStatus");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Bearing
        /// </summary>
        public double Bearing
        {
            get { return this.bearing; }
            set
            {
                if (OnPropertyChanging(this.bearing, value))
                {
                    this.bearing = value;
                    OnValidateProperty("Bearing");
                    OnPropertyChanged("Bearing");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Speed
        /// </summary>
        public double Speed
        {
            get { return this.speed; }
            set
            {
                if (OnPropertyChanging(this.speed, value))
                {
                    this.speed = value;
                    OnValidateProperty("Speed");
                    OnPropertyChanged("Speed");
                }
            }
        }

        /// <summary>
        /// Gets or sets the GeoPoint
        /// </summary>
        public GeoPoint GeoPoint
        {
            get { return this.geoPoint; }
            set
            {
                if (OnPropertyChanging(this.geoPoint, value))
                {
                    this.geoPoint = value;
                    OnValidateProperty("GeoPoint");
                    OnPropertyChanged("GeoPoint");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Registration
        /// </summary>
        public string Registration
        {
            get { return this.registration; }
            set
            {
                if (OnPropertyChanging(this.registration, value))
                {
                    this.registration = value;
                    OnValidateProperty("Registration");
                    OnPropertyChanged("Registration");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DriverName
        /// </summary>
        public string DriverName
        {
            get { return this.driverName; }
            set
            {
                if (OnPropertyChanging(this.driverName, value))
                {
                    this.driverName = value;
                    OnValidateProperty("DriverName");
                    OnPropertyChanged("DriverName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LocalTime
        /// </summary>
        public DateTime LocalTime
        {
            get { return this.localTime; }
            set
            {
                if (OnPropertyChanging(this.localTime, value))
                {
                    this.localTime = value;
                    OnValidateProperty("LocalTime");
                    OnPropertyChanged("LocalTime");
                }
            }
        }

        public string JourneyId
        {
            get { return this.journeyId; }
            set
            {
                if (OnPropertyChanging(this.journeyId, value))
                {
                    this.journeyId = value;
                    OnValidateProperty("JourneyId");
                    OnPropertyChanged("JourneyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DeviceSerial
        /// </summary>
        public string DeviceSerial
        {
            get { return this.deviceSerial; }
            set
            {
                if (OnPropertyChanging(this.deviceSerial, value))
                {
                    this.deviceSerial = value;
                    OnValidateProperty("DeviceSerial");
                    OnPropertyChanged("DeviceSerial");
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the MobileLocation class.
        /// </summary>
        public MobileLocation()
        {
            // LoadFromReader writes Lat and Long into this existing GeoPoint rather than creating
            // one, so it must exist before loading.
            geoPoint = new GeoPoint();
            // Starting with empty collections lets RecordLocationWithEvent call Add without null
            // checks.
            trackingEvents = new TrackingEventCollection();
            unitStatuses = new UnitStatusCollection();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Records a location row for every call that has a non-negative unitId and does not throw;
        /// the event type only decides which tracking events and statuses are attached to the
        /// object.
        /// </summary>
        public static void RecordLocationWithEvent(Position position, TrackingEventType trackingEventType,
            string currentJourneyId,
            string vehicleRegistration,
            long driverId, long unitId)
        {
            // A negative unit id returns at once, writing nothing and raising no error; 0 and
            // above are recorded.
            if (unitId < 0) { return; }
            // The using block disposes the coordinator after the finally block has called Finish,
            // whether the work committed or rolled back.
            using (Base.DataAccess.TransactionCoordinator transactionCoordinator = Base.DataAccess.TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    transactionCoordinator.BeginTransaction();
                    // IsTraveling is the status used for JourneyStart and Unknown; the GpsFixLost
                    // branch replaces it with HadBadGPSFix.
                    UnitStatusType defaultState = UnitStatusType.IsTraveling;

                    // A missing heading or speed becomes 0. Speed is multiplied by 60 * 60, so a
                    // reading of 2.5 is stored as 9000. EventTime comes from UtcNow and LocalTime
                    // from Now, both read here rather than from the Position. DriverName is always
                    // empty for rows made here. The device serial is fetched again on every call.
                    MobileLocation mobileLocation = new MobileLocation
                    {
                        CompanyId = Core.Application.CompanyId,
                        DriverId = driverId,
                        UnitId = unitId,
                        EventTime = DateTime.UtcNow,
                        Bearing = (position.Heading ?? 0),
                        Speed = (position.Speed ?? 0) * 60 * 60,
                        GeoPoint = position.ToGeoPoint(),
                        Registration = vehicleRegistration,
                        DriverName = "",
                        LocalTime = DateTime.Now,
                        DeviceSerial = Core.DeviceInformation.Fetch("com.pelratia.advancedservices.locationtracker").SerialNumber,
                        JourneyId = currentJourneyId
                    };
                    // These checks test the same enum value, so each event type matches at most
                    // one branch; any other type adds nothing but still saves the location row.
                    if (trackingEventType == TrackingEventType.JourneyStart)
                    {
                        mobileLocation.TrackingEvents.Add(new TrackingEvent { Action = TrackingEventType.JourneyStart });
                        mobileLocation.UnitStatuses.Add(new UnitStatus { Status = defaultState });
                    }
                    if (trackingEventType == TrackingEventType.Unknown)
                    {
                        // A journey id of "-1" gives a status message of "0", and any other id,
                        // null included, gives "1"; for example, journey "42" stores message "1".
                        if (currentJourneyId == "-1")
                        {
                            mobileLocation.UnitStatuses.Add(new UnitStatus { Status = defaultState, Message = "0" });
                        }
                        else
                        {
                            mobileLocation.UnitStatuses.Add(new UnitStatus { Status = defaultState, Message = "1" });
                        }
                    }
                    if (trackingEventType == TrackingEventType.JourneyEnd)
                    {
                        mobileLocation.TrackingEvents.Add(new TrackingEvent { Action = TrackingEventType.JourneyEnd });
                        // The collection was created empty and no earlier branch runs for
                        // JourneyEnd, so the end record carries only the JourneyEnd event and no
                        // status.
                        mobileLocation.UnitStatuses.Clear();
                    }
                    if (trackingEventType == TrackingEventType.GpsFixLost)
                    {
                        defaultState = UnitStatusType.HadBadGPSFix;
                        mobileLocation.UnitStatuses.Add(new UnitStatus { Status = defaultState });
                    }
                    // QueueSyncEntry receives the object and the same transaction before Save
                    // runs, so at this point Id has not yet been assigned.
                    QueueSyncEntry(mobileLocation, transactionCoordinator.Transaction);

                    // Save executes its command against this.Transaction, so the object joins the
                    // coordinator's transaction before it is saved.
                    mobileLocation.AddToTransaction(transactionCoordinator.Transaction);
                    mobileLocation.Save();

                    mobileLocation.IsNew = true;
                    transactionCoordinator.Commit();
                }
                catch (Exception ex)
                {
                    // Failures are logged and rolled back but not rethrown, so callers get no
                    // signal that the location was not stored.
                    Application.WriteLog(ex);
                    transactionCoordinator.Rollback();
                }
                finally
                {
                    transactionCoordinator.Finish();
                }
            }
        }

        /// <summary>
        /// Writes one row per new object and disposes its command within the call; any exception
        /// propagates to the caller, which in RecordLocationWithEvent leads to the rollback.
        /// </summary>
        public override void Save()
        {
            try
            {

                // Run the standard Save process
                if (IsNew)
                {
                    // Objects whose IsNew is false fall through and nothing is written; there is
                    // no update path.
                    using (IDbCommand command = DatabaseCommand.Create())
                    {
                        // The INSERT and SELECT run as one batch, so ExecuteScalar returns the
                        // rowid SQLite assigned to ID, an INTEGER PRIMARY KEY column. Only scalar
                        // columns are written; TrackingEvents and UnitStatuses are not stored in
                        // this table.
                        command.CommandText = "INSERT INTO TR_MobileLocation (CompanyID, UnitID, DriverID, EventTime, Bearing, Speed, Lat, Long, Registration, DriverName, LocalTime, JourneyID, DeviceSerial)" +
                            "VALUES (@CompanyID, @UnitID, @DriverID, @EventTime, @Bearing, @Speed, @Lat, @Long, @Registration, @DriverName, @LocalTime, @JourneyID, @DeviceSerial);" +
                            "SELECT last_insert_rowid();";

                        DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                        DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = this.unitId;
                        DatabaseCommand.Add(command.Parameters, "@DriverID", SqlDbType.BigInt).Value = this.driverId;
                        DatabaseCommand.Add(command.Parameters, "@EventTime", SqlDbType.DateTime).Value = this.eventTime;
                        DatabaseCommand.Add(command.Parameters, "@Bearing", SqlDbType.Float).Value = this.bearing;
                        DatabaseCommand.Add(command.Parameters, "@Speed", SqlDbType.Float).Value = this.speed;
                        // Lat and Long are read from geoPoint, so a null assigned through the
                        // GeoPoint property makes these lines throw.
                        DatabaseCommand.Add(command.Parameters, "@Lat", SqlDbType.Float).Value = this.geoPoint.Lat;
                        DatabaseCommand.Add(command.Parameters, "@Long", SqlDbType.Float).Value = this.geoPoint.Long;
                        // Registration, DriverName and JourneyID are declared with length 50 and
                        // DeviceSerial with 255, matching the column sizes in CreateTableCommand.
                        DatabaseCommand.Add(command.Parameters, "@Registration", SqlDbType.VarChar, 50).Value = this.registration;
                        DatabaseCommand.Add(command.Parameters, "@DriverName", SqlDbType.VarChar, 50).Value = this.driverName;
                        DatabaseCommand.Add(command.Parameters, "@LocalTime", SqlDbType.DateTime).Value = this.localTime;
                        DatabaseCommand.Add(command.Parameters, "@JourneyID", SqlDbType.VarChar, 50).Value = this.journeyId;
                        DatabaseCommand.Add(command.Parameters, "@DeviceSerial", SqlDbType.VarChar, 255).Value = this.deviceSerial;

                        // The key returned by the batched SELECT becomes this object's Id.
                        this.Id = DataField.GetValue<Int32>(DatabaseCommand.ExecuteScalar(command, this.Transaction));
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static MobileLocation FetchLastLocation()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Selects the whole table in ascending ID order and passes the command to the
                // inherited Fetch, which returns a single MobileLocation.
                command.CommandText = "SELECT * FROM TR_MobileLocation ORDER BY ID ASC";
                return Fetch<MobileLocation>(command);
            }
        }

        /// <summary>
        /// Loads the object from the database reader
        /// </summary>
        /// <param name="reader">The database reader</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Fields are set directly rather than through the setters, so loading raises no change
            // notifications or validation; the column names must match those in
            // CreateTableCommand.
            this.Id = DataField.GetValue<Int64>(reader["ID"]);
            this.CompanyId = DataField.GetValue<Int32>(reader["CompanyID"]);
            this.unitId = DataField.GetValue<Int64>(reader["UnitID"]);
            this.driverId = DataField.GetValue<Int64>(reader["DriverID"]);
            this.eventTime = DataField.GetValue<DateTime>(reader["EventTime"]);
            this.bearing = DataField.GetValue<Double>(reader["Bearing"]);
            this.speed = DataField.GetValue<Double>(reader["Speed"]);
            this.geoPoint.Lat = DataField.GetValue<Double>(reader["Lat"]);
            this.geoPoint.Long = DataField.GetValue<Double>(reader["Long"]);
            this.registration = DataField.GetValue<String>(reader["Registration"]);
            this.driverName = DataField.GetValue<String>(reader["DriverName"]);
            this.localTime = DataField.GetValue<DateTime>(reader["LocalTime"]);
            this.journeyId = DataField.GetValue<String>(reader["JourneyId"]);
            this.deviceSerial = DataField.GetValue<String>(reader["DeviceSerial"]);
        }

        public static string CreateTableCommand()
        {
            // JourneyId and DeviceSerial are NOT NULL, so a location needs both before Save, while
            // Bearing, Speed, Lat and Long may be null.
            return "CREATE TABLE TR_MobileLocation (" +
                    "ID INTEGER PRIMARY KEY NOT NULL," +
                    "CompanyID INTEGER NOT NULL," +
                    "UnitID INTEGER NOT NULL," +
                    "DriverID INTEGER NOT NULL," +
                    "EventTime DATETIME NOT NULL," +
                    "Bearing DOUBLE NULL," +
                    "Speed DOUBLE NULL," +
                    "Lat DOUBLE NULL," +
                    "Long DOUBLE NULL," +
                    "Registration VARCHAR(50)," +
                    "DriverName VARCHAR(50)," +
                    "LocalTime DATETIME NOT NULL," +
                    "JourneyId VARCHAR(50) NOT NULL," +
                    "DeviceSerial VARCHAR(255) NOT NULL" +
                ")";
        }

        public static string CreateTableIndexesCommand()
        {
            // The second index matches the JourneyId filter in Fill(string); the first orders rows
            // by unit, then by EventTime.
            return "CREATE INDEX [IX_MobileLocation_UnitId_EventTime] ON [TR_MobileLocation] ([UnitID] ASC, [EventTime] ASC);" +
                "CREATE INDEX [IX_MobileLocation_JourneyId] ON [TR_MobileLocation] ([JourneyID] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every row but keeps the table and its indexes.
            return "DELETE FROM TR_MobileLocation";
        }
        #endregion
    }

    /// <summary>
    /// Each Fill builds one query and hands it to the inherited Fill; all three return rows with
    /// the oldest EventTime first.
    /// </summary>
    public class MobileLocationCollection : Base.ObjectModel.BaseObjectCollection<MobileLocation>
    {
        public static MobileLocationCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_MobileLocation ORDER BY EventTime ASC";
                return Fill<MobileLocationCollection>(command);
            }
        }

        public static MobileLocationCollection Fill(DateTime fromDate, DateTime toDate)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // BETWEEN includes both ends, so with a 09:00 to 10:00 range a row at exactly
                // 10:00 is returned.
                command.CommandText = "SELECT * FROM TR_MobileLocation WHERE EventTime BETWEEN @FromDate AND @ToDate ORDER BY EventTime ASC";
                DatabaseCommand.Add(command.Parameters, "@FromDate", SqlDbType.DateTime).Value = fromDate;
                DatabaseCommand.Add(command.Parameters, "@ToDate", SqlDbType.DateTime).Value = toDate;
                return Fill<MobileLocationCollection>(command);
            }
        }

        public static MobileLocationCollection Fill(string journeyId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_MobileLocation WHERE JourneyId = @JourneyId ORDER BY EventTime ASC";
                // Matches the journey id exactly, so passing "-1" returns the rows recorded with
                // that id.
                DatabaseCommand.Add(command.Parameters, "@JourneyId", SqlDbType.VarChar, 50).Value = journeyId;
                return Fill<MobileLocationCollection>(command);
            }
        }
    }
}
