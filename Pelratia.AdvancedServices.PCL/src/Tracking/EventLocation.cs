/*
 * Represents a banded driving event for a unit, with its time, band number, six band interval
 * counts, speeds, address and drivers. LoadFromReader maps the columns of an EventLocation row
 * onto the fields. Fetch and EventLocationCollection.Fill select those rows by id or by unit, band
 * and time range. Save writes the object back by deleting any row with the same ID and inserting
 * it again. Status, Duration, Header and the tooltip and title methods derive display text from
 * the band number and intervals.
 */
using System;
using System.Runtime.Serialization;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using System.Data;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Marked both for data contract serialization, keeping shared references through IsReference,
    /// and for binary serialization through Serializable.
    /// </summary>
    [DataContract(IsReference = true), Serializable]
    public class EventLocation : CompanyDataObject
	{
		#region Properties 

		private int unitId;

		[DataMember]
		public int UnitId
		{
			get { return unitId; }
			set
			{
				// The value is only stored, validated and announced when OnPropertyChanging
				// returns true. The same guarded order repeats for every settable property below.
				if (OnPropertyChanging(unitId, value))
				{
					unitId = value;
					OnValidateProperty("UnitId");
					OnPropertyChanged("UnitId");
				}
			}
		}

        private BandedField bandNumber;

        [DataMember]
        public BandedField BandNumber
        {
            get { return bandNumber; }
            set
            {
                if (OnPropertyChanging(bandNumber, value))
                {
                    bandNumber = value;
                    OnValidateProperty("BandNumber");
                    OnPropertyChanged("BandNumber");
                }
            }
        }

		private string registration;

		[DataMember]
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

		private DateTime eventTime;

		[DataMember]
		public DateTime EventTime
		{
			get { return eventTime; }
			set
			{
				if (OnPropertyChanging(eventTime, value))
				{
					eventTime = value;
					OnValidateProperty("EventTime");
					OnPropertyChanged("EventTime");
				}
			}
		}

        public string StartedString
        {
            // Converts the stored time to local time and keeps only the time of day, so the date
            // is dropped. ToLocalTime treats a value of Unspecified kind as UTC.
            get { return eventTime.ToLocalTime().TimeOfDay.ToString(); }
        }

        private Address atAddress;

        [DataMember]
        public Address AtAddress
        {
            get { return atAddress; }
            set
            {
                if (OnPropertyChanging(atAddress, value))
                {
                    atAddress = value;
                    OnValidateProperty("AtAddress");
                    OnPropertyChanged("AtAddress");
                }
            }
        }

		private string driverOne;

		[DataMember]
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

		private string driverTwo;

		[DataMember]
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

		private int bandInterval0;

		[DataMember]
		public int BandInterval0
		{
			get { return bandInterval0; }
			set
			{
				if (OnPropertyChanging(bandInterval0, value))
				{
					bandInterval0 = value;
					OnValidateProperty("BandInterval0");
					OnPropertyChanged("BandInterval0");
				}
			}
		}

		private int bandInterval1;

		[DataMember]
		public int BandInterval1
		{
			get { return bandInterval1; }
			set
			{
				if (OnPropertyChanging(bandInterval1, value))
				{
					bandInterval1 = value;
					OnValidateProperty("BandInterval1");
					OnPropertyChanged("BandInterval1");
				}
			}
		}

		private int bandInterval2;

		[DataMember]
		public int BandInterval2
		{
			get { return bandInterval2; }
			set
			{
				if (OnPropertyChanging(bandInterval2, value))
				{
					bandInterval2 = value;
					OnValidateProperty("BandInterval2");
					OnPropertyChanged("BandInterval2");
				}
			}
		}

		private int bandInterval3;

		[DataMember]
		public int BandInterval3
		{
			get { return bandInterval3; }
			set
			{
				if (OnPropertyChanging(bandInterval3, value))
				{
					bandInterval3 = value;
					OnValidateProperty("BandInterval3");
					OnPropertyChanged("BandInterval3");
				}
			}
		}

		private int bandInterval4;

		[DataMember]
		public int BandInterval4
		{
			get { return bandInterval4; }
			set
			{
				if (OnPropertyChanging(bandInterval4, value))
				{
					bandInterval4 = value;
					OnValidateProperty("BandInterval4");
					OnPropertyChanged("BandInterval4");
				}
			}
		}
		private int bandInterval5;

		[DataMember]
		public int BandInterval5
		{
			get { return bandInterval5; }
			set
			{
				if (OnPropertyChanging(bandInterval5, value))
				{
					bandInterval5 = value;
					OnValidateProperty("BandInterval5");
					OnPropertyChanged("BandInterval5");
				}
			}
		}

		private long locationhistoryId;

		[DataMember]
		public long LocationhistoryId
		{
			get { return locationhistoryId; }
			set
			{
				if (OnPropertyChanging(locationhistoryId, value))
				{
					locationhistoryId = value;
					OnValidateProperty("LocationhistoryId");
					OnPropertyChanged("LocationhistoryId");
				}
			}
		}

        private Speed speed;

        [DataMember]
        public Speed Speed
        {
            get { return speed; }
            set
            {
                if (OnPropertyChanging(speed, value))
                {
                    speed = value;
                    OnValidateProperty("Speed");
                    OnPropertyChanged("Speed");
                }
            }
        }

		/// <summary>
		/// Only the acceleration, deceleration and speed bands map to their own status. Every other
		/// band value, including the default, falls through to IsPowered.
		/// </summary>
		public UnitStatusType Status
		{
			get 
			{
                if (bandNumber == BandedField.Acceleration)
                {
                    return UnitStatusType.HarshAcceleration;
                }
                else if(bandNumber == BandedField.Deceleration)
                {
                    return UnitStatusType.HarshDeceleration;
                }
                else if(bandNumber == BandedField.Speed)
                {
                    return UnitStatusType.Overspeed;
                }
                else
                {
                    return UnitStatusType.IsPowered;
                }
			}
		}

		/// <summary>
		/// For speed, acceleration and deceleration bands, the duration in seconds is the sum of
		/// the fifth and sixth interval fields; for any other band it is zero. For example,
		/// intervals of 75 and 20 give 95 seconds, which is 00:01:35.
		/// </summary>
		public TimeSpan Duration
		{
			get 
			{
				int duration = 0;
				switch(bandNumber)
				{
                    case BandedField.Speed:
                    case BandedField.Acceleration:
                    case BandedField.Deceleration:
						duration = bandInterval4 + bandInterval5 ;
						break;
					default:
						break;
				}

				return TimeSpan.FromSeconds(duration);
			}
		}

        private Speed speedMax;

        [DataMember]
        public Speed SpeedMax
        {
            get { return speedMax; }
            set
            {
                if (OnPropertyChanging(speedMax, value))
                {
                    speedMax = value;
                    OnValidateProperty("SpeedMax");
                    OnPropertyChanged("SpeedMax");
                }
            }
        }

        private Speed speedMin;

        [DataMember]
        public Speed SpeedMin
        {
            get { return speedMin; }
            set
            {
                if (OnPropertyChanging(speedMin, value))
                {
                    speedMin = value;
                    OnValidateProperty("SpeedMin");
                    OnPropertyChanged("SpeedMin");
                }
            }
        }

		#endregion Properties

		#region Initialise / Construct / Destruct
  
        /// <summary>
        /// Reference fields start non-null so Save and the display methods can read them straight
        /// away. LoadFromReader writes speed values into these existing Speed objects rather than
        /// creating new ones.
        /// </summary>
        public EventLocation()
        {
            registration = "";
            atAddress = new Address();
            speed = new Speed();
            driverOne = "";
            driverTwo = "";
            speedMax = new Speed();
            speedMin = new Speed();
        }

		#endregion Initialise / Construct / Destruct

        public string ToToolTip()
        {
            // Gives the formatted date and time on one line, followed by the address in its
            // multi-line form.
            return DateFunctions.DateTimeString(EventTime) + Environment.NewLine + AtAddress.ToMultiLineString;
        }

        private string header;
        
        public string Header
        {
            get
            {
               // The text is built on the first read and then kept in the field. A Duration of 95
               // seconds gives "1 Minutes 35 Seconds " with a trailing space. A zero Duration
               // leaves the field empty, so this check passes again and the text is rebuilt on
               // every read. Only the hours, minutes and seconds parts of the TimeSpan are shown.
               if (string.IsNullOrEmpty(header))
                {
                    header = "";
                    if (Duration.Hours > 0)
                    {
                        header += Duration.Hours.ToString() + " Hours ";
                    }
                    if (Duration.Minutes > 0)
                    {
                        header += Duration.Minutes.ToString() + " Minutes ";
                    }
                    if (Duration.Seconds > 0)
                    {
                        header += Duration.Seconds.ToString() + " Seconds ";
                    }
                }

                return header;
            }
        }

        public static EventLocation Fetch(long id)
        {
            using (var command = DatabaseCommand.Create())
            {
                // The id is bound as a BigInt parameter instead of being placed in the SQL text.
                command.CommandText = "SELECT * FROM EventLocation WHERE ID=@ID";
                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = id;
                return Fetch<EventLocation>(command);
            }
        }
 
        /// <summary>
        ///  Load the data from the reader into this object.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
			// Fields are written directly and bypass the setters, so loading a row raises no
			// change or validation notifications.
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			unitId = DataField.GetValue<int>(reader["UnitID"]);
			registration = DataField.GetValue<string>(reader["VehicleReg"]);
			// The band is stored as an integer and converted back to BandedField here. Save writes
			// the enum into an Int parameter, so the two stay in step.
			bandNumber = EnumHelper.ParseBandedField(DataField.GetValue<int>(reader["BandNumber"]));
			// The value is set on the Speed object created by the constructor, which must
			// therefore already exist; the same holds for SpeedMax and SpeedMin below.
			speed.Value = DataField.GetValue<int>(reader["Speed"]);
			bandInterval0 = DataField.GetValue<int>(reader["Band0Interval"]);
			bandInterval1 = DataField.GetValue<int>(reader["Band1Interval"]);
			bandInterval2 = DataField.GetValue<int>(reader["Band2Interval"]);
			bandInterval3 = DataField.GetValue<int>(reader["Band3Interval"]);
			bandInterval4 = DataField.GetValue<int>(reader["Band4Interval"]);
			bandInterval5 = DataField.GetValue<int>(reader["Band5Interval"]);
			locationhistoryId = DataField.GetValue<long>(reader["LocationHistoryId"]);
			eventTime = DataField.GetValue<DateTime>(reader["EventTime"]);
			// The address is stored as one pipe-separated string and split back into its parts.
			// Save joins it with ToPipedString, while the coordinates travel in their own columns.
			atAddress = new Address(DataField.GetValue<string>(reader["AtAddress"]).Split('|'));
			atAddress.GeoPoint.Lat = DataField.GetValue<double>(reader["AtLat"]);
			atAddress.GeoPoint.Long = DataField.GetValue<double>(reader["AtLong"]);
			driverOne = DataField.GetValue<string>(reader["Driver1Name"]);
			driverTwo = DataField.GetValue<string>(reader["Driver2Name"]);
			speedMax.Value = DataField.GetValue<int>(reader["SpeedMax"]);
			speedMin.Value = DataField.GetValue<int>(reader["SpeedMin"]);
        }
 
        /// <summary>
        /// Save the data in this object to the database.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    // Running a delete and then an insert in one batch acts as an upsert keyed on
                    // ID, so saving an existing event replaces every column. The command runs
                    // under the object's Transaction.
                    command.CommandText = "DELETE FROM EventLocation WHERE Id=@Id;" +
                                       "INSERT INTO EventLocation (ID, CompanyID, UnitID, VehicleReg, BandNumber, Speed, Band0Interval, Band1Interval, Band2Interval, Band3Interval, Band4Interval, Band5Interval, LocationHistoryId, EventTime, AtAddress, AtLat, AtLong, Driver1Name, Driver2Name, SpeedMax, SpeedMin) " +
																	  "VALUES(@ID, @CompanyID, @UnitID, @VehicleReg, @BandNumber, @Speed, @Band0Interval, @Band1Interval, @Band2Interval, @Band3Interval, @Band4Interval, @Band5Interval, @LocationHistoryId, @EventTime, @AtAddress, @AtLat, @AtLong, @Driver1Name, @Driver2Name, @SpeedMax, @SpeedMin);";

					DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = unitId;
					DatabaseCommand.Add(command.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = registration;
					DatabaseCommand.Add(command.Parameters, "@BandNumber", SqlDbType.Int).Value = bandNumber;
					DatabaseCommand.Add(command.Parameters, "@Speed", SqlDbType.Int).Value = speed.Value;
					DatabaseCommand.Add(command.Parameters, "@Band0Interval", SqlDbType.Int).Value = bandInterval0;
					DatabaseCommand.Add(command.Parameters, "@Band1Interval", SqlDbType.Int).Value = bandInterval1;
					DatabaseCommand.Add(command.Parameters, "@Band2Interval", SqlDbType.Int).Value = bandInterval2;
					DatabaseCommand.Add(command.Parameters, "@Band3Interval", SqlDbType.Int).Value = bandInterval3;
					DatabaseCommand.Add(command.Parameters, "@Band4Interval", SqlDbType.Int).Value = bandInterval4;
					DatabaseCommand.Add(command.Parameters, "@Band5Interval", SqlDbType.Int).Value = bandInterval5;
					DatabaseCommand.Add(command.Parameters, "@LocationHistoryId", SqlDbType.BigInt).Value = locationhistoryId;
					DatabaseCommand.Add(command.Parameters, "@EventTime", SqlDbType.DateTime).Value = eventTime;
					// The piped address and both driver names are sent as NVarChar of size 50. The
					// table defines those columns as VARCHAR(50).
					DatabaseCommand.Add(command.Parameters, "@AtAddress", SqlDbType.NVarChar, 50).Value = atAddress.ToPipedString();
					DatabaseCommand.Add(command.Parameters, "@AtLat", SqlDbType.Float).Value = atAddress.GeoPoint.Lat;
					DatabaseCommand.Add(command.Parameters, "@AtLong", SqlDbType.Float).Value = atAddress.GeoPoint.Long;
					DatabaseCommand.Add(command.Parameters, "@Driver1Name", SqlDbType.NVarChar, 50).Value = driverOne;
					DatabaseCommand.Add(command.Parameters, "@Driver2Name", SqlDbType.NVarChar, 50).Value = driverTwo;
					DatabaseCommand.Add(command.Parameters, "@SpeedMax", SqlDbType.Int).Value = speedMax.Value;
					DatabaseCommand.Add(command.Parameters, "@SpeedMin", SqlDbType.Int).Value = speedMin.Value;

                    // Execute the query.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Creation command for the table.
        /// </summary>
        public static string CreateTableCommand() 
        {
            // The columns match the insert in Save. ID is the primary key, which is why Save
            // deletes before it inserts.
            return "CREATE TABLE EventLocation (ID BIGINT NOT NULL,CompanyID INT NOT NULL,UnitID INT NOT NULL,VehicleReg VARCHAR(50),BandNumber INT,Speed INT,Band0Interval INT,Band1Interval INT,Band2Interval INT,Band3Interval INT,Band4Interval INT,Band5Interval INT,LocationHistoryId BIGINT,EventTime DATETIME,AtAddress VARCHAR(50),AtLat FLOAT,AtLong FLOAT,Driver1Name VARCHAR(50),Driver2Name VARCHAR(50),SpeedMax INT,SpeedMin INT,PRIMARY KEY (Id))";
        }

        public static string CreateTableIndexesCommand()
        {
            // The index order UnitID, EventTime, BandNumber fits the filter and the EventTime
            // ordering used by EventLocationCollection.Fill.
            return "CREATE INDEX [IX_EventLocation_UnitId_EventTime_BandNumber] ON [EventLocation] ([UnitID] ASC, [EventTime] ASC, [BandNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every row but keeps the table and its index.
            return "DELETE FROM EventLocation";
        }

        public string ToAndroidToolTip()
        {
            // Unlike StartedString, this uses eventTime as stored, without local conversion.
            // Duration prints in TimeSpan form, such as 00:01:35, and speed is shown in miles per
            // hour.
            return
                "Date: " + eventTime.ToString() + Environment.NewLine + Environment.NewLine + 
                atAddress.ToMultiLineString + Environment.NewLine + Environment.NewLine + 
                "Duration: " + Duration.ToString() + Environment.NewLine +
                "Speed: " + Speed.Mph.ToString() + "MPH";
        }

        public string ToAndroidTitle()
        {
            // If both names are empty, the result is "Driver Not Available". With both names, it
            // is "first/second". Otherwise it is whichever name is present on its own.
            string returnValue = "";
                
            if(string.IsNullOrEmpty(DriverOne) && string.IsNullOrEmpty(DriverTwo))
            {
                returnValue = "Driver Not Available";
            }
            else if(string.IsNullOrEmpty(DriverOne)==false)
            {
                returnValue = DriverOne;
                if(string.IsNullOrEmpty(DriverTwo)==false)
                {
                    returnValue += "/" + DriverTwo;
                }
            }
            else
            {
                returnValue = DriverTwo;
            }
            return returnValue;
        }        
    }
     /// <summary>
	/// Collections implementation for EventLocation class.
	/// </summary>
	[CollectionDataContract(IsReference = true), Serializable]
    public class EventLocationCollection : BaseObjectCollection<EventLocation>
	{
        /// <summary>
        /// Returns the unit's events for one band whose EventTime lies between start and end, both
        /// ends included by BETWEEN, sorted oldest first.
        /// </summary>
        public static EventLocationCollection Fill(long unitId, BandedField bandedField, DateTime start, DateTime end)
        {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandText = "SELECT * FROM EventLocation WHERE UnitId = @UnitId AND EventTime BETWEEN @FromDate AND @ToDate AND BandNumber = @BandNumber ORDER BY EventTime ";
                    // The band is bound as the enum value, matching how Save stores BandNumber, so
                    // the equality filter compares like with like.
                    DatabaseCommand.Add(command.Parameters, "@BandNumber", SqlDbType.Int).Value = bandedField;
                    DatabaseCommand.Add(command.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
                    DatabaseCommand.Add(command.Parameters, "@FromDate", SqlDbType.DateTime).Value = start;
                    DatabaseCommand.Add(command.Parameters, "@ToDate", SqlDbType.DateTime).Value = end;
                    return Fill<EventLocationCollection>(command);
                }           
        }
    }
}
