/*
 * Holds one journey record of the UnitJourneyReport table: the unit, local and UTC start and end
 * times, addresses, distances, fuel, drivers, speeds and odometer readings. Each setter runs
 * validation and change notification. Fetch reads a row by ID and Save inserts one, taking the new
 * ID from SQLite's last_insert_rowid(); LoadFromReader maps a row's columns back onto the object.
 * CreateTableCommand, CreateTableIndexesCommand and ClearTableCommand only return SQL text for a
 * caller to run. Display members derive headers, durations, tool tips, titles and fuel-economy
 * figures from the stored values, and a row whose from-address reads "Smaller Journeys and Idling"
 * in any letter case is treated as a summary row. Addresses are stored as piped text plus postcode
 * and coordinates, and are rebuilt by splitting that text on '|'.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Address = Pelratia.AdvancedServices.Core.Address;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Id, CompanyId and Transaction are not declared here and come from the base type chain; Save
    /// and LoadFromReader override its persistence hooks.
    /// </summary>
    public class JourneyInformation : CompanyDataObject
    {
        private int unitId;
        private int statusNumber;
        /// <summary>
        /// Local start time. Duration, StartedString and the tool tips use started and ended, not
        /// the UTC pair.
        /// </summary>
        private DateTime started;
        private long locationHistoryIdStart;
        private DateTime ended;
        private long locationHistoryIdEnd;
        /// <summary>
        /// Both drivingTime and idleTime count seconds, because DrivingTimeSpan and IdleTimeSpan
        /// pass them to TimeSpan.FromSeconds; 90 reads as 1 minute 30 seconds.
        /// </summary>
        private int drivingTime;
        private int idleTime;
        private string registration;
        private string groupName;
        private Address fromAddress;
        private Address toAddress;
        /// <summary>
        /// Metres, miles and kilometres are three independent stored values, and no member here
        /// converts one into another, so setting one does not update the others. Mpg and L100Km use
        /// DistanceInMetres and ignore the miles and km fields.
        /// </summary>
        private double distanceInMetres;
        private decimal distanceInMiles;
        private decimal distanceInKm;
        /// <summary>
        /// Fuel economy uses litresOfFuel only; gallonsOfFuel is only persisted and loaded.
        /// </summary>
        private double litresOfFuel;
        private double gallonsOfFuel;
        /// <summary>
        /// Save passes the event strings as text of up to 4000 characters; nothing in this class
        /// parses them.
        /// </summary>
        private string fromEventString;
        private string toEventString;
        /// <summary>
        /// The tacho driver IDs are persisted beside the names, but DriverOne and DriverTwo look
        /// drivers up by name, not by these IDs.
        /// </summary>
        private int tachoDriverOneId;
        private string driverOneName;
        private int tachoDriverTwoId;
        private string driverTwoName;
        /// <summary>
        /// Average speeds are stored as given; nothing here derives them from distance and
        /// Duration.
        /// </summary>
        private decimal averageSpeedMph;
        private decimal averageSpeedKph;
        /// <summary>
        /// The odometer readings are divided by 1000 in FromOdometerInKm and ToOdometerInKm for
        /// display.
        /// </summary>
        private double fromOdometer;
        private double toOdometer;
        private DateTime startedUtc;
        private DateTime endedUtc;
        /// <summary>
        /// Only the Duration getter writes this cache. The Started and Ended setters and
        /// LoadFromReader leave it untouched.
        /// </summary>
        private TimeSpan duration;

        public int UnitId {
            get { return unitId; }
            set {
                // The value is stored and notified only when OnPropertyChanging returns true; a
                // false result leaves unitId unchanged without any error.
                if (OnPropertyChanging(unitId, value)) {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        /// <summary>
        /// Unlike UnitId, FromAddress and ToAddress, this setter and the other plain ones store and
        /// notify unconditionally, even when the new value equals the old one.
        /// </summary>
        public int StatusNumber {
            get { return statusNumber; }
            set {
                statusNumber = value;
                OnValidateProperty("StatusNumber");
                OnPropertyChanged("StatusNumber");
            }
        }

        public DateTime Started {
            get { return started; }
            set {
                started = value;
                OnValidateProperty("Started");
                OnPropertyChanged("Started");
            }
        }

        public long LocationHistoryIdStart {
            get { return locationHistoryIdStart; }
            set {
                locationHistoryIdStart = value;
                OnValidateProperty("LocationHistoryIdStart");
                OnPropertyChanged("LocationHistoryIdStart");
            }
        }

        public DateTime Ended {
            get { return ended; }
            set {
                ended = value;
                OnValidateProperty("Ended");
                OnPropertyChanged("Ended");
            }
        }

        public long LocationHistoryIdEnd {
            get { return locationHistoryIdEnd; }
            set {
                locationHistoryIdEnd = value;
                OnValidateProperty("LocationHistoryIdEnd");
                OnPropertyChanged("LocationHistoryIdEnd");
            }
        }

        public int DrivingTime {
            get { return drivingTime; }
            set {
                drivingTime = value;
                OnValidateProperty("DrivingTime");
                OnPropertyChanged("DrivingTime");
            }
        }

        public int IdleTime {
            get { return idleTime; }
            set {
                idleTime = value;
                OnValidateProperty("IdleTime");
                OnPropertyChanged("IdleTime");
            }
        }

        public string Registration {
            get { return registration; }
            set {
                registration = value;
                OnValidateProperty("Registration");
                OnPropertyChanged("Registration");
            }
        }

        public string GroupName {
            get { return groupName; }
            set {
                groupName = value;
                OnValidateProperty("GroupName");
                OnPropertyChanged("GroupName");
            }
        }

        /// <summary>
        /// Guarded like UnitId. LoadFromReader writes the field directly, so loading a row does not
        /// pass through this check or raise these notifications.
        /// </summary>
        public Address FromAddress {
            get { return fromAddress; }
            set {
                if (OnPropertyChanging(fromAddress, value)) {
                    fromAddress = value;
                    OnValidateProperty("FromAddress");
                    OnPropertyChanged("FromAddress");
                }
            }
        }

        public Address ToAddress {
            get { return toAddress; }
            set {
                if (OnPropertyChanging(toAddress, value)) {
                    toAddress = value;
                    OnValidateProperty("ToAddress");
                    OnPropertyChanged("ToAddress");
                }
            }
        }

        public double DistanceInMetres {
            get { return distanceInMetres; }
            set {
                distanceInMetres = value;
                OnValidateProperty("DistanceInMetres");
                OnPropertyChanged("DistanceInMetres");
            }
        }

        public decimal DistanceInMiles {
            get { return distanceInMiles; }
            set {
                distanceInMiles = value;
                OnValidateProperty("DistanceInMiles");
                OnPropertyChanged("DistanceInMiles");
            }
        }

        public decimal DistanceInKm {
            get { return distanceInKm; }
            set {
                distanceInKm = value;
                OnValidateProperty("DistanceInKm");
                OnPropertyChanged("DistanceInKm");
            }
        }

        public double LitresOfFuel {
            get { return litresOfFuel; }
            set {
                litresOfFuel = value;
                OnValidateProperty("LitresOfFuel");
                OnPropertyChanged("LitresOfFuel");
            }
        }

        public double GallonsOfFuel {
            get { return gallonsOfFuel; }
            set {
                gallonsOfFuel = value;
                OnValidateProperty("GallonsOfFuel");
                OnPropertyChanged("GallonsOfFuel");
            }
        }

        public string FromEventString {
            get { return fromEventString; }
            set {
                fromEventString = value;
                OnValidateProperty("FromEventString");
                OnPropertyChanged("FromEventString");
            }
        }

        public string ToEventString {
            get { return toEventString; }
            set {
                toEventString = value;
                OnValidateProperty("ToEventString");
                OnPropertyChanged("ToEventString");
            }
        }

        public int TachoDriverOneId {
            get { return tachoDriverOneId; }
            set {
                tachoDriverOneId = value;
                OnValidateProperty("TachoDriverOneId");
                OnPropertyChanged("TachoDriverOneId");
            }
        }

        public string DriverOneName {
            get { return driverOneName; }
            set {
                driverOneName = value;
                OnValidateProperty("DriverOneName");
                OnPropertyChanged("DriverOneName");
            }
        }

        public int TachoDriverTwoId {
            get { return tachoDriverTwoId; }
            set {
                tachoDriverTwoId = value;
                OnValidateProperty("TachoDriverTwoId");
                OnPropertyChanged("TachoDriverTwoId");
            }
        }

        public string DriverTwoName {
            get { return driverTwoName; }
            set {
                driverTwoName = value;
                OnValidateProperty("DriverTwoName");
                OnPropertyChanged("DriverTwoName");
            }
        }

        public decimal AverageSpeedMph {
            get { return averageSpeedMph; }
            set {
                averageSpeedMph = value;
                OnValidateProperty("AverageSpeedMph");
                OnPropertyChanged("AverageSpeedMph");
            }
        }

        public decimal AverageSpeedKph {
            get { return averageSpeedKph; }
            set {
                averageSpeedKph = value;
                OnValidateProperty("AverageSpeedKph");
                OnPropertyChanged("AverageSpeedKph");
            }
        }

        public double FromOdometer {
            get { return fromOdometer; }
            set {
                fromOdometer = value;
                OnValidateProperty("FromOdometer");
                OnPropertyChanged("FromOdometer");
            }
        }

        public double ToOdometer {
            get { return toOdometer; }
            set {
                toOdometer = value;
                OnValidateProperty("ToOdometer");
                OnPropertyChanged("ToOdometer");
            }
        }

        /// <summary>
        /// Save and LoadFromReader carry StartedUtc and EndedUtc to and from DateTimeStartUtc and
        /// DateTimeEndUtc; no display member in this class reads them.
        /// </summary>
        public DateTime StartedUtc {
            get { return startedUtc; }
            set {
                startedUtc = value;
                OnValidateProperty("StartedUtc");
                OnPropertyChanged("StartedUtc");
            }
        }

        public DateTime EndedUtc {
            get { return endedUtc; }
            set {
                endedUtc = value;
                OnValidateProperty("EndedUtc");
                OnPropertyChanged("EndedUtc");
            }
        }

        /// <summary>
        /// Only the string fields get defaults. fromAddress and toAddress stay null until assigned,
        /// yet Header, IsNotSmallerJourneys and the tool tips read the from-address and Save reads
        /// both, so the addresses must be set first.
        /// </summary>
        public JourneyInformation() {
            registration = "";
            groupName = "";
            fromEventString = "";
            toEventString = "";
            driverOneName = "";
            driverTwoName = "";
        }

        /// <summary>
        /// Whole hours, minutes and seconds, with zero parts left out: 1:00:05 gives "1 Hours 5
        /// Seconds ". The trailing space is kept. A zero duration gives "". Days are never shown.
        /// </summary>
        public string Header {
            get {
                var value = "";

                // A summary row always gets the fixed label "Smaller Journeys" whatever its
                // Duration; only other rows show the hours, minutes and seconds.
                if (IsNotSmallerJourneys) {
                    if (Duration.Hours > 0)
                        value = value + Duration.Hours.ToString() + " Hours ";

                    if (Duration.Minutes > 0)
                        value = value + Duration.Minutes.ToString() + " Minutes ";

                    if (Duration.Seconds > 0)
                        value = value + Duration.Seconds.ToString() + " Seconds ";
                }
                else {
                    value = "Smaller Journeys";
                }
                return value;
            }
        }

        public bool IsNotSmallerJourneys {
            get {
                var rtn = true;

                // Upper-casing makes the match case-insensitive, so "Smaller Journeys and Idling"
                // and "smaller journeys and idling" both count, but Address.ToString must yield
                // exactly that text. A null FromAddress throws NullReferenceException here.
                if (FromAddress.ToString().ToUpper() == "SMALLER JOURNEYS AND IDLING") {
                    rtn = false;
                }
                return rtn;
            }
        }

        /// <summary>
        /// Computed on first read and cached in duration. A zero result is not kept, so it is
        /// recomputed on every read. The full dates are used: 23:30 to 00:15 the next day gives
        /// 0:45. Later changes to Started or Ended do not reset a cached non-zero value.
        /// </summary>
        public TimeSpan Duration {
            get {
                // If Ended is earlier than Started the result is negative, for example 10:00 to
                // 09:30 gives -00:30. That is non-zero, so it is cached, and Header then shows ""
                // because no part is above zero.
                if(duration.TotalSeconds == 0)
                    duration = Ended.Subtract(Started);

                return duration;
            }
        }

        /// <summary>
        /// Rebuilds a TimeSpan from Duration's total seconds before calling ToFormattedString, so
        /// Duration's caching rules carry over to this string.
        /// </summary>
        public string ShortDurationString { get { return TimeSpan.FromSeconds(Duration.TotalSeconds).ToFormattedString(); } }

        public string StartedString {
            get {
                var value = "";
                
                // Only the time of day is shown, in TimeSpan's constant format: a start of
                // 08:05:30 gives "08:05:30", with fractional seconds appended when present. The
                // date is dropped, and summary rows get "".
                if (IsNotSmallerJourneys)
                    value = Started.TimeOfDay.ToString();

                return value;
            }
        }

        /// <summary>
        /// drivingTime is taken as seconds, so 3725 becomes 1 hour 2 minutes 5 seconds before
        /// formatting.
        /// </summary>
        public string DrivingTimeSpan { get { return TimeSpan.FromSeconds(drivingTime).ToFormattedString(); } }

        public string IdleTimeSpan { get { return TimeSpan.FromSeconds(idleTime).ToFormattedString(); } }

        /// <summary>
        /// Mpg and L100Km pass DistanceInMetres and LitresOfFuel to ScoreCardHelper and are
        /// recomputed on every read.
        /// </summary>
        public double Mpg { get { return ScoreCardHelper.FuelEconomyMpg(DistanceInMetres, LitresOfFuel); } }

        public double L100Km { get { return ScoreCardHelper.FuelEconomyLitrePer100Km(DistanceInMetres, LitresOfFuel); } }

        /// <summary>
        /// Divides by 1000 and keeps two decimals in the current culture. 123456 gives "123.46 KM"
        /// where the culture uses a point.
        /// </summary>
        public string FromOdometerInKm { get { return (FromOdometer / 1000).ToString("F2") + " KM"; } }

        public string ToOdometerInKm { get { return (ToOdometer / 1000).ToString("F2") + " KM"; } }
        
        /// <summary>
        /// DriverOne, DriverTwo and VehicleDetails run their fetch on every read with the stored
        /// name or registration. Nothing is cached, so repeated reads repeat the lookup.
        /// </summary>
        public Driver DriverOne { get { return Driver.FetchName(DriverOneName); } }

        public Driver DriverTwo { get { return Driver.FetchName(DriverTwoName); } }

        public Vehicle VehicleDetails { get { return Vehicle.FetchRegistration(Registration); } }
        
        /// <summary>
        /// Binds id as BigInt and hands the single-row query to BaseObject.Fetch.
        /// </summary>
        public static JourneyInformation Fetch(long id) {
            using (var cmd = DatabaseCommand.Create()) {
                cmd.CommandText = "SELECT * FROM UnitJourneyReport WHERE ID=@ID";
                DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = id;
                return BaseObject.Fetch<JourneyInformation>(cmd);
            }
        }

        public string ToAndroidRouteSummaryToolTip() {
            // Reads the fromAddress field directly, so the address must be non-null.
            // Duration.ToString uses the constant format, such as "01:15:00", or "1.02:00:00" past
            // 24 hours. "######0.00" prints at least one integer digit and two decimals: 0.5 miles
            // gives "0.50" and 12.345 gives "12.35".
            return "Date: " + Started.ToString() + Environment.NewLine + Environment.NewLine
                + fromAddress.ToMultiLineString + Environment.NewLine + Environment.NewLine
                + "Duration: " + Duration.ToString() + Environment.NewLine
                + "Miles: " + distanceInMiles.ToString("######0.00") + Environment.NewLine
                + "MPG: " + Mpg.ToString("######0.00");
        }

        /// <summary>
        /// Same opening as the route summary tool tip without the miles and MPG lines. It reads the
        /// started field, which holds the same value as Started.
        /// </summary>
        public string ToAndroidToolTip() {
            return "Date: " + started.ToString() + Environment.NewLine + Environment.NewLine
                + fromAddress.ToMultiLineString + Environment.NewLine + Environment.NewLine
                + "Duration: " + Duration.ToString();
        }

        public string ToAndroidTitle() {
            var driver = "";

            // With both names null or empty the result is "Driver Not Available". With only one
            // set, that name alone is returned. With both set they are joined with a slash, so "A"
            // and "B" give "A/B".
            if (string.IsNullOrEmpty(DriverOneName) && string.IsNullOrEmpty(DriverTwoName))
                driver = "Driver Not Available";
            else if (!string.IsNullOrEmpty(DriverOneName)) {
                driver = DriverOneName;
                if (!string.IsNullOrEmpty(DriverTwoName))
                    driver = driver + "/" + DriverTwoName;
            }
            else
                driver = DriverTwoName;

            return driver;
        }

        public override void Save() {
            try {
                using (var cmd = DatabaseCommand.Create()) {
                    // CommandText is appended to rather than assigned. The trailing SELECT
                    // last_insert_rowid() makes ExecuteScalar return the new row's ID, which works
                    // because ID INTEGER PRIMARY KEY in CreateTableCommand aliases the SQLite
                    // rowid. The column list and the VALUES list must stay in the same order.
                    cmd.CommandText +=
                        "INSERT INTO UnitJourneyReport " +
                        "(CompanyID, UnitID, StatusNumber, DateTimeStart, LocationHistoryIDStart, DateTimeEnd, LocationHistoryIDEnd, " +
                        "DrivingTime, IdleTime, VehicleReg, GroupName, FromAddress, FromPostCode, FromLat, FromLong, " +
                        "ToAddress, ToPostCode, ToLat, ToLong, DistanceMetres, DistanceInMiles, DistanceInKM, LitresOfFuel, " +
                        "GallonsOfFuel, FromEventString, ToEventString, Tacho_Driver1Id, Driver1Name, Tacho_Driver2Id, " +
                        "Driver2Name, AverageSpeedMPH, AverageSpeedKPH, FromOdometer, ToOdometer, " +
                        "DateTimeStartUtc, DateTimeEndUtc)" +
                        "VALUES " +
                        "(@CompanyID, @UnitID, @StatusNumber, @DateTimeStart, @LocationHistoryIDStart, @DateTimeEnd, @LocationHistoryIDEnd, " +
                        "@DrivingTime, @IdleTime, @VehicleReg, @GroupName, @FromAddress, @FromPostCode, @FromLat, @FromLong, " +
                        "@ToAddress, @ToPostCode, @ToLat, @ToLong, @DistanceMetres, @DistanceInMiles, @DistanceInKM, @LitresOfFuel, " +
                        "@GallonsOfFuel, @FromEventString, @ToEventString, @Tacho_Driver1Id, @Driver1Name, @Tacho_Driver2Id, " +
                        "@Driver2Name, @AverageSpeedMPH, @AverageSpeedKPH, @FromOdometer, @ToOdometer, " +
                        "@DateTimeStartUtc, @DateTimeEndUtc);" +
                        "SELECT last_insert_rowid();";

                    // Parameter lengths mirror CreateTableCommand: the text limits of 50, 150, 10
                    // and 4000 match the VARCHAR sizes there, so a column change must be made in
                    // both places.
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
                    DatabaseCommand.Add(cmd.Parameters, "@StatusNumber", SqlDbType.Int).Value = StatusNumber;
                    // Started
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeStart", SqlDbType.DateTime).Value = Started;
                    DatabaseCommand.Add(cmd.Parameters, "@LocationHistoryIDStart", SqlDbType.BigInt).Value = locationHistoryIdStart;
                    // Ended
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeEnd", SqlDbType.DateTime).Value = Ended;
                    DatabaseCommand.Add(cmd.Parameters, "@LocationHistoryIDEnd", SqlDbType.BigInt).Value = LocationHistoryIdEnd;

                    DatabaseCommand.Add(cmd.Parameters, "@DrivingTime", SqlDbType.Int).Value = DrivingTime;
                    DatabaseCommand.Add(cmd.Parameters, "@IdleTime", SqlDbType.Int).Value = IdleTime;
                    DatabaseCommand.Add(cmd.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = Registration;
                    DatabaseCommand.Add(cmd.Parameters, "@GroupName", SqlDbType.NVarChar, 50).Value = GroupName;
                    // From Address
                    DatabaseCommand.Add(cmd.Parameters, "@FromAddress", SqlDbType.NVarChar, 150).Value = FromAddress.ToPipedString();
                    DatabaseCommand.Add(cmd.Parameters, "@FromPostCode", SqlDbType.NVarChar, 10).Value = FromAddress.Postcode;
                    DatabaseCommand.Add(cmd.Parameters, "@FromLat", SqlDbType.Float).Value = FromAddress.GeoPoint.Lat;
                    DatabaseCommand.Add(cmd.Parameters, "@FromLong", SqlDbType.Float).Value = FromAddress.GeoPoint.Long;
                    // To Address
                    DatabaseCommand.Add(cmd.Parameters, "@ToAddress", SqlDbType.NVarChar, 150).Value = ToAddress.ToPipedString();
                    DatabaseCommand.Add(cmd.Parameters, "@ToPostCode", SqlDbType.NVarChar, 10).Value = ToAddress.Postcode;
                    DatabaseCommand.Add(cmd.Parameters, "@ToLat", SqlDbType.Float).Value = ToAddress.GeoPoint.Lat;
                    DatabaseCommand.Add(cmd.Parameters, "@ToLong", SqlDbType.Float).Value = ToAddress.GeoPoint.Long;

                    DatabaseCommand.Add(cmd.Parameters, "@DistanceMetres", SqlDbType.Float).Value = DistanceInMetres;
                    DatabaseCommand.Add(cmd.Parameters, "@DistanceInMiles", SqlDbType.Decimal).Value = DistanceInMiles;
                    DatabaseCommand.Add(cmd.Parameters, "@DistanceInKM", SqlDbType.Decimal).Value = DistanceInKm;
                    DatabaseCommand.Add(cmd.Parameters, "@LitresOfFuel", SqlDbType.Decimal).Value = LitresOfFuel;
                    DatabaseCommand.Add(cmd.Parameters, "@GallonsOfFuel", SqlDbType.Decimal).Value = GallonsOfFuel;
                    DatabaseCommand.Add(cmd.Parameters, "@FromEventString", SqlDbType.NVarChar, 4000).Value = FromEventString;
                    DatabaseCommand.Add(cmd.Parameters, "@ToEventString", SqlDbType.NVarChar, 4000).Value = ToEventString;
                    DatabaseCommand.Add(cmd.Parameters, "@Tacho_Driver1Id", SqlDbType.Int).Value = TachoDriverOneId;
                    DatabaseCommand.Add(cmd.Parameters, "@Driver1Name", SqlDbType.NVarChar, 50).Value = DriverOneName;
                    DatabaseCommand.Add(cmd.Parameters, "@Tacho_Driver2Id", SqlDbType.Int).Value = TachoDriverTwoId;
                    DatabaseCommand.Add(cmd.Parameters, "@Driver2Name", SqlDbType.NVarChar, 50).Value = DriverTwoName;
                    DatabaseCommand.Add(cmd.Parameters, "@AverageSpeedMPH", SqlDbType.Decimal).Value = AverageSpeedMph;
                    DatabaseCommand.Add(cmd.Parameters, "@AverageSpeedKPH", SqlDbType.Decimal).Value = AverageSpeedKph;
                    DatabaseCommand.Add(cmd.Parameters, "@FromOdometer", SqlDbType.Decimal).Value = FromOdometer;
                    DatabaseCommand.Add(cmd.Parameters, "@ToOdometer", SqlDbType.Decimal).Value = ToOdometer;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeStartUtc", SqlDbType.DateTime).Value = StartedUtc;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeEndUtc", SqlDbType.DateTime).Value = EndedUtc;

                    // The returned row ID is read as int and stored in Id, which is the value
                    // Delete later matches on.
                    Id = DataField.GetValue<int>(cmd.ExecuteScalar(Transaction));
                }
            }
            catch (Exception e) {
                throw e;
            }
        }

        public void Delete() {
            try {
                using (var cmd = DatabaseCommand.Create()) {
                    // Removes the row matching the current Id; the object keeps its Id afterwards.
                    cmd.CommandText = "DELETE FROM UnitJourneyReport WHERE ID=@ID;";
                    DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    cmd.ExecuteNonQuery(Transaction);
                }
            }
            catch (Exception e) {
                throw e;
            }
        }

        public static string CreateTableCommand() {
            // Every column except ID accepts NULL. The VARCHAR sizes set the lengths Save gives
            // its text parameters.
            return "CREATE TABLE UnitJourneyReport (" +
                "ID INTEGER PRIMARY KEY NOT NULL," +
                "CompanyID INTEGER NULL," +
                "UnitID INTEGER NULL," +
                "StatusNumber INTEGER NULL," +
                "DateTimeStart DATETIME NULL," +
                "LocationHistoryIdStart BIGINT NULL," +
                "DateTimeEnd DATETIME NULL," +
                "LocationHistoryIdEnd BIGINT NULL," +
                "DrivingTime INTEGER NULL," +
                "IdleTime INTEGER NULL," +
                "VehicleReg VARCHAR(50) NULL," +
                "GroupName VARCHAR(50) NULL," +
                "FromAddress VARCHAR(150) NULL," +
                "FromPostCode VARCHAR(10) NULL," +
                "FromLat DOUBLE NULL," +
                "FromLong DOUBLE NULL," +
                "ToAddress VARCHAR(150) NULL," +
                "ToPostCode VARCHAR(10) NULL," +
                "ToLat DOUBLE NULL," +
                "ToLong DOUBLE NULL," +
                "DistanceMetres DOUBLE NULL," +
                "DistanceInMiles DECIMAL NULL," +
                "DistanceInKM DECIMAL NULL," +
                "LitresOfFuel DOUBLE NULL," +
                "GallonsOfFuel DOUBLE NULL," +
                "FromEventString VARCHAR(4000)," +
                "ToEventString VARCHAR(4000)," +
                "Tacho_Driver1ID INTEGER NULL," +
                "Driver1Name VARCHAR(50) NULL," +
                "Tacho_Driver2ID INTEGER NULL," +
                "Driver2Name VARCHAR(50) NULL," +
                "AverageSpeedMPH DECIMAL NULL," +
                "AverageSpeedKPH DECIMAL NULL," +
                "FromOdometer DOUBLE NULL," +
                "ToOdometer DOUBLE NULL," +
                "DateTimeStartUtc DATETIME NULL," +
                "DateTimeEndUtc DATETIME NULL)";
        }

        public static string CreateTableIndexesCommand() {
            // The index column order suits JourneyInformationCollection.Fill, which filters on
            // UnitId and a DateTimeStart/DateTimeEnd range and sorts by DateTimeStart. The table
            // from CreateTableCommand must exist before this statement runs.
            return "CREATE INDEX [IX_UnitJourneyReport_UnitId_DateTimeStart_DateTimeEnd] ON [UnitJourneyReport] ([UnitID] ASC, [DateTimeStart] ASC, [DateTimeEnd] ASC);";
        }

        public static string ClearTableCommand() {
            // Removes every row but keeps the table and its index.
            return "DELETE FROM UnitJourneyReport";
        }

        public override void LoadFromReader(IDataReader reader) {
            // Most columns go through the property setters, so each raises OnValidateProperty and
            // OnPropertyChanged, and UnitId is applied only if OnPropertyChanging allows it. Id is
            // read as long here, while Save reads it back as int.
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            UnitId = DataField.GetValue<int>(reader["UnitId"]);
            StatusNumber = DataField.GetValue<int>(reader["StatusNumber"]);
            Started = DataField.GetValue<DateTime>(reader["DateTimeStart"]);
            LocationHistoryIdStart = DataField.GetValue<long>(reader["LocationHistoryIdStart"]);
            Ended = DataField.GetValue<DateTime>(reader["DateTimeEnd"]);
            LocationHistoryIdEnd = DataField.GetValue<long>(reader["LocationHistoryIdEnd"]);
            DrivingTime = DataField.GetValue<int>(reader["DrivingTime"]);
            IdleTime = DataField.GetValue<int>(reader["IdleTime"]);
            Registration = DataField.GetValue<string>(reader["VehicleReg"]);
            GroupName = DataField.GetValue<string>(reader["GroupName"]);
            // The addresses are assigned to the fields, bypassing the FromAddress and ToAddress
            // setters and their notifications. Splitting on '|' reverses ToPipedString in Save,
            // and the postcode and GeoPoint are filled in afterwards from their own columns.
            fromAddress = new Address(DataField.GetValue<string>(reader["FromAddress"]).Split('|'));
            fromAddress.Postcode = DataField.GetValue<string>(reader["FromPostCode"]);
            fromAddress.GeoPoint = new GeoPoint { Lat = DataField.GetValue<double>(reader["FromLat"]), Long = DataField.GetValue<double>(reader["FromLong"]) };
            toAddress = new Address(DataField.GetValue<string>(reader["ToAddress"]).Split('|'));
            toAddress.Postcode = DataField.GetValue<string>(reader["ToPostCode"]);
            toAddress.GeoPoint = new GeoPoint { Lat = DataField.GetValue<double>(reader["ToLat"]), Long = DataField.GetValue<double>(reader["ToLong"]) };            
            DistanceInMetres = DataField.GetValue<double>(reader["DistanceMetres"]);
            DistanceInMiles = DataField.GetValue<decimal>(reader["DistanceInMiles"]);
            DistanceInKm = DataField.GetValue<decimal>(reader["DistanceInKM"]);
            LitresOfFuel = DataField.GetValue<double>(reader["LitresOfFuel"]);
            GallonsOfFuel = DataField.GetValue<double>(reader["GallonsOfFuel"]);
            FromEventString = DataField.GetValue<string>(reader["FromEventString"]);
            ToEventString = DataField.GetValue<string>(reader["ToEventString"]);
            TachoDriverOneId = DataField.GetValue<int>(reader["Tacho_Driver1Id"]);
            DriverOneName = DataField.GetValue<string>(reader["Driver1Name"]);
            TachoDriverTwoId = DataField.GetValue<int>(reader["Tacho_Driver2Id"]);
            DriverTwoName = DataField.GetValue<string>(reader["Driver2Name"]);
            AverageSpeedMph = DataField.GetValue<decimal>(reader["AverageSpeedMPH"]);
            AverageSpeedKph = DataField.GetValue<decimal>(reader["AverageSpeedKPH"]);
            FromOdometer = DataField.GetValue<double>(reader["FromOdometer"]);
            ToOdometer = DataField.GetValue<double>(reader["ToOdometer"]);
            StartedUtc = DataField.GetValue<DateTime>(reader["DateTimeStartUtc"]);
            EndedUtc = DataField.GetValue<DateTime>(reader["DateTimeEndUtc"]);
        }
    }
}
