/*
 * Holds one unit's tracking summary for one month and persists it in the TR_Monthly tables. Fetch
 * reads the header row for its stale flag, loads five child collections plus the max/min record by
 * unit id and month number, and returns a populated card. Most read-only properties turn those
 * collections into durations, counts, statistics and fuel figures through ScoreCardHelper. Scores
 * are built lazily from the performance matrix and band collection, and CalculateScores rebuilds
 * them on demand. Save deletes every row for the unit and month, then writes the header and has
 * each child save itself in the same transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

using Pelratia.AdvancedServices.Core;

using Pelratia.AdvancedServices.Behaviour.Base;

using Pelratia.AdvancedServices.Behaviour.Settings;

using Pelratia.AdvancedServices.Vehicles;

using Pelratia.AdvancedServices.Tracking;

namespace Pelratia.AdvancedServices.Behaviour
{
    /// <summary>
    /// One month of aggregated data for a single unit, keyed by UnitId and MonthNumber. It gets
    /// change notification and the IsNew flag from BaseObject, and it is exposed through
    /// IScoreCard.
    /// </summary>
    public class MonthlyScoreCard : BaseObject, IScoreCard
    {
        #region Class Variables
        /// <summary>
        /// Ids at or above 1,000,000 are looked up as drivers, and lower ids are looked up as
        /// vehicles (see UnitTitle and the properties after it).
        /// </summary>
        private long unitId;
        /// <summary>
        /// Feeds CalculatedScores together with the performance bands. It is never loaded by Fetch,
        /// so a caller must set it before scores are read or recalculated.
        /// </summary>
        private PerformanceMatrix performanceMatrix;
        /// <summary>
        /// Read by PeriodDescription as text: the first four digits are the year, and the rest is
        /// the month.
        /// </summary>
        private int monthNumber;
        
        /// <summary>
        /// Stays null until CalculatedScores is first read, which builds it from the current matrix
        /// and bands.
        /// </summary>
        private CalculatedScores calculatedScores;
        private MonthlyMaxMin maxMinData;

        private MonthlyBandedFieldDurationCollection fieldDurationCollection;
        private MonthlyCalculatedStatisticCollection calculatedStatisticCollection;
        private MonthlyPerformanceBandCollection performanceBandCollection;
        private MonthlyStatusDurationCollection statusDurationCollection;
        private MonthlyEventCountCollection eventCountCollection;

        private TachoAnalysisPeriodTotalsCollection tachoAnalysisPeriodTotalsCollection;
        /// <summary>
        /// Used only by DriverRestTimeSeconds as the whole span that the tacho totals are
        /// subtracted from.
        /// </summary>
        private double numberOfSecondsInPeriod;
        /// <summary>
        /// Written by Save from the current month and read from the header row by Fetch.
        /// </summary>
        private bool isStale;
        #endregion

        #region Properties

        public long UnitId
        {
            get { return unitId; }
            set
            {
                // The value is stored and the validation and change events are raised only when
                // OnPropertyChanging returns true. The other notifying setters in this class
                // follow the same pattern.
                if (OnPropertyChanging(unitId, value)) 
                {
                    unitId = value; 
                    OnValidateProperty("UnitId"); 
                    OnPropertyChanged("UnitId"); 
                }
            }
        }

        public string UnitTitle
        {
            get
            {
                // Both branches call Fetch on every read, because nothing is cached on this
                // object. Ids from 1,000,000 upward return the driver name, and lower ids return
                // the vehicle registration.
                if (this.unitId >= 1000000)
                {
                    return AdvancedServices.Vehicles.Driver.Fetch(this.unitId).DriverName;
                }

                return AdvancedServices.Vehicles.Vehicle.Fetch(this.unitId).Registration;
            }
        }

        public string FleetGroupName
        {
            get
            {
                // Uses the same driver/vehicle split as UnitTitle: a driver's department name, or
                // a vehicle's fleet group name.
                if (unitId >= 1000000)
                {
                    return Driver.Fetch(unitId).Department.DepartmentName;
                }

                return Vehicle.Fetch(unitId).FleetGroup.GroupName;
            }
        }

        public string TMSCode
        {
            get
            {
                // For drivers this returns Manpack3DriverCode. For vehicles it falls back to the
                // registration, the same value UnitTitle returns.
                if (unitId >= 1000000)
                {
                    return Driver.Fetch(unitId).Manpack3DriverCode;
                }

                return Vehicle.Fetch(unitId).Registration;
            }
        }

        public string EmployeeReference
        {
            get
            {
                // For vehicles, the vehicle description takes the place of an employee reference.
                if (unitId >= 1000000)
                {
                    return Driver.Fetch(unitId).EmployeeReference;
                }

                return Vehicle.Fetch(unitId).Description;
            }
        }

        public PerformanceMatrix PerformanceMatrix
        {
            get { return performanceMatrix; }
            set { performanceMatrix = value; }
        }

        public int MonthNumber
        {
            set
            {
                if (OnPropertyChanging(monthNumber, value))
                {
                    monthNumber = value;
                    OnValidateProperty("MonthNumber");
                    OnPropertyChanged("MonthNumber");
                }
            }
            get { return monthNumber; }
        }

        public BandedFieldDuration SpeedingFieldDuration
        {
            get
            {
                // Returns null when no entry has this band number. SingleOrDefault throws
                // InvalidOperationException if the collection holds two entries for the same band,
                // so Fill must return at most one entry per band. The four properties below behave
                // the same way.
                return fieldDurationCollection.Where(o => o.BandNumber == BandedField.Speed).SingleOrDefault();
            }
        }

        public BandedFieldDuration EngineSpeedFieldDuration
        {
            get
            {
                return fieldDurationCollection.Where(o => o.BandNumber == BandedField.EngineSpeed).SingleOrDefault();
            }
        }

        public BandedFieldDuration AcceleratorPositionFieldDuration
        {
            get
            {
                return fieldDurationCollection.Where(o => o.BandNumber == BandedField.AcceleratorPosition).SingleOrDefault();
            }
        }

        public BandedFieldDuration HarshAccelerationFieldDuration
        {
            get
            {
                return fieldDurationCollection.Where(o => o.BandNumber == BandedField.Acceleration).SingleOrDefault();
            }
        }

        public BandedFieldDuration HarshBrakingFieldDuration
        {
            get
            {
                return fieldDurationCollection.Where(o => o.BandNumber == BandedField.Deceleration).SingleOrDefault();
            }
        }

        public int EngineOnTime
        {
            get
            {
                // Derived from the banded field durations by ScoreCardHelper. The other time
                // totals over fieldDurationCollection follow the same delegation.
                return ScoreCardHelper.EngineOnTime(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public int SpeedingTime
        {
            get
            {
                return ScoreCardHelper.SpeedingTime(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public int DrivingTime
        {
            get
            {
                // The three status durations select one UnitStatusType from the status collection
                // by its integer value.
                return ScoreCardHelper.GetDuration((int)UnitStatusType.IsTraveling, statusDurationCollection.ToBaseTypeCollection());
            }
        }

        public int IdlingTime
        {
            get
            {
                return ScoreCardHelper.GetDuration((int)UnitStatusType.IsIdling, statusDurationCollection.ToBaseTypeCollection());
            }
        }

        public int IgnitionOnTime
        {
            get
            {
                return ScoreCardHelper.GetDuration((int)UnitStatusType.IsPowered, statusDurationCollection.ToBaseTypeCollection());
            }
        }

        public int HarshBrakingTime
        {
            get
            {
                return ScoreCardHelper.HarshDecelerationTime(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public int HarshAccelerationTime
        {
            get
            {
                return ScoreCardHelper.HarshAccelerationTime(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public int ExcessiveSpeedingTime
        {
            get
            {
                return ScoreCardHelper.ExcessiveSpeedingTime(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public int ExcessiveHarshBrakingTime
        {
            get
            {
                return ScoreCardHelper.ExcessiveHarshDecelerationTime(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public int ExcessiveHarshAccelerationTime
        {
            get
            {
                return ScoreCardHelper.ExcessiveHarshAccelerationTime(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public double DistanceTravelled
        {
            get
            {
                // Statistics are matched by the integer value of TrackingStatisticType.
                // DistanceTravelled and FuelUsed also feed both fuel economy properties below.
                return ScoreCardHelper.GetStatistic((int)TrackingStatisticType.DistanceTravelled, calculatedStatisticCollection.ToBaseTypeCollection());
            }
        }

        public double FuelUsed
        {
            get
            {
                return ScoreCardHelper.GetStatistic((int)TrackingStatisticType.FuelUsed, calculatedStatisticCollection.ToBaseTypeCollection());
            }
        }

        public int CruisingTime
        {
            get { return ScoreCardHelper.CruisingTime(fieldDurationCollection.ToBaseTypeCollection()); }
        }

        public CalculatedScores CalculatedScores
        {
            get
            {
                // Built once, on first read. Later changes to PerformanceMatrix or
                // PerformanceBandCollection are not reflected until CalculateScores is called.
                if (calculatedScores == null)
                {
                    calculatedScores = new CalculatedScores();
                    calculatedScores.UpdateScores(performanceMatrix, performanceBandCollection.ToBaseTypeCollection());
                }

                return calculatedScores;
            }
        }

        public String OverallScore
        {
            get
            {
                // A missing result or a percentile with no value gives the fixed text "0.00 %",
                // which has a space before the percent sign. The formatted branch below has no
                // space.
                if (CalculatedScores.OverallScoreResult == null || CalculatedScores.OverallScoreResult.Percentile.HasValue == false)
                {
                    return "0.00 %";
                }

                // The second section of the format string handles negative numbers: the digits are
                // printed without a leading sign and with a trailing minus. For example, 87.456
                // gives "87.46%" and -3.2 gives "3.20-%".
                return CalculatedScores.OverallScoreResult.Percentile.Value.ToString("############0.00;############0.00-") + "%";
            }
        }

        public MonthlyMaxMin MaxMinData
        {
            set { maxMinData = value; }
            get { return maxMinData; }
        }

        /// <summary>
        /// Exposes the same maxMinData object through its base type, for callers that use
        /// IScoreCard.
        /// </summary>
        public TrackingMaxMinBase MaxMinValues
        {
            get
            {
                return maxMinData;
            }
        }

        public int TotalIdlingTime
        {
            get
            {
                return ScoreCardHelper.TotalIdlingTime(statusDurationCollection.ToBaseTypeCollection());
            }
        }

        public int TotalSpeedingTime
        {
            get
            {
                // Regular speeding time plus excessive speeding time. The braking and acceleration
                // totals below are built the same way.
                return this.SpeedingTime + this.ExcessiveSpeedingTime;
            }
        }

        public int TotalHarshBrakingTime
        {
            get
            {
                return this.HarshBrakingTime + this.ExcessiveHarshBrakingTime;
            }
        }

        public int TotalHarshAccelerationTime
        {
            get
            {
                return this.HarshAccelerationTime + this.ExcessiveHarshAccelerationTime;
            }
        }

        public int TotalRollingOrInTheGreenBand
        {
            get
            {
                return ScoreCardHelper.TotalRollingOrInTheGreenBand(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public int TotalGreenBandOnly
        {
            get
            {
                return ScoreCardHelper.TotalGreenBandOnly(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public int TotalRollingNotInGreenBand
        {
            get
            {
                return ScoreCardHelper.TotalRollingNotInGreenBand(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public int TotalTimeAcceleratorInBand4and5
        {
            get
            {
                return ScoreCardHelper.TotalTimeAcceleratorInBand4and5(fieldDurationCollection.ToBaseTypeCollection());
            }
        }

        public double FuelEconomyMpg
        {
            get
            {
                // Combines the two statistics above, so both depend on the calculated statistic
                // collection already being filled.
                return ScoreCardHelper.FuelEconomyMpg(this.DistanceTravelled, this.FuelUsed);
            }
        }

        public double FuelEconomyLitrePer100Km
        {
            get
            {
                return ScoreCardHelper.FuelEconomyLitrePer100Km(this.DistanceTravelled, this.FuelUsed);
            }
        }

        public int NumberOfJourneyEvents
        {
            get
            {
                // Event counts are looked up by TrackingEventType in eventCountCollection. The
                // other NumberOf...Events properties use the same lookup with a different type.
                return ScoreCardHelper.EventCount(TrackingEventType.JourneyStart, eventCountCollection.ToBaseTypeCollection());
            }
        }

        public int NumberOfIgnitionOnEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.IgnitionOn, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfSpeedingEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.SpeedingAccrued, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfExcessiveSpeedingEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveSpeedingAccrued, eventCountCollection.ToBaseTypeCollection());
            }
        }

        public double NumberOfHarshAccelerationEventsPerHour
        {
            get
            {
                // Unlike the event counts, these per-hour rates are read from the calculated
                // statistics, not derived from event counts.
                return ScoreCardHelper.GetStatistic((int)TrackingStatisticType.NumberOfHardAccelerationStartsPerHour, calculatedStatisticCollection.ToBaseTypeCollection());
            }
        }

        public double NumberOfHarshDescelerationEventsPerHour
        {
            get
            {
                return ScoreCardHelper.GetStatistic((int)TrackingStatisticType.NumberOfHardDecelerationStartsPerHour, calculatedStatisticCollection.ToBaseTypeCollection());
            }
        }

        public int NumberOfHarshAccelerationEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveAccelerationStart, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfHarshDecelerationEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveDecelerationStart, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfIdlingEvents
        {
            get
            {
                // Counts idling starts and excessive idling starts together as one figure.
                return ScoreCardHelper.EventCount(TrackingEventType.IdlingStart, eventCountCollection.ToBaseTypeCollection()) + ScoreCardHelper.EventCount(TrackingEventType.ExcessiveIdlingStart, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfCruiseOnEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.CruiseControlOn, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfTemperatureAlarmEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.TemperatureAlertsStart, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfGpsFixLostEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.GpsFixLost, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfParkingBrakeEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.ParkingBrakeOn, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfIdleFuelFactorRecalibrationEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.IdlingFuelFactorRecalibrated, eventCountCollection.ToBaseTypeCollection());
            }
        }
        
        public int NumberOfHitchedEvents
        {
            get
            {
                return ScoreCardHelper.EventCount(TrackingEventType.HitchedStart, eventCountCollection.ToBaseTypeCollection());
            }
        }

        /// <summary>
        /// The replacement collection goes through the notifying setter. Fetch uses these setters
        /// in its object initializer, so loading raises the change events.
        /// </summary>
        public MonthlyBandedFieldDurationCollection FieldDurationCollection
        {
            get { return fieldDurationCollection; }
            set
            {
                if (OnPropertyChanging(fieldDurationCollection, value))
                {
                    fieldDurationCollection = value;
                    OnValidateProperty("FieldDurationCollection");
                    OnPropertyChanged("FieldDurationCollection");
                }
            }
        }

        public MonthlyCalculatedStatisticCollection CalculatedStatisticCollection
        {
            get { return calculatedStatisticCollection; }
            set
            {
                if (OnPropertyChanging(calculatedStatisticCollection, value))
                {
                    calculatedStatisticCollection = value;
                    OnValidateProperty("CalculatedStatisticCollection");
                    OnPropertyChanged("CalculatedStatisticCollection");
                }
            }
        }

        public MonthlyPerformanceBandCollection PerformanceBandCollection
        {
            get { return performanceBandCollection; }
            set
            {
                if (OnPropertyChanging(performanceBandCollection, value))
                {
                    performanceBandCollection = value;
                    OnValidateProperty("PerformanceBandCollection");
                    OnPropertyChanged("PerformanceBandCollection");
                }
            }
        }

        public MonthlyStatusDurationCollection StatusDurationCollection
        {
            get { return statusDurationCollection; }
            set
            {
                if (OnPropertyChanging(statusDurationCollection, value))
                {
                    statusDurationCollection = value;
                    OnValidateProperty("StatusDurationCollection");
                    OnPropertyChanged("StatusDurationCollection");
                }
            }
        }

        public MonthlyEventCountCollection EventCountCollection
        {
            get { return eventCountCollection; }
            set
            {
                if (OnPropertyChanging(eventCountCollection, value))
                {
                    eventCountCollection = value;
                    OnValidateProperty("EventCountCollection");
                    OnPropertyChanged("EventCountCollection");
                }
            }
        }

        public TachoAnalysisPeriodTotalsCollection TachoAnalysisPeriodTotalsCollection
        {
            get { return tachoAnalysisPeriodTotalsCollection; }
            set
            {
                if (OnPropertyChanging(this.tachoAnalysisPeriodTotalsCollection, value))
                {
                    tachoAnalysisPeriodTotalsCollection = value;
                    OnValidateProperty("TachoAnalysisPeriodTotalsCollection");
                    OnPropertyChanged("TachoAnalysisPeriodTotalsCollection");
                }
            }
        }
        /// <summary>
        /// Fetch does not set this value and leaves it at zero. A caller that needs
        /// DriverRestTimeSeconds must set it.
        /// </summary>
        public double NumberOfSecondsInPeriod
        {
            get { return numberOfSecondsInPeriod; }
            set
            {
                if (OnPropertyChanging(numberOfSecondsInPeriod, value))
                {
                    numberOfSecondsInPeriod = value;
                    OnValidateProperty("NumberOfSecondsInPeriod");
                    OnPropertyChanged("NumberOfSecondsInPeriod");
                }
            }
        }

        public double DriverAvailabilityTimeSeconds
        {
            get
            {
                // Sums the per-period totals. Fetch does not fill the tacho collection, so these
                // sums are zero unless a caller assigns one.
                return tachoAnalysisPeriodTotalsCollection.Sum(x => x.TotalAvailabilityTime);
            }
        }

        public double DriverDrivingTimeSeconds
        {
            get
            {
                return tachoAnalysisPeriodTotalsCollection.Sum(x => x.TotalDrivingTime);
            }
        }

        public double DriverWorkingTimeSeconds
        {
            get
            {
                return tachoAnalysisPeriodTotalsCollection.Sum(x => x.TotalWorkingTime);
            }
        }

        public double DriverRestTimeSeconds
        {
            get
            {
                // Rest time is whatever remains of the period after availability, driving and
                // working time. It is not clamped at zero. For example, 2,592,000 - 36,000 -
                // 144,000 - 72,000 = 2,340,000 seconds.
                return numberOfSecondsInPeriod - DriverAvailabilityTimeSeconds - DriverDrivingTimeSeconds - DriverWorkingTimeSeconds;
            }
        }

        public string PeriodDescription
        {
            // The first four characters become the year and the characters from index 4 become the
            // month number. For a six-digit value ending in "07", the month parses to 7. A value
            // with exactly four digits makes int.Parse throw FormatException, and a shorter value
            // makes Substring throw ArgumentOutOfRangeException.
            get { return DateFunctions.AbbreviatedMonthName(int.Parse(monthNumber.ToString().Substring(4))) + " " + monthNumber.ToString().Substring(0, 4); }
        }

        #endregion

        /// <summary>
        /// Every collection and the max/min record start out empty, so the derived properties can
        /// be read on a new card without null checks. calculatedScores is the exception and stays
        /// null until first read.
        /// </summary>
        public MonthlyScoreCard()
            : base()
        {
            fieldDurationCollection = new MonthlyBandedFieldDurationCollection();
            calculatedStatisticCollection = new MonthlyCalculatedStatisticCollection();
            performanceBandCollection = new MonthlyPerformanceBandCollection();
            statusDurationCollection = new MonthlyStatusDurationCollection();
            eventCountCollection = new MonthlyEventCountCollection();
            maxMinData = new MonthlyMaxMin();
            tachoAnalysisPeriodTotalsCollection = new TachoAnalysisPeriodTotalsCollection();
        }

        public bool IsStale
        {
            get { return isStale; }
            set
            {
                if (OnPropertyChanging(this.isStale, value))
                {
                    this.isStale = value;
                    OnValidateProperty("IsStale");
                    OnPropertyChanged("IsStale");
                }
            }
        }

        /// <summary>
        /// Reading the property first makes sure the scores object exists. On the very first call
        /// the scores are therefore updated twice, once in the getter and once here. OverallScore
        /// is then announced as changed so that bound views refresh.
        /// </summary>
        public void CalculateScores()
        {
            this.CalculatedScores.UpdateScores(this.performanceMatrix, this.performanceBandCollection.ToBaseTypeCollection());
            OnPropertyChanged("OverallScore");
        }

        /// <summary>
        /// Loads a card for one unit and month. When no header row exists, the card comes back with
        /// IsNew true and treated as stale.
        /// </summary>
        public static MonthlyScoreCard Fetch(long unitId, int monthNumber)
        {
            // Defaults used when the header query returns no row.
            bool isStale = true;
            bool isNew = true;

            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = @"SELECT * FROM TR_MonthlyScoreCard WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber";

                DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = monthNumber;

                using (IDataReader reader = DatabaseCommand.ExecuteReader(command))
                {
                    // Only the first matching row is read. Its IsStale value is kept, and the card
                    // is marked as existing.
                    if (reader.Read())
                    {
                        isStale = DataField.GetValue<bool>(reader["IsStale"]);
                        isNew = false;
                    }
                }
            }

            // The child collections are filled by their own Fill/Fetch methods whether or not a
            // header row was found. isStale is assigned to the field directly, so unlike the other
            // members it raises no change or validation event.
            MonthlyScoreCard result = new MonthlyScoreCard
            {
                UnitId = unitId,
                MonthNumber = monthNumber,
                FieldDurationCollection = MonthlyBandedFieldDurationCollection.Fill(unitId, monthNumber),
                CalculatedStatisticCollection = MonthlyCalculatedStatisticCollection.Fill(unitId, monthNumber),
                PerformanceBandCollection = new MonthlyPerformanceBandCollection(),
                StatusDurationCollection = MonthlyStatusDurationCollection.Fill(unitId, monthNumber),
                EventCountCollection = MonthlyEventCountCollection.Fill(unitId, monthNumber),
                MaxMinData = MonthlyMaxMin.Fetch(unitId, monthNumber),
                IsNew = isNew,
                isStale = isStale
            };

            // The performance bands are copied into the empty collection created above instead of
            // being assigned through the setter. The collection instance that went through change
            // notification is the one that ends up holding the data.
            result.performanceBandCollection.AddRange(MonthlyPerformanceBandCollection.Fill(unitId, monthNumber));

            return result;
        }

        /// <summary>
        /// Replaces all stored data for this unit and month inside the Transaction from BaseObject.
        /// Deleting before inserting means a re-save overwrites the stored rows instead of adding
        /// duplicates.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Does this record need re-calculating?
                this.isStale = (this.monthNumber == AdvancedServices.Core.Month.Current().ToTrackingMonthNumber() ? true : false);

                // The deletes and the header insert run as one batch. The header, all six child
                // tables and the max/min table are cleared before any child row is written.
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = @"DELETE FROM TR_MonthlyScoreCard WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber;
                    DELETE FROM TR_MonthlyBandedFieldDurations WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber;
                    DELETE FROM TR_MonthlyCalculatedStatistics WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber;
                    DELETE FROM TR_MonthlyPerformanceBands WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber;
                    DELETE FROM TR_MonthlyStatusDurations WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber;
                    DELETE FROM TR_MonthlyEventCounts WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber;
                    DELETE FROM TR_MonthlyMaxMins WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber;
                    INSERT INTO TR_MonthlyScoreCard (CompanyID, UnitID, MonthNumber, IsStale) VALUES (@CompanyID, @UnitID, @MonthNumber, @IsStale)";

                    // CompanyID comes from the application context, not from this object.
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = Application.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                    DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = monthNumber;
                    DatabaseCommand.Add(command.Parameters, "@IsStale", SqlDbType.Bit).Value = isStale;

                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }

                // Update Field Duration Records
                foreach (MonthlyBandedFieldDuration item in fieldDurationCollection)
                {
                    // Each child joins the same transaction before saving, so its insert and the
                    // deletes above succeed or fail together.
                    item.AddToTransaction(Transaction);
                    item.Save();
                }

                // Update Stats Records
                foreach (MonthlyCalculatedStatistic item in calculatedStatisticCollection)
                {
                    item.AddToTransaction(Transaction);
                    item.Save();
                }

                // Update Perf Band Records records
                foreach (MonthlyPerformanceBand item in performanceBandCollection)
                {
                    item.AddToTransaction(Transaction);
                    item.Save();
                }

                // Update Status Duration Records
                foreach (MonthlyStatusDuration item in statusDurationCollection)
                {
                    item.AddToTransaction(Transaction);
                    item.Save();
                }

                // Update Event Counts 
                foreach (MonthlyEventCount item in eventCountCollection)
                {
                    item.AddToTransaction(Transaction);
                    item.Save();
                }

                // Update MinMax
                maxMinData.AddToTransaction(Transaction);
                maxMinData.Save();

            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown, so callers still see the failure.
                AdvancedServices.Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        public static string CreateTableCommand()
        {
            // DDL for the header table, which has an integer key, company, unit, month and the
            // stale flag.
            return @"CREATE TABLE TR_MonthlyScoreCard ([ID] INTEGER PRIMARY KEY NOT NULL,[CompanyID] [int] NOT NULL, [UnitID] [int] NOT NULL, [MonthNumber] [int] NOT NULL, [IsStale] [BIT] NOT NULL  )";
        }

        public static string CreateTableIndexesCommand()
        {
            // The index covers UnitID then MonthNumber, the pair that Fetch and Save filter on.
            return @"CREATE INDEX [IX_TR_MonthlyScoreCard_UnitId_MonthNumber] ON [TR_MonthlyScoreCard] ([UnitID] ASC, [MonthNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every header row for all units and months. Child tables are not touched.
            return @"DELETE FROM TR_MonthlyScoreCard";
        }

        /// <summary>
        /// Explicit interface member that forwards IsNew to the BaseObject flag, so reads and
        /// writes through IScoreCard act on the same state.
        /// </summary>
        bool IScoreCard.IsNew
        {
            get { return base.IsNew; }
            set { base.IsNew = value; }
        }
    }
}
