/*
 * Counts a day's distinct loads per manifest state for one vehicle registration or driver, and
 * exposes the counts as bindable properties. Fetch and FetchByDriver each build one SQL statement
 * of four scalar subqueries, one per State value. They hand the command to the inherited Fetch<T>,
 * then write the key and date straight into the result's fields. LoadFromReader maps the aliased
 * columns onto the counters and folds the amended and new counts into one. Each counter setter
 * also announces its matching Has* flag, and Count sums all three counters.
 */
using System;
using System.Data;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Drivers
{
    public class DailyStateSummary : BaseObject
    {
		#region Properties
		
		/// <summary>
		/// Defaults to today's date with the time part stripped; the constructor assigns the same
		/// value again.
		/// </summary>
		private DateTime day = DateTime.Now.Date;
		public DateTime Day
		{
			get { return day; }
			set
			{
				// The value is stored, validated and announced only when OnPropertyChanging
				// returns true; every other setter in this class uses the same gate.
				if (OnPropertyChanging(day, value))
				{
					day = value;
					OnValidateProperty("Day");
					OnPropertyChanged("Day");
				}
			}
		}

		private string registration = "";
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

		private Int32 deletedCount = 0;
		public Int32 DeletedCount
		{
			get { return deletedCount; }
			set
			{
				if (OnPropertyChanging(deletedCount, value))
				{
					deletedCount = value;
					OnValidateProperty("DeletedCount");
					OnPropertyChanged("DeletedCount");
					// HasDeleted is derived from this counter and has no setter, so its change
					// must be raised here for bindings to refresh.
					OnPropertyChanged("HasDeleted");
				}
			}
		}

		/// <summary>
		/// True for any non-zero count, so a negative count also reads as true.
		/// </summary>
		public Boolean HasDeleted
		{
			get
			{
				if (deletedCount == 0)
					return false;
				else
					return true;
			}
		}

		private Int32 acknowlegedCount = 0;
		public Int32 AcknowlegedCount
		{
			get { return acknowlegedCount; }
			set
			{
				if (OnPropertyChanging(acknowlegedCount, value))
				{
					acknowlegedCount = value;
					OnValidateProperty("AcknowlegedCount");
					OnPropertyChanged("AcknowlegedCount");
					OnPropertyChanged("HasAcknowledged");
				}
			}
		}

		public Boolean HasAcknowledged
		{
			get
			{
				if (acknowlegedCount == 0)
					return false;
				else
					return true;
			}
		}

		private Int32 amendedOrNewCount = 0;
		public Int32 AmendedOrNewCount
		{
			get { return amendedOrNewCount; }
			set
			{
				if (OnPropertyChanging(amendedOrNewCount, value))
				{
					amendedOrNewCount = value;
					OnValidateProperty("AmendedOrNewCount");
					OnPropertyChanged("AmendedOrNewCount");
					// Same pattern as DeletedCount: the derived flag is announced whenever the
					// counter changes.
					OnPropertyChanged("HasAmendmentsOrNew");
				}
			}
		}
		
		public Boolean HasAmendmentsOrNew
		{
			get
			{
				if (amendedOrNewCount == 0)
					return false;
				else
					return true;
			}
		}

		/// <summary>
		/// Sum of the three buckets: 2 acknowledged, 1 deleted and 3 amended or new give 6. None of
		/// the counter setters announce Count.
		/// </summary>
		public Int32 Count
		{
			get { return deletedCount + acknowlegedCount + amendedOrNewCount; }
		}
		
		#endregion

		#region Constructors
		
        public DailyStateSummary() 
        {
			day = System.DateTime.Now.Date;
			registration = "";
        }
        
		#endregion

		#region Methods

		/// <summary>
		/// XmlIgnore keeps the collection out of XML serialization. Unlike the other setters, this
		/// one skips OnPropertyChanging and validation and always raises the change.
		/// </summary>
		private Pelratia.AdvancedServices.TradeLedger.CalendarEventCollection calendarEventCollection;
		[System.Xml.Serialization.XmlIgnore]
		public Pelratia.AdvancedServices.TradeLedger.CalendarEventCollection CalendarEventCollection
		{
			get { return calendarEventCollection; }
			set
			{
				calendarEventCollection = value;
				OnPropertyChanged("CalendarEventCollection");
			}
		}

        public static DailyStateSummary Fetch(DateTime loadDate, string registration)
        {
            using (var cmd = DatabaseCommand.Create())
            {
				// Each subquery counts distinct LoadId values, so a load spread over several
				// manifest rows counts once. The aliases must match the column names read in
				// LoadFromReader.
				cmd.CommandText = "SELECT (SELECT COUNT(DISTINCT(LoadId)) " +
														" FROM Manifests " +
														"WHERE LOADDATE = @LoadDate " +
														"AND VehicleReg = @VehicleReg AND State = 0) As acknowlegedCount, " +     
													"(SELECT COUNT(DISTINCT(LoadId)) " +
														" FROM Manifests " +
														"WHERE LOADDATE = @LoadDate " +
														"AND VehicleReg = @VehicleReg AND State = 1) As deletedCount, " +
													"(SELECT COUNT(DISTINCT(LoadId)) " +
														" FROM Manifests " +
														"WHERE LOADDATE = @LoadDate " +
														"AND VehicleReg = @VehicleReg AND State = 2) As amendedCount, " +
													"(SELECT COUNT(DISTINCT(LoadId)) " +
														" FROM Manifests " +
														"WHERE LOADDATE = @LoadDate " +
														"AND VehicleReg = @VehicleReg AND State = 3) As newCount";

                cmd.Parameters.Add("@LoadDate", SqlDbType.DateTime).Value = loadDate;
				cmd.Parameters.Add("@VehicleReg", SqlDbType.NVarChar, 50).Value = registration;
                var stateSummary = Fetch<DailyStateSummary>(cmd);
				// Assigned to the backing fields, so neither validation nor change notification
				// runs for the key and date.
				stateSummary.registration = registration;
				stateSummary.day = loadDate;
				return stateSummary;
            }
        }
		
		/// <summary>
		/// Same query as Fetch but filtered on DriverID. The driver value ends up in the
		/// registration field, so Registration holds a vehicle or a driver depending on which fetch
		/// built the object.
		/// </summary>
		public static DailyStateSummary FetchByDriver(DateTime loadDate, string driver)
            {
                using (var cmd = DatabaseCommand.Create())
                {
					cmd.CommandText = "SELECT (SELECT COUNT(DISTINCT(LoadId)) " +
															" FROM Manifests " +
															"WHERE LOADDATE = @LoadDate " +
															"AND DriverID = @DriverID AND State = 0) As acknowlegedCount, " +     
														"(SELECT COUNT(DISTINCT(LoadId)) " +
															" FROM Manifests " +
															"WHERE LOADDATE = @LoadDate " +
															"AND DriverID = @DriverID AND State = 1) As deletedCount, " +
														"(SELECT COUNT(DISTINCT(LoadId)) " +
															" FROM Manifests " +
															"WHERE LOADDATE = @LoadDate " +
															"AND DriverID = @DriverID AND State = 2) As amendedCount, " +
														"(SELECT COUNT(DISTINCT(LoadId)) " +
															" FROM Manifests " +
															"WHERE LOADDATE = @LoadDate " +
															"AND DriverID = @DriverID AND State = 3) As newCount";

                    cmd.Parameters.Add("@LoadDate", SqlDbType.DateTime).Value = loadDate;
					cmd.Parameters.Add("@DriverID", SqlDbType.NVarChar, 50).Value = driver;
                    var stateSummary = Fetch<DailyStateSummary>(cmd);
					stateSummary.registration = driver;
					stateSummary.day = loadDate;
					return stateSummary;
                }
            }
		
		/// <summary>
		/// The counters are set through their fields, so no notifications fire. amendedOrNewCount
		/// is reset before adding, so reloading never accumulates: 2 amended and 3 new give 5.
		/// </summary>
		public override void LoadFromReader(IDataReader reader) 
		{
			acknowlegedCount = DataField.GetValue<Int32>(reader["acknowlegedCount"]);
			deletedCount = DataField.GetValue<Int32>(reader["deletedCount"]);
			amendedOrNewCount = 0;
			amendedOrNewCount += DataField.GetValue<Int32>(reader["amendedCount"]);
			amendedOrNewCount += DataField.GetValue<Int32>(reader["newCount"]);
		}

		#endregion
    }
}
