/*
 * Holds one recorded period of a vehicle unit in a single status: start and end times, addresses
 * with coordinates, drivers, distance, fuel and odometer readings. It maps that period to and from
 * the DurationItems table. Fetch queries by ID. LoadFromReader fills the fields from a row's
 * columns and derives Mpg and LitresPer100Kms there. Save writes back the same columns
 * LoadFromReader reads, by deleting and re-inserting the row with the same Id. Most properties
 * raise validation and change notifications through the CompanyDataObject base, while Header,
 * DriverImage, StartedString and the tooltip and Android methods build display text from the same
 * fields.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Tracking
{
    public class DurationItem : CompanyDataObject
    {
        private int unitId;
        private string registration;
        private DateTime? startDate;
        private Address fromAddress;
        private Address toAddress;
        private long locationHistoryIdStart;
        private long locationHistoryIdEnd;
        private string driverOne;
        private string driverTwo;
        /// <summary>
        /// startDate and endTime may be null; the tooltip methods need them set, while
        /// LoadFromReader and Save carry them as nullable values.
        /// </summary>
        private DateTime? endTime;
        private int durationInSeconds;
        /// <summary>
        /// Distance and fuel fields start at zero, and mpg and litresPer100Kms default to zero, so
        /// the derived figures stay zero after LoadFromReader when a row has no fuel or no
        /// distance.
        /// </summary>
        private decimal miles = 0;
        private double gallonsOfFuel = 0;
        private double mpg;
        private decimal kiloMeters = 0;
        private double litresOfFuel = 0;
        private double litresPer100Kms;
        private UnitStatusType status;
        private double fromOdometer = 0;
        private double toOdometer = 0;

        /// <summary>
        /// Like most setters here, the field changes only when the base's OnPropertyChanging
        /// accepts the old and new values, and validation for the property name runs before
        /// listeners are told of the change.
        /// </summary>
        public int UnitId
        {
            get { return unitId; }
            set
            {
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        public string Registration
        {
            get { return registration; }
            set
            {
                if (OnPropertyChanging(registration, value))
                {
                    registration = value;
                    OnValidateProperty("Registration");
                    OnPropertyChanged("Registration");
                }
            }
        }

        public DateTime? StartDate
        {
            get { return startDate; }
            set
            {
                if (OnPropertyChanging(startDate, value))
                {
                    startDate = value;
                    OnValidateProperty("StartDate");
                    OnPropertyChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// ToLocalTime treats an Unspecified or UTC start as UTC and shifts it to the machine's
        /// zone, then only the time of day is kept, e.g. a UTC start of 13:05:00 shows as 14:05:00
        /// in a zone one hour ahead; a missing start gives an empty string.
        /// </summary>
        public string StartedString
        {
            get {
                if (startDate.HasValue)
                {
                    return startDate.Value.ToLocalTime().TimeOfDay.ToString();
                }
                else {
                    return "";
                }
            }
        }

        public Address FromAddress
        {
            get { return fromAddress; }
            set
            {
                if (OnPropertyChanging(fromAddress, value))
                {
                    fromAddress = value;
                    OnValidateProperty("FromAddress");
                    OnPropertyChanged("FromAddress");
                }
            }
        }

        /// <summary>
        /// Unlike FromAddress, this setter and the two location history id setters below assign
        /// directly, with no OnPropertyChanging check, validation or change notification.
        /// </summary>
        public Address ToAddress
        {
            get { return toAddress; }
            set { toAddress = value; }
        }

        public long LocationHistoryIdStart
        {
            get { return locationHistoryIdStart; }
            set { locationHistoryIdStart = value; }
        }

        public long LocationHistoryIdEnd
        {
            get { return locationHistoryIdEnd; }
            set { locationHistoryIdEnd = value; }
        }

        public string DriverOne
        {
            get { return driverOne; }
            set
            {
                if (OnPropertyChanging(driverOne, value))
                {
                    driverOne = value;
                    OnValidateProperty("DriverOne");
                    OnPropertyChanged("DriverOne");
                }
            }
        }

        public string DriverTwo
        {
            get { return driverTwo; }
            set
            {
                if (OnPropertyChanging(driverTwo, value))
                {
                    driverTwo = value;
                    OnValidateProperty("DriverTwo");
                    OnPropertyChanged("DriverTwo");
                }
            }
        }

        public DateTime? EndTime
        {
            get { return endTime; }
            set
            {
                if (OnPropertyChanging(endTime, value))
                {
                    endTime = value;
                    OnValidateProperty("EndTime");
                    OnPropertyChanged("EndTime");
                }
            }
        }

        public int DurationInSeconds
        {
            get { return durationInSeconds; }
            set
            {
                if (OnPropertyChanging(durationInSeconds, value))
                {
                    durationInSeconds = value;
                    OnValidateProperty("DurationInSeconds");
                    OnPropertyChanged("DurationInSeconds");
                }
            }
        }

        /// <summary>
        /// Computed from durationInSeconds on every read, e.g. 3725 becomes 01:02:05; setting
        /// DurationInSeconds raises a change for that name only, not for Duration.
        /// </summary>
        public TimeSpan Duration
        {
            get { return TimeSpan.FromSeconds(durationInSeconds); }
        }

        public decimal Miles
        {
            get { return miles; }
            set
            {
                if (OnPropertyChanging(miles, value))
                {
                    miles = value;
                    OnValidateProperty("Miles");
                    OnPropertyChanged("Miles");
                }
            }
        }

        public double GallonsOfFuel
        {
            get { return gallonsOfFuel; }
            set
            {
                if (OnPropertyChanging(gallonsOfFuel, value))
                {
                    gallonsOfFuel = value;
                    OnValidateProperty("GallonsOfFuel");
                    OnPropertyChanged("GallonsOfFuel");
                }
            }
        }

        public double Mpg
        {
            get { return mpg; }
            set
            {
                if (OnPropertyChanging(mpg, value))
                {
                    mpg = value;
                    OnValidateProperty("Mpg");
                    OnPropertyChanged("Mpg");
                }
            }
        }

        public decimal KiloMeters
        {
            get { return kiloMeters; }
            set
            {
                if (OnPropertyChanging(kiloMeters, value))
                {
                    kiloMeters = value;
                    OnValidateProperty("KiloMeters");
                    OnPropertyChanged("KiloMeters");
                }
            }
        }

        public double LitresOfFuel
        {
            get { return litresOfFuel; }
            set
            {
                if (OnPropertyChanging(litresOfFuel, value))
                {
                    litresOfFuel = value;
                    OnValidateProperty("LitresOfFuel");
                    OnPropertyChanged("LitresOfFuel");
                }
            }
        }

        public double LitresPer100Kms
        {
            get { return litresPer100Kms; }
            set
            {
                if (OnPropertyChanging(litresPer100Kms, value))
                {
                    litresPer100Kms = value;
                    OnValidateProperty("LitresPer100Kms");
                    OnPropertyChanged("LitresPer100Kms");
                }
            }
        }

        public UnitStatusType Status
        {
            get { return status; }
            set
            {
                if (OnPropertyChanging(status, value))
                {
                    status = value;
                    OnValidateProperty("Status");
                    OnPropertyChanged("Status");
                }
            }
        }

        public double FromOdometer
        {
            get { return fromOdometer; }
            set
            {
                if (OnPropertyChanging(fromOdometer, value))
                {
                    fromOdometer = value;
                    OnValidateProperty("FromOdometer");
                    OnPropertyChanged("FromOdometer");
                }
            }
        }

        public double ToOdometer
        {
            get { return toOdometer; }
            set
            {
                if (OnPropertyChanging(toOdometer, value))
                {
                    toOdometer = value;
                    OnValidateProperty("ToOdometer");
                    OnPropertyChanged("ToOdometer");
                }
            }
        }

        /// <summary>
        /// Both kilometre values are computed on every read from the stored odometer fields through
        /// MetersToKilometers with 1 as the second argument, and raise no change notification of
        /// their own.
        /// </summary>
        public double FromOdometerKms
        {
            get { return ConversionFunctions.MetersToKilometers(fromOdometer, 1); }
        }
        public double ToOdometerKms
        {
            get { return ConversionFunctions.MetersToKilometers(toOdometer, 1); }
        }

        /// <summary>
        /// Created once with the object, and JourneyPoints returns this same instance on every
        /// read; LoadFromReader and Save neither read nor write it.
        /// </summary>
        private ObservableCollection<LocationHistorySensorItem> journeyPoints = new ObservableCollection<LocationHistorySensorItem>();

        /// <summary>
        /// An empty registration and non-null addresses let Save and the tooltip methods call
        /// ToPipedString and ToMultiLineString on an item that was never loaded.
        /// </summary>
        public DurationItem()
        {
            registration = "";
            fromAddress = new Address();
            toAddress = new Address();
        }

        public string DriverImage
        {
            get
            {
                var imageName = "";
                // Only the four Driver1 statuses pick a file name; any other status leaves it
                // empty, so the returned path ends at the folder "../Images/Driver/".
                switch (status)
                {
                    case UnitStatusType.Driver1Rest:
                        imageName = "DriverRest.png";
                        break;
                    case UnitStatusType.Driver1PoA:
                        imageName = "DriverPoA.png";
                        break;
                    case UnitStatusType.Driver1Work:
                        imageName = "DriverWork.png";
                        break;
                    case UnitStatusType.Driver1Drive:
                        imageName = "DriverDrive.png";
                        break;
                }
                return $"../Images/Driver/{imageName}";
            }
        }

        [XmlIgnore]
        public ObservableCollection<LocationHistorySensorItem> JourneyPoints
        {
            get { return journeyPoints; }
        }

        /// <summary>
        /// StartDate.Value throws InvalidOperationException when there is no start, so this and
        /// ToStartToolTip need a start time, and ToEndToolTip needs an end time, before they are
        /// called.
        /// </summary>
        public string ToToolTip()
        {
            return $"{DateFunctions.DateTimeString(StartDate.Value)}{Environment.NewLine}{FromAddress.ToMultiLineString}";
        }

        public string ToStartToolTip()
        {
            return $"Start {DateFunctions.DateTimeString(startDate.Value)}{Environment.NewLine}{fromAddress.ToMultiLineString}";
        }
        public string ToEndToolTip()
        {
            return $"End {DateFunctions.DateTimeString(endTime.Value)}{Environment.NewLine}{toAddress.ToMultiLineString}";
        }

        /// <summary>
        /// These two flags are neither persisted nor serialized to XML; their setters skip the
        /// OnPropertyChanging check and raise a change notification on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        [XmlIgnore]
        public bool BeforeRange
        {
            get { return beforeRange; }
            set { beforeRange = value; OnPropertyChanged("BeforeRange"); }
        }

        [XmlIgnore]
        public bool AfterRange
        {
            get { return afterRange; }
            set { afterRange = value; OnPropertyChanged("AfterRange"); }
        }

        private bool beforeRange;
        private bool afterRange;
        private string header;

        /// <summary>
        /// Built on first read and then kept in header, so later changes to DurationInSeconds do
        /// not alter a header already built; a zero-second duration yields an empty string, which
        /// is rebuilt on each read. Each part appears only when non-zero, e.g. 3725 seconds gives
        /// "1 Hours 2 Minutes 5 Seconds " with a trailing space, and 3600 gives "1 Hours ".
        /// </summary>
        public string Header
        {
            get {
                if (string.IsNullOrEmpty(header))
                {
                    header = "";
                    if (Duration.Hours > 0)
                    {
                        header += $"{Duration.Hours} Hours ";
                    }
                    if (Duration.Minutes > 0)
                    {
                        header += $"{Duration.Minutes} Minutes ";
                    }
                    if (Duration.Seconds > 0)
                    {
                        header += $"{Duration.Seconds} Seconds ";
                    }
                }
                return header;
            }
        }

        /// <summary>
        /// Gets the specified duration item by id. 
        /// </summary>
        /// <param name="id">Id of the duration item that is used in the search. </param>
        public static DurationItem Fetch(long id)
        {
            // The columns this SELECT * returns are the ones LoadFromReader reads by name, so a
            // column renamed in CreateTableCommand must also change there and in Save.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM DurationItems WHERE ID=@ID";
                DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = id;
                return Fetch<DurationItem>(cmd);
            }
        }

        /// <summary>
        /// UnitId goes through its setter and so can raise notifications; every value from status
        /// onward is written straight to its field without validation or change notification.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["ID"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            UnitId = DataField.GetValue<int>(reader["UnitID"]);
            status = EnumHelper.ParseUnitStatusType(DataField.GetValue<int>(reader["StatusNumber"]));
            startDate = DataField.GetValue<DateTime?>(reader["DateTimeStart"]);
            endTime = DataField.GetValue<DateTime?>(reader["DateTimeEnd"]);
            durationInSeconds = DataField.GetValue<int>(reader["Duration"]);
            registration = DataField.GetValue<string>(reader["VehicleReg"]);
            // Address text is split on '|' back into lines, the reverse of ToPipedString in Save;
            // the coordinates live in separate columns.
            fromAddress = new Address(DataField.GetValue<string>(reader["FromAddress"]).Split('|'));
            toAddress = new Address(DataField.GetValue<string>(reader["ToAddress"]).Split('|'));
            // Lat and Long must be set after the Address objects are replaced above, or they would
            // land on the objects being discarded.
            fromAddress.GeoPoint.Lat = DataField.GetValue<double>(reader["FromLat"]);
            fromAddress.GeoPoint.Long = DataField.GetValue<double>(reader["FromLong"]);
            toAddress.GeoPoint.Lat = DataField.GetValue<double>(reader["ToLat"]);
            toAddress.GeoPoint.Long = DataField.GetValue<double>(reader["ToLong"]);
            locationHistoryIdStart = DataField.GetValue<long>(reader["LocationHistoryIdStart"]);
            locationHistoryIdEnd = DataField.GetValue<long>(reader["LocationHistoryIdEnd"]);
            miles = DataField.GetValue<decimal>(reader["DistanceInMiles"]);
            gallonsOfFuel = DataField.GetValue<double>(reader["GallonsOfFuel"]);
            // Mpg is derived only when fuel is non-zero, e.g. 300 miles over 10 gallons gives 30;
            // otherwise mpg keeps its previous value, which is 0 for a new item.
            if (gallonsOfFuel != 0)
            {
                mpg = (double)miles / gallonsOfFuel;
            }
            kiloMeters = DataField.GetValue<decimal>(reader["DistanceInKM"]);
            litresOfFuel = DataField.GetValue<double>(reader["LitresOfFuel"]);
            // Decimal division makes this test false only for exactly zero kilometres; e.g. 400 km
            // and 50 litres give 50 / 4 = 12.5 litres per 100 km, while zero distance leaves the
            // previous value.
            if (kiloMeters / 100 != 0)
            {
                litresPer100Kms = litresOfFuel / (double)(kiloMeters / 100);
            }
            driverOne = DataField.GetValue<string>(reader["Driver1Name"]);
            driverTwo = DataField.GetValue<string>(reader["Driver2Name"]);
            fromOdometer = DataField.GetValue<double>(reader["FromOdometer"]);
            toOdometer = DataField.GetValue<double>(reader["ToOdometer"]);
        }

        /// <summary>
        /// The delete and insert run as one command with the base's Transaction, so saving replaces
        /// any row with this Id and works the same for a new or an existing item; Id must be set
        /// beforehand because nothing here generates it.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "DELETE FROM DurationItems WHERE Id=@Id;INSERT INTO DurationItems (ID, CompanyID, UnitID, StatusNumber, DateTimeStart, DateTimeEnd, Duration, FromAddress, ToAddress, FromLat, FromLong, ToLat, ToLong, LocationHistoryIdStart, LocationHistoryIdEnd, DistanceInMiles, GallonsOfFuel, DistanceInKM, LitresOfFuel, Driver1Name, Driver2Name, VehicleReg, FromOdometer, ToOdometer) VALUES(@ID, @CompanyID, @UnitID, @StatusNumber, @DateTimeStart, @DateTimeEnd, @Duration, @FromAddress, @ToAddress, @FromLat, @FromLong, @ToLat, @ToLong, @LocationHistoryIdStart, @LocationHistoryIdEnd, @DistanceInMiles, @GallonsOfFuel, @DistanceInKM, @LitresOfFuel, @Driver1Name, @Driver2Name, @VehicleReg, @FromOdometer, @ToOdometer);";
                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
                    // The enum is stored as its integer value in StatusNumber, which
                    // LoadFromReader turns back into a status through
                    // EnumHelper.ParseUnitStatusType.
                    DatabaseCommand.Add(cmd.Parameters, "@StatusNumber", SqlDbType.Int).Value = status;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeStart", SqlDbType.DateTime).Value = startDate;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeEnd", SqlDbType.DateTime).Value = endTime;
                    DatabaseCommand.Add(cmd.Parameters, "@Duration", SqlDbType.Int).Value = durationInSeconds;
                    // Each address is stored as its lines joined by '|', as LoadFromReader splits
                    // them; the table holds at most 50 characters for each address.
                    DatabaseCommand.Add(cmd.Parameters, "@FromAddress", SqlDbType.NVarChar, 50).Value = fromAddress.ToPipedString();
                    DatabaseCommand.Add(cmd.Parameters, "@ToAddress", SqlDbType.NVarChar, 50).Value = toAddress.ToPipedString();
                    DatabaseCommand.Add(cmd.Parameters, "@FromLat", SqlDbType.Float).Value = fromAddress.GeoPoint.Lat;
                    DatabaseCommand.Add(cmd.Parameters, "@FromLong", SqlDbType.Float).Value = fromAddress.GeoPoint.Long;
                    DatabaseCommand.Add(cmd.Parameters, "@ToLat", SqlDbType.Float).Value = toAddress.GeoPoint.Lat;
                    DatabaseCommand.Add(cmd.Parameters, "@ToLong", SqlDbType.Float).Value = toAddress.GeoPoint.Long;
                    DatabaseCommand.Add(cmd.Parameters, "@LocationHistoryIdStart", SqlDbType.BigInt).Value = locationHistoryIdStart;
                    DatabaseCommand.Add(cmd.Parameters, "@LocationHistoryIdEnd", SqlDbType.BigInt).Value = locationHistoryIdEnd;
                    DatabaseCommand.Add(cmd.Parameters, "@DistanceInMiles", SqlDbType.Decimal).Value = miles;
                    DatabaseCommand.Add(cmd.Parameters, "@GallonsOfFuel", SqlDbType.Float).Value = gallonsOfFuel;
                    DatabaseCommand.Add(cmd.Parameters, "@DistanceInKM", SqlDbType.Decimal).Value = kiloMeters;
                    DatabaseCommand.Add(cmd.Parameters, "@LitresOfFuel", SqlDbType.Float).Value = litresOfFuel;
                    // Driver names and registration are sent as NVarChar sized 50, matching the
                    // VARCHAR(50) columns in CreateTableCommand.
                    DatabaseCommand.Add(cmd.Parameters, "@Driver1Name", SqlDbType.NVarChar, 50).Value = driverOne;
                    DatabaseCommand.Add(cmd.Parameters, "@Driver2Name", SqlDbType.NVarChar, 50).Value = driverTwo;
                    DatabaseCommand.Add(cmd.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = registration;
                    DatabaseCommand.Add(cmd.Parameters, "@FromOdometer", SqlDbType.Float).Value = fromOdometer;
                    DatabaseCommand.Add(cmd.Parameters, "@ToOdometer", SqlDbType.Float).Value = toOdometer;
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Column names here must match those read in LoadFromReader and written in Save; ID is the
        /// primary key, so the delete in Save is what lets the insert succeed for an item that
        /// already has a row.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE DurationItems (ID BIGINT NOT NULL,CompanyID INT NOT NULL,UnitID INT NOT NULL,StatusNumber INT,DateTimeStart DATETIME,DateTimeEnd DATETIME,Duration INT,FromAddress VARCHAR(50),ToAddress VARCHAR(50),FromLat FLOAT,FromLong FLOAT,ToLat FLOAT,ToLong FLOAT,LocationHistoryIdStart BIGINT,LocationHistoryIdEnd BIGINT,DistanceInMiles DECIMAL,GallonsOfFuel DOUBLE,DistanceInKM DECIMAL,LitresOfFuel DOUBLE,Driver1Name VARCHAR(50),Driver2Name VARCHAR(50),VehicleReg VARCHAR(50),FromOdometer DOUBLE,ToOdometer DOUBLE,PRIMARY KEY (Id))";
        }

        /// <summary>
        /// The index covers UnitID, DateTimeStart and DateTimeEnd, the columns that
        /// DurationItemCollection.Fill filters and orders by, along with StatusNumber.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_DurationItems_UnitId_StatusNumber_DateTimeStart_DateTimeEnd] ON [DurationItems] " +
                    "([UnitID] ASC" +
                    ",[DateTimeStart] ASC" +
                    ",[DateTimeEnd] ASC);";
        }

        /// <summary>
        /// Returns SQL text only, for the caller to run; with no WHERE clause it removes every row
        /// for all companies and units.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM DurationItems";
        }

        /// <summary>
        /// StartDate.ToString() on a nullable gives an empty string when there is no start, so
        /// these two Android methods do not throw for a missing start as the tooltips above do;
        /// Duration prints in TimeSpan form, e.g. 01:02:05.
        /// </summary>
        public string ToAndroidRouteSummaryToolTip()
        {
            return $"Date: {StartDate.ToString()}{Environment.NewLine}{Environment.NewLine}{fromAddress.ToMultiLineString}{Environment.NewLine}{Environment.NewLine}Duration: {Duration}{Environment.NewLine}Miles: {miles}{Environment.NewLine}Litres: {litresOfFuel}";
        }

        public string ToAndroidToolTip()
        {
            return $"Date: {StartDate.ToString()}{Environment.NewLine}{Environment.NewLine}{fromAddress.ToMultiLineString}{Environment.NewLine}{Environment.NewLine}Duration: {Duration}";
        }

        /// <summary>
        /// Names are joined with '/': "A" and "B" give "A/B", an empty first name with "B" gives
        /// "B", and two empty or null names give "Driver Not Available".
        /// </summary>
        public string ToAndroidTitle()
        {
            string title = "";
            if (string.IsNullOrEmpty(DriverOne) && string.IsNullOrEmpty(DriverTwo))
            {
                title = "Driver Not Available";
            }
            else
            {
                if (!string.IsNullOrEmpty(DriverOne))
                {
                    title = DriverOne;
                    if (!string.IsNullOrEmpty(DriverTwo))
                    {
                        title = $"{title}/{DriverTwo}";
                    }
                }
                else
                {
                    title = DriverTwo;
                }
            }
            return title;
        }
    }
}
