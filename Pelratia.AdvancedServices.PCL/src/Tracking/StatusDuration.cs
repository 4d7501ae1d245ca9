/*
 * Holds one row of the StatusDuration table: a unit's status period with start and end times,
 * addresses, speeds, durations and up to two tachograph drivers. Each value sits in a private
 * field that is shared by the notifying property setters, by LoadFromReader when a row is read and
 * by Save when a row is written. Fetch selects a row by ID and hands the command to the inherited
 * Fetch<StatusDuration>. Save replaces the row with the same ID. The static methods only return
 * SQL text for creating, indexing and clearing the table, which the caller runs before any Fetch
 * or Save. Both addresses must be set before calling Save or either tooltip method, because those
 * read them with no null check.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// One stored harsh acceleration or braking event for a unit: its start and end times, places,
    /// speeds and tachograph drivers, as one row of the StatusDuration table.
    /// </summary>
    public class StatusDuration : CompanyDataObject
    {
        /// <summary>
        /// Setters go through OnPropertyChanging, OnValidateProperty and OnPropertyChanged, but
        /// LoadFromReader writes these fields directly, so loading a row raises no change
        /// notifications.
        /// </summary>
        private int unitId;
        /// <summary>
        /// Vehicle registration, read from and written to the VehicleReg column rather than a
        /// column named after the property.
        /// </summary>
        private string registration;
        /// <summary>
        /// Start and end of the period, stored in the DateTimeStart and DateTimeEnd columns.
        /// </summary>
        private DateTime fromEventTime;
        private DateTime toEventTime;
        /// <summary>
        /// Built by LoadFromReader from four columns (FromAddress, FromPostcode, FromLat,
        /// FromLong); Save reads it with no null check, so a new object needs it set before saving.
        /// </summary>
        private Address fromAddress;
        private Address toAddress;
        private string driver1Name;
        private string driver1CardId;
        /// <summary>
        /// Stored in the Tacho_Driver1ID column, while the driver's name and card ID use columns
        /// without that prefix.
        /// </summary>
        private int driver1Id;
        private string driver2Name;
        private string driver2CardId;
        private int driver2Id;
        /// <summary>
        /// Location history IDs for the first and last positions of the period, kept as long to
        /// match the BIGINT columns.
        /// </summary>
        private long locationHistoryIdStart;
        private long locationHistoryIdEnd;
        /// <summary>
        /// Miles-per-hour and km/h speeds are held side by side; nothing in this class converts one
        /// into the other, so setting FromMph leaves FromKmph unchanged.
        /// </summary>
        private decimal fromMph;
        private decimal toMph;
        private decimal fromKmph;
        private decimal toKmph;
        /// <summary>
        /// Stored and shown as a bare integer; this class attaches no unit to it.
        /// </summary>
        private int duration;
        /// <summary>
        /// Raw status code from the StatusNumber column; Status is derived from it on each read.
        /// </summary>
        private int statusNumber;

        public int UnitId
        {
            get { return unitId; }

            set
            {
                // OnPropertyChanging gates the whole update: when it returns false the field keeps
                // its old value and neither validation nor the change notification runs. Every
                // setter in this class follows the same pattern.
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    // Validation runs after the field is assigned, so it sees the new value, and
                    // the change notification follows only after validation has run.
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

        public DateTime FromEventTime
        {
            get { return fromEventTime; }

            set
            {
                if (OnPropertyChanging(fromEventTime, value))
                {
                    fromEventTime = value;
                    OnValidateProperty("FromEventTime");
                    OnPropertyChanged("FromEventTime");
                }
            }
        }

        public DateTime ToEventTime
        {
            get { return toEventTime; }

            set
            {
                if (OnPropertyChanging(toEventTime, value))
                {
                    toEventTime = value;
                    OnValidateProperty("ToEventTime");
                    OnPropertyChanged("ToEventTime");
                }
            }
        }

        /// <summary>
        /// The setter replaces the whole Address; changing a member through the getter, such as
        /// FromAddress.Postcode, goes through none of this class's change hooks.
        /// </summary>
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

        public Address ToAddress
        {
            get { return toAddress; }

            set
            {
                if (OnPropertyChanging(toAddress, value))
                {
                    toAddress = value;
                    OnValidateProperty("ToAddress");
                    OnPropertyChanged("ToAddress");
                }
            }
        }

        public string Driver1Name
        {
            get { return driver1Name; }

            set
            {
                if (OnPropertyChanging(driver1Name, value))
                {
                    driver1Name = value;
                    OnValidateProperty("Driver1Name");
                    OnPropertyChanged("Driver1Name");
                }
            }
        }

        public string Driver1CardId
        {
            get { return driver1CardId; }

            set
            {
                if (OnPropertyChanging(driver1CardId, value))
                {
                    driver1CardId = value;
                    OnValidateProperty("Driver1CardId");
                    OnPropertyChanged("Driver1CardId");
                }
            }
        }

        public int Driver1Id
        {
            get { return driver1Id; }

            set
            {
                if (OnPropertyChanging(driver1Id, value))
                {
                    driver1Id = value;
                    OnValidateProperty("Driver1Id");
                    OnPropertyChanged("Driver1Id");
                }
            }
        }

        public string Driver2Name
        {
            get { return driver2Name; }

            set
            {
                if (OnPropertyChanging(driver2Name, value))
                {
                    driver2Name = value;
                    OnValidateProperty("Driver2Name");
                    OnPropertyChanged("Driver2Name");
                }
            }
        }

        public string Driver2CardId
        {
            get { return driver2CardId; }

            set
            {
                if (OnPropertyChanging(driver2CardId, value))
                {
                    driver2CardId = value;
                    OnValidateProperty("Driver2CardId");
                    OnPropertyChanged("Driver2CardId");
                }
            }
        }

        public int Driver2Id
        {
            get { return driver2Id; }

            set
            {
                if (OnPropertyChanging(driver2Id, value))
                {
                    driver2Id = value;
                    OnValidateProperty("Driver2Id");
                    OnPropertyChanged("Driver2Id");
                }
            }
        }

        public long LocationHistoryIdStart
        {
            get { return locationHistoryIdStart; }

            set
            {
                if (OnPropertyChanging(locationHistoryIdStart, value))
                {
                    locationHistoryIdStart = value;
                    OnValidateProperty("LocationHistoryIdStart");
                    OnPropertyChanged("LocationHistoryIdStart");
                }
            }
        }

        public long LocationHistoryIdEnd
        {
            get { return locationHistoryIdEnd; }

            set
            {
                if (OnPropertyChanging(locationHistoryIdEnd, value))
                {
                    locationHistoryIdEnd = value;
                    OnValidateProperty("LocationHistoryIdEnd");
                    OnPropertyChanged("LocationHistoryIdEnd");
                }
            }
        }

        public decimal FromMph
        {
            get { return fromMph; }

            set
            {
                if (OnPropertyChanging(fromMph, value))
                {
                    fromMph = value;
                    OnValidateProperty("FromMph");
                    OnPropertyChanged("FromMph");
                }
            }
        }

        public decimal ToMph
        {
            get { return toMph; }

            set
            {
                if (OnPropertyChanging(toMph, value))
                {
                    toMph = value;
                    OnValidateProperty("ToMph");
                    OnPropertyChanged("ToMph");
                }
            }
        }

        public decimal FromKmph
        {
            get { return fromKmph; }

            set
            {
                if (OnPropertyChanging(fromKmph, value))
                {
                    fromKmph = value;
                    OnValidateProperty("FromKmph");
                    OnPropertyChanged("FromKmph");
                }
            }
        }

        public decimal ToKmph
        {
            get { return toKmph; }

            set
            {
                if (OnPropertyChanging(toKmph, value))
                {
                    toKmph = value;
                    OnValidateProperty("ToKmph");
                    OnPropertyChanged("ToKmph");
                }
            }
        }

        public int Duration
        {
            get { return duration; }

            set
            {
                if (OnPropertyChanging(duration, value))
                {
                    duration = value;
                    OnValidateProperty("Duration");
                    OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// Changing StatusNumber also changes the derived Status, but only a "StatusNumber"
        /// notification is raised, not one for "Status".
        /// </summary>
        public int StatusNumber
        {
            get { return statusNumber; }

            set
            {
                if (OnPropertyChanging(statusNumber, value))
                {
                    statusNumber = value;
                    OnValidateProperty("StatusNumber");
                    OnPropertyChanged("StatusNumber");
                }
            }
        }

        /// <summary>
        /// Status number 37 maps to HarshAcceleration and 38 to HarshDeceleration; any other number
        /// falls through to IsPowered. StatusDurationCollection.Fill filters on the same two
        /// numbers, so they must change together.
        /// </summary>
        public UnitStatusType Status
        {
            // For example, StatusNumber 38 gives HarshDeceleration, while a new object whose
            // StatusNumber is still 0 reports IsPowered.
            get { return StatusNumber == 37 ? UnitStatusType.HarshAcceleration : StatusNumber == 38 ? UnitStatusType.HarshDeceleration : UnitStatusType.IsPowered; }
        }

        public string StartSpeed
        {
            // Speeds are formatted with the current culture, for example "32.5 MPH / 52.3 KMPH".
            get { return String.Format("{0} MPH / {1} KMPH", fromMph, fromKmph); }
        }

        /// <summary>
        /// Same format as StartSpeed but built from the end speeds, so toMph 0 and toKmph 0 give "0
        /// MPH / 0 KMPH". Both properties read the fields directly.
        /// </summary>
        public string EndSpeed
        {
            get { return String.Format("{0} MPH / {1} KMPH", toMph, toKmph); }
        }


        /// <summary>
        /// Throws if FromAddress is null; LoadFromReader always builds one, but a new object that
        /// never had it set has none.
        /// </summary>
        public string ToToolTip()
        {
            // Two parts: the date as formatted by DateFunctions.DateTimeString, a newline, then
            // the address's multi-line text.
            return DateFunctions.DateTimeString(FromEventTime) + Environment.NewLine + FromAddress.ToMultiLineString;
        }

        /// <summary>
        /// Returns whatever Fetch&lt;StatusDuration&gt; yields for the given ID; the row is read
        /// through LoadFromReader.
        /// </summary>
        public static StatusDuration Fetch(long id)
        {             
            // The command is disposed when the using block ends, whether Fetch<StatusDuration>
            // returns a value or throws.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = @"SELECT * FROM StatusDuration WHERE ID=@ID";
                // The ID is bound as BigInt to match the ID BIGINT column and the long Id that
                // Save writes.
                DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = id;
                // No transaction is passed here, unlike Save, which hands its Transaction to the
                // command.
                return Fetch<StatusDuration>(cmd);
            }
        }

        /// <summary>
        /// Column names here must match both the INSERT in Save and the CREATE TABLE statement.
        /// DataField.GetValue is relied on to turn database nulls into usable values.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            // Id and CompanyId are set through the inherited properties, while every other value
            // goes straight into a field.
            Id = DataField.GetValue<long>(reader["ID"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            unitId = DataField.GetValue<int>(reader["UnitID"]);
            // Loading the status number is enough for Status to reflect the row, since Status is
            // computed from it.
            statusNumber = DataField.GetValue<int>(reader["StatusNumber"]);
            fromEventTime = DataField.GetValue<DateTime>(reader["DateTimeStart"]);
            locationHistoryIdStart = DataField.GetValue<long>(reader["LocationHistoryIDStart"]);
            toEventTime = DataField.GetValue<DateTime>(reader["DateTimeEnd"]);
            locationHistoryIdEnd = DataField.GetValue<long>(reader["LocationHistoryIDEnd"]);
            // The address lines are stored as one string joined by '|' and split back into lines
            // here. A null FromAddress column would throw on Split unless GetValue<string> returns
            // a non-null value.
            fromAddress = new Address(DataField.GetValue<string>(reader["FromAddress"]).Split('|')); 
            // Postcode and coordinates live in their own columns, so they are set after the
            // address lines are split.
            fromAddress.Postcode = DataField.GetValue<string>(reader["FromPostcode"]);
            // The coordinates are written into the GeoPoint that the newly built Address carries,
            // not into a separate point object.
            fromAddress.GeoPoint.Lat = DataField.GetValue<double>(reader["FromLat"]);
            fromAddress.GeoPoint.Long = DataField.GetValue<double>(reader["FromLong"]);
            // The destination address is rebuilt the same way as the start address: split lines
            // first, then postcode and coordinates.
            toAddress = new Address(DataField.GetValue<string>(reader["ToAddress"]).Split('|')); 
            toAddress.Postcode = DataField.GetValue<string>(reader["ToPostcode"]);
            toAddress.GeoPoint.Lat = DataField.GetValue<double>(reader["ToLat"]);
            toAddress.GeoPoint.Long = DataField.GetValue<double>(reader["ToLong"]);
            // Each driver's ID, name and card ID come from separate columns, so one driver can
            // have a name with no card ID, or the reverse.
            duration = DataField.GetValue<int>(reader["Duration"]);
            driver1Id = DataField.GetValue<int>(reader["Tacho_Driver1ID"]);
            driver1Name = DataField.GetValue<string>(reader["Driver1Name"]);
            driver1CardId = DataField.GetValue<string>(reader["Driver1CardID"]);
            driver2Id = DataField.GetValue<int>(reader["Tacho_Driver2ID"]);
            driver2Name = DataField.GetValue<string>(reader["Driver2Name"]);
            driver2CardId = DataField.GetValue<string>(reader["Driver2CardID"]);
            // The registration is filled from VehicleReg, the same column Save writes it to.
            registration = DataField.GetValue<string>(reader["VehicleReg"]);
            // The column names use upper-case MPH and KMPH, unlike the field names, and must match
            // Save's INSERT column list.
            fromMph = DataField.GetValue<decimal>(reader["FromMPH"]);
            fromKmph = DataField.GetValue<decimal>(reader["FromKMPH"]);
            toMph = DataField.GetValue<decimal>(reader["ToMPH"]);
            toKmph = DataField.GetValue<decimal>(reader["ToKMPH"]);
        }

        /// <summary>
        /// Saving works as an upsert: any row with this ID is deleted and then inserted again, both
        /// in one command, so a save never fails on a duplicate key. It runs under the object's
        /// Transaction when there is one.
        /// </summary>
        public override void Save()
        {
            // The catch only rethrows, so any exception from building or running the command still
            // reaches the caller.
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // The DELETE and the INSERT are two statements in one command text, sent in a
                    // single ExecuteNonQuery call. Saving an object with Id 5 removes any existing
                    // row 5 and then writes it again; if there is no row 5, the DELETE affects no
                    // rows and the INSERT still runs. The INSERT's column list and VALUES list are
                    // matched by position, so they must stay in the same order.
                    cmd.CommandText = @"DELETE FROM StatusDuration WHERE ID=@ID;" +
                                      @"INSERT INTO StatusDuration (ID, CompanyID, UnitID, StatusNumber, DateTimeStart, LocationHistoryIDStart, DateTimeEnd, LocationHistoryIDEnd, FromAddress, FromPostcode, FromLat, FromLong, ToAddress, ToPostcode, ToLat, ToLong, Duration, Tacho_Driver1ID, Driver1Name, Driver1CardID, Tacho_Driver2ID, Driver2Name, Driver2CardID, VehicleReg, FromMPH, FromKMPH, ToMPH, ToKMPH) VALUES(@ID, @CompanyID, @UnitID, @StatusNumber, @DateTimeStart, @LocationHistoryIDStart, @DateTimeEnd, @LocationHistoryIDEnd, @FromAddress, @FromPostcode, @FromLat, @FromLong, @ToAddress, @ToPostcode, @ToLat, @ToLong, @Duration, @Tacho_Driver1ID, @Driver1Name, @Driver1CardID, @Tacho_Driver2ID, @Driver2Name, @Driver2CardID, @VehicleReg, @FromMPH, @FromKMPH, @ToMPH, @ToKMPH);";

                    // Parameter names must match the placeholders in the INSERT text exactly.
                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    // CompanyId comes from the inherited property, the same one LoadFromReader
                    // sets.
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.Int).Value = unitId;
                    DatabaseCommand.Add(cmd.Parameters, "@StatusNumber", SqlDbType.Int).Value = statusNumber;
                    // Both event times are bound as SqlDbType.DateTime, matching the DATETIME
                    // columns.
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeStart", SqlDbType.DateTime).Value = fromEventTime;
                    DatabaseCommand.Add(cmd.Parameters, "@LocationHistoryIDStart", SqlDbType.BigInt).Value = locationHistoryIdStart;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeEnd", SqlDbType.DateTime).Value = toEventTime;
                    DatabaseCommand.Add(cmd.Parameters, "@LocationHistoryIDEnd", SqlDbType.BigInt).Value = locationHistoryIdEnd;
                    // The address lines are stored joined by '|', as LoadFromReader splits them.
                    DatabaseCommand.Add(cmd.Parameters, "@FromAddress", SqlDbType.NVarChar, 50).Value = fromAddress.ToPipedString();
                    // The postcode and coordinates are stored apart from the piped address lines,
                    // mirroring how LoadFromReader sets them after the split.
                    DatabaseCommand.Add(cmd.Parameters, "@FromPostcode", SqlDbType.NVarChar, 50).Value = fromAddress.Postcode;
                    // Latitude and longitude are bound as Float, matching the FLOAT columns and
                    // the double values LoadFromReader reads back.
                    DatabaseCommand.Add(cmd.Parameters, "@FromLat", SqlDbType.Float).Value = fromAddress.GeoPoint.Lat;
                    DatabaseCommand.Add(cmd.Parameters, "@FromLong", SqlDbType.Float).Value = fromAddress.GeoPoint.Long;
                    // The destination address is read through the ToAddress property and the start
                    // address through its field; both return the same stored object.
                    DatabaseCommand.Add(cmd.Parameters, "@ToAddress", SqlDbType.NVarChar, 50).Value = ToAddress.ToPipedString();
                    DatabaseCommand.Add(cmd.Parameters, "@ToPostcode", SqlDbType.NVarChar, 50).Value = ToAddress.Postcode;
                    DatabaseCommand.Add(cmd.Parameters, "@ToLat", SqlDbType.Float).Value = toAddress.GeoPoint.Lat;
                    DatabaseCommand.Add(cmd.Parameters, "@ToLong", SqlDbType.Float).Value = toAddress.GeoPoint.Long;
                    // Duration is written as the plain int held in the field.
                    DatabaseCommand.Add(cmd.Parameters, "@Duration", SqlDbType.Int).Value = duration;
                    DatabaseCommand.Add(cmd.Parameters, "@Tacho_Driver1ID", SqlDbType.Int).Value = driver1Id;
                    // Text values are bound with a size of 50, the same width the table gives
                    // these columns as VARCHAR(50).
                    DatabaseCommand.Add(cmd.Parameters, "@Driver1Name", SqlDbType.NVarChar, 50).Value = driver1Name;
                    DatabaseCommand.Add(cmd.Parameters, "@Driver1CardID", SqlDbType.NVarChar, 50).Value = driver1CardId;
                    DatabaseCommand.Add(cmd.Parameters, "@Tacho_Driver2ID", SqlDbType.Int).Value = driver2Id;
                    DatabaseCommand.Add(cmd.Parameters, "@Driver2Name", SqlDbType.NVarChar, 50).Value = driver2Name;
                    DatabaseCommand.Add(cmd.Parameters, "@Driver2CardID", SqlDbType.NVarChar, 50).Value = driver2CardId;
                    // The registration goes to VehicleReg, the column LoadFromReader reads it back
                    // from.
                    DatabaseCommand.Add(cmd.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = registration;
                    // Speeds use SqlDbType.Decimal with no precision or scale given, so the
                    // provider's defaults decide any rounding.
                    DatabaseCommand.Add(cmd.Parameters, "@FromMPH", SqlDbType.Decimal).Value = fromMph;
                    DatabaseCommand.Add(cmd.Parameters, "@FromKMPH", SqlDbType.Decimal).Value = fromKmph;
                    DatabaseCommand.Add(cmd.Parameters, "@ToMPH", SqlDbType.Decimal).Value = toMph;
                    DatabaseCommand.Add(cmd.Parameters, "@ToKMPH", SqlDbType.Decimal).Value = toKmph;

                    // Both statements run through DatabaseCommand.ExecuteNonQuery together with
                    // the object's Transaction.
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" resets the exception's stack trace to this line.
                throw e;
            }
        }

        /// <summary>
        /// Schema for the local table. The primary key is ID only, which is why Save deletes by ID
        /// before inserting.
        /// </summary>
        public static string CreateTableCommand()
        {
            // Only ID, CompanyID and UnitID are NOT NULL; every other column accepts nulls,
            // although Save always supplies a value for each one.
            return @"CREATE TABLE StatusDuration (ID BIGINT NOT NULL,CompanyID INT NOT NULL,UnitID INT NOT NULL,StatusNumber INT,DateTimeStart DATETIME,LocationHistoryIdStart BIGINT,DateTimeEnd DATETIME,LocationHistoryIdEnd BIGINT,FromAddress VARCHAR(50),FromPostcode VARCHAR(50),FromLat FLOAT,FromLong FLOAT,ToAddress VARCHAR(50),ToPostcode VARCHAR(50),ToLat FLOAT,ToLong FLOAT,Duration INT,Tacho_Driver1ID INT,Driver1Name VARCHAR(50),Driver1CardID VARCHAR(50),Tacho_Driver2ID INT,Driver2Name VARCHAR(50),Driver2CardID VARCHAR(50),VehicleReg VARCHAR(50),FromMPH DECIMAL,FromKMPH DECIMAL,ToMPH DECIMAL,ToKMPH DECIMAL,PRIMARY KEY (Id))";
        }

        /// <summary>
        /// Returns SQL text only; it must run after CreateTableCommand's statement, because the
        /// index is defined on the StatusDuration table.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            // The index covers Fill's WHERE columns in the order UnitID, DateTimeStart,
            // StatusNumber, so filtering by unit and start date can use the index.
            return @"CREATE INDEX [IX_StatusDuration_UnitId_DateTimeStart_StatusNumber] ON [StatusDuration] ([UnitID] ASC,[DateTimeStart] ASC, [StatusNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every row but leaves the table and its index in place, so Save and Fetch
            // keep working afterwards.
            return @"DELETE FROM StatusDuration";
        }
        /// <summary>
        /// Multi-line text with blank lines between the date, the address and the duration and
        /// speed block. The date uses the current culture's default format.
        /// </summary>
        public string ToAndroidToolTip()
        {            
            // The output ends with a trailing newline. For example, with Duration 120 and start
            // speeds 30 and 48 it reads "Date: …", a blank line, the address lines, a blank line,
            // then "Duration: 120", "Start Speed: 30 MPH / 48 KMPH" and the end speed. Like
            // ToToolTip, it throws if FromAddress is null.
            return ("Date: " + fromEventTime.ToString() + Environment.NewLine + Environment.NewLine +
                        FromAddress.ToMultiLineString + Environment.NewLine + Environment.NewLine +
                        "Duration: " + Duration.ToString() + Environment.NewLine +
                        "Start Speed: " + StartSpeed + Environment.NewLine +
                        "End Speed: " + EndSpeed + Environment.NewLine);
        }

        /// <summary>
        /// Builds a "Driver1/Driver2" title, or just one name when only one is present, or "Driver
        /// Not Available" when both are null or empty.
        /// </summary>
        public string ToAndroidTitle()
        {
            // Starts empty, but each of the three branches below assigns it, so the empty string
            // is never returned.
            string driverNames = "";
                    if (string.IsNullOrEmpty(Driver1Name) &&
                        string.IsNullOrEmpty(Driver2Name))
                        {
                            driverNames = "Driver Not Available";
                        }
                        else if (!string.IsNullOrEmpty(Driver1Name))
                        {
                            driverNames = Driver1Name;

                            // With Driver1Name "A" and Driver2Name "B" the result is "A/B"; with
                            // Driver2Name empty it is just "A".
                            if (!string.IsNullOrEmpty(Driver2Name))
                            {
                                driverNames = driverNames + "/" + Driver2Name;
                            }
                        }
                        else
                        {
                            // Reached only when Driver1Name is empty and Driver2Name is not.
                            driverNames = Driver2Name;
                        }
        // Returns the built title; null and empty names are both treated as missing, so a blank
        // name never yields a lone "/".
        return driverNames;
        }
    }
}
