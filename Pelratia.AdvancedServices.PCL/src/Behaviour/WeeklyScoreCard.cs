/*
 * Models one unit's weekly driving scorecard, where the unit is a driver or a vehicle depending on
 * its id, and loads and stores it in the database. The card holds several per-week collections:
 * banded field durations, calculated statistics, performance bands, status durations, event
 * counts, max/min values and tacho period totals. Most of its public figures are computed again on
 * every read, by passing one of those collections to ScoreCardHelper. Fetch builds a card from the
 * TR_Weekly* tables, and Save deletes and rewrites the same unit/week rows. Scores are computed
 * lazily from the performance matrix and bands, and CalculateScores recomputes them. A small
 * WeeklyStatistics type labels a statistic row with its week number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;

using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Tracking;

namespace Pelratia.AdvancedServices.Behaviour
{
    #region Scorecard

    ///<summary>Scorecard</summary>
    public class WeeklyScoreCard : BaseObject,  IScoreCard
    {
        #region Private members

        /// <summary>
        /// Ids of 1000000 or more are treated as drivers and lower ids as vehicles by the display
        /// properties below.
        /// </summary>
        private long unitId;
        private PerformanceMatrix performanceMatrix;
        private int weekNumber;
        /// <summary>
        /// Cache for CalculatedScores, built on first read and only refreshed by CalculateScores.
        /// </summary>
        private CalculatedScores calculatedScores;
        private WeeklyMaxMin maxMinData;
        private WeeklyBandedFieldDurationCollection fieldDurationCollection;
        private WeeklyCalculatedStatisticCollection calculatedStatisticCollection;
        private WeeklyPerformanceBandCollection performanceBandCollection;
        private WeeklyStatusDurationCollection statusDurationCollection;
        private WeeklyEventCountCollection eventCountCollection;
        private TachoAnalysisPeriodTotalsCollection tachoAnalysisPeriodTotalsCollection;
        /// <summary>
        /// Only DriverRestTimeSeconds reads this; Fetch leaves it at 0.
        /// </summary>
        private double numberOfSecondsInPeriod;

        /// <summary>
        /// Set directly by Fetch and Save, so those writes raise no change notification.
        /// </summary>
        private bool isStale;

        #endregion Private members

        #region Public members

        /// <summary>
        /// Same setter pattern as the other notifying properties: the value changes only when
        /// OnPropertyChanging allows it, then it is validated and change listeners are notified.
        /// </summary>
        public long UnitId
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
        /// <summary>
        /// Each of these display properties fetches the driver or vehicle again on every read.
        /// </summary>
        public string UnitTitle
        {
            get
            {
                // Example: unitId 1000000 reads DriverName from Driver.Fetch, while unitId 999999
                // reads Registration from Vehicle.Fetch.
                return unitId >= 1000000L ?
                    Driver.Fetch(unitId).DriverName :
                    Vehicle.Fetch(unitId).Registration;

            }
        }
        public string FleetGroupName
        {
            get
            {
                // Drivers report their department name and vehicles their fleet group name.
                return unitId >= 1000000L ?
                    Driver.Fetch(unitId).Department.DepartmentName :
                    Vehicle.Fetch(unitId).FleetGroup.GroupName;
            }
        }
        public string TMSCode
        {
            get
            {
                return unitId >= 1000000L ?
                    Driver.Fetch(unitId).Manpack3DriverCode :
                    Vehicle.Fetch(unitId).Registration;
            }
        }
        public string EmployeeReference
        {
            get
            {
                return unitId >= 1000000L ?
                    Driver.Fetch(unitId).EmployeeReference :
                    Vehicle.Fetch(unitId).Description;
            }
        }
        /// <summary>
        /// Plain setter: no notification, and an already built CalculatedScores is not recomputed
        /// until CalculateScores is called.
        /// </summary>
        public PerformanceMatrix PerformanceMatrix
        {
            get { return performanceMatrix; }
            set
            {
                performanceMatrix = value;
            }
        }
        public int WeekNumber
        {
            get { return weekNumber; }
            set
            {
                if (OnPropertyChanging(weekNumber, value))
                {
                    weekNumber = value;
                    OnValidateProperty("WeekNumber");
                    OnPropertyChanged("WeekNumber");
                }
            }
        }
        public BandedFieldDuration SpeedingFieldDuration
        {
            // SingleOrDefault returns null when no duration has this band and throws
            // InvalidOperationException if more than one does; the four properties below follow
            // the same rule.
            get { return fieldDurationCollection.Where(o => o.BandNumber == BandedField.Speed).SingleOrDefault(); }
        }
        public BandedFieldDuration EngineSpeedFieldDuration
        {
            get { return fieldDurationCollection.Where(o => o.BandNumber == BandedField.EngineSpeed).SingleOrDefault(); }
        }
        public BandedFieldDuration AcceleratorPositionFieldDuration
        {
            get { return fieldDurationCollection.Where(o => o.BandNumber == BandedField.AcceleratorPosition).SingleOrDefault(); }
        }
        public BandedFieldDuration HarshAccelerationFieldDuration
        {
            get { return fieldDurationCollection.Where(o => o.BandNumber == BandedField.Acceleration).SingleOrDefault(); }
        }
        public BandedFieldDuration HarshBrakingFieldDuration
        {
            get { return fieldDurationCollection.Where(o => o.BandNumber == BandedField.Deceleration).SingleOrDefault(); }
        }
        public int EngineOnTime
        {
            // Helper figures are computed from the collection on every read; nothing is cached.
            get { return ScoreCardHelper.EngineOnTime(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public int SpeedingTime
        {
            get { return ScoreCardHelper.SpeedingTime(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public int DrivingTime
        {
            // Status durations are looked up by the UnitStatusType value cast to int.
            get { return ScoreCardHelper.GetDuration((int)UnitStatusType.IsTraveling, statusDurationCollection.ToBaseTypeCollection()); }
        }
        public int IdlingTime
        {
            get { return ScoreCardHelper.GetDuration((int)UnitStatusType.IsIdling, statusDurationCollection.ToBaseTypeCollection()); }
        }
        public int IgnitionOnTime
        {
            get { return ScoreCardHelper.GetDuration((int)UnitStatusType.IsPowered, statusDurationCollection.ToBaseTypeCollection()); }
        }
        public int HarshBrakingTime
        {
            get { return ScoreCardHelper.HarshDecelerationTime(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public int HarshAccelerationTime
        {
            get { return ScoreCardHelper.HarshAccelerationTime(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public int ExcessiveSpeedingTime
        {
            get { return ScoreCardHelper.ExcessiveSpeedingTime(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public int ExcessiveHarshBrakingTime
        {
            get { return ScoreCardHelper.ExcessiveHarshDecelerationTime(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public int ExcessiveHarshAccelerationTime
        {
            get { return ScoreCardHelper.ExcessiveHarshAccelerationTime(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public double DistanceTravelled
        {
            // Statistics are selected by a numeric key passed to GetStatistic; the same lookup
            // serves the other statistic-based properties.
            get { return ScoreCardHelper.GetStatistic(0, calculatedStatisticCollection.ToBaseTypeCollection()); }
        }
        public double FuelUsed
        {
            get { return ScoreCardHelper.GetStatistic(1, calculatedStatisticCollection.ToBaseTypeCollection()); }
        }
        public int CruisingTime
        {
            get { return ScoreCardHelper.CruisingTime(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public CalculatedScores CalculatedScores
        {
            get
            {
                // The first read builds the scores from the matrix and bands present at that
                // moment, so PerformanceMatrix should be assigned before this or OverallScore is
                // read.
                if (this.calculatedScores == null)
                {
                    this.calculatedScores = new CalculatedScores();
                    this.calculatedScores.UpdateScores(this.performanceMatrix, this.performanceBandCollection.ToBaseTypeCollection());
                }

                return this.calculatedScores;
            }
        }
        public string OverallScore
        {
            get
            {
                // Missing result or missing percentile yields the fixed text "0.00 %", written
                // with a space before the percent sign.
                if (this.CalculatedScores.OverallScoreResult == null
                    || !this.CalculatedScores.OverallScoreResult.Percentile.HasValue)
                    return "0.00 %";

                // The second format section prints negatives with a trailing minus: 87.5 gives
                // "87.50%" and -3.2 gives "3.20-%".
                return this.CalculatedScores.OverallScoreResult.Percentile.Value.ToString("############0.00;############0.00-") + "%";
            }
        }
        public WeeklyMaxMin MaxMinData
        {
            get { return maxMinData; }
            set { maxMinData = value; }
        }
        /// <summary>
        /// Exposes the same WeeklyMaxMin object through its base type.
        /// </summary>
        public TrackingMaxMinBase MaxMinValues
        {
            get { return maxMinData; }
        }

        public int TotalIdlingTime
        {
            // Uses the helper's own idle total over all status durations rather than the single
            // IsIdling lookup in IdlingTime.
            get { return ScoreCardHelper.TotalIdlingTime(statusDurationCollection.ToBaseTypeCollection()); }
        }
        public int TotalSpeedingTime
        {
            // Example: SpeedingTime 120 plus ExcessiveSpeedingTime 30 gives 150; the two totals
            // below add their pairs the same way.
            get { return this.SpeedingTime + this.ExcessiveSpeedingTime; }
        }
        public int TotalHarshBrakingTime
        {
            get { return this.HarshBrakingTime + this.ExcessiveHarshBrakingTime; }
        }
        public int TotalHarshAccelerationTime
        {
            get { return this.HarshAccelerationTime + this.ExcessiveHarshAccelerationTime; }
        }
        public int TotalRollingOrInTheGreenBand
        {
            get { return ScoreCardHelper.TotalRollingOrInTheGreenBand(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public int TotalGreenBandOnly
        {
            get { return ScoreCardHelper.TotalGreenBandOnly(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public int TotalRollingNotInGreenBand
        {
            get { return ScoreCardHelper.TotalRollingNotInGreenBand(fieldDurationCollection.ToBaseTypeCollection()); }
        }
        public int TotalTimeAcceleratorInBand4and5
        {
            get { return ScoreCardHelper.TotalTimeAcceleratorInBand4and5(fieldDurationCollection.ToBaseTypeCollection()); }
        }

        // fuel economy
        public double FuelEconomyMpg
        {
            // Both economy figures are derived from the DistanceTravelled and FuelUsed statistics
            // on each read.
            get { return ScoreCardHelper.FuelEconomyMpg(DistanceTravelled, FuelUsed); }
        }

        public double FuelEconomyLitrePer100Km
        {
            get { return ScoreCardHelper.FuelEconomyLitrePer100Km(DistanceTravelled, FuelUsed); }
        }

        // for journey management
        public int NumberOfJourneyEvents
        {
            // Event counts are looked up by tracking event type in the event count collection.
            get { return ScoreCardHelper.EventCount(TrackingEventType.JourneyStart, eventCountCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfIgnitionOnEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.IgnitionOn, eventCountCollection.ToBaseTypeCollection()); }
        }
        public int NumberOfSpeedingEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.SpeedingAccrued, eventCountCollection.ToBaseTypeCollection()); }
        }
        public int NumberOfExcessiveSpeedingEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveSpeedingAccrued, eventCountCollection.ToBaseTypeCollection()); }
        }
        public double NumberOfHarshAccelerationEventsPerHour
        {
            // Per-hour rates come from the calculated statistics, not from the event counts.
            get { return ScoreCardHelper.GetStatistic(3, calculatedStatisticCollection.ToBaseTypeCollection()); }
        }
        public double NumberOfHarshDescelerationEventsPerHour
        {
            get { return ScoreCardHelper.GetStatistic(4, calculatedStatisticCollection.ToBaseTypeCollection()); }
        }
        public int NumberOfHarshAccelerationEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveAccelerationStart, eventCountCollection.ToBaseTypeCollection()); }
        }
        public int NumberOfHarshDecelerationEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveDecelerationStart, eventCountCollection.ToBaseTypeCollection()); }
        }
        public int NumberOfIdlingEvents
        {
            // Ordinary and excessive idling starts are counted together, for example 4 plus 1
            // gives 5.
            get { return ScoreCardHelper.EventCount(TrackingEventType.IdlingStart, eventCountCollection.ToBaseTypeCollection()) +
                         ScoreCardHelper.EventCount(TrackingEventType.ExcessiveIdlingStart, eventCountCollection.ToBaseTypeCollection()); 
            }
        }

        public int NumberOfCruiseOnEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.CruiseControlOn, eventCountCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfTemperatureAlarmEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.TemperatureAlertsStart, eventCountCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfGpsFixLostEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.GpsFixLost, eventCountCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfParkingBrakeEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.ParkingBrakeOn, eventCountCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfIdleFuelFactorRecalibrationEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.IdlingFuelFactorRecalibrated, eventCountCollection.ToBaseTypeCollection()); }
        }
        public int NumberOfHitchedEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.HitchedStart, eventCountCollection.ToBaseTypeCollection()); }
        }
        

        public WeeklyBandedFieldDurationCollection FieldDurationCollection
        {
            get { return fieldDurationCollection; }
            set
            {
                // Replacing any child collection leaves the cached scores as they are.
                if (OnPropertyChanging(fieldDurationCollection, value))
                {
                    fieldDurationCollection = value;
                    OnValidateProperty("FieldDurationCollection");
                    OnPropertyChanged("FieldDurationCollection");
                }
            }
        }
        public WeeklyCalculatedStatisticCollection CalculatedStatisticCollection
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
        public WeeklyPerformanceBandCollection PerformanceBandCollection
        {
            get { return performanceBandCollection; }
            set
            {
                if (OnPropertyChanging(performanceBandCollection, value))
                {
                    // After replacing the bands, call CalculateScores so the scores reflect the
                    // new collection.
                    performanceBandCollection = value;
                    OnValidateProperty("PerformanceBandCollection");
                    OnPropertyChanged("PerformanceBandCollection");
                }
            }
        }
        public WeeklyStatusDurationCollection StatusDurationCollection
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
        public WeeklyEventCountCollection EventCountCollection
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
        /// <summary>
        /// Fetch does not fill this collection, so a fetched card keeps the empty one from the
        /// constructor.
        /// </summary>
        public TachoAnalysisPeriodTotalsCollection TachoAnalysisPeriodTotalsCollection
        {
            get { return tachoAnalysisPeriodTotalsCollection; }
            set
            {
                if (OnPropertyChanging(tachoAnalysisPeriodTotalsCollection, value))
                {
                    tachoAnalysisPeriodTotalsCollection = value;
                    OnValidateProperty("TachoAnalysisPeriodTotalsCollection");
                    OnPropertyChanged("TachoAnalysisPeriodTotalsCollection");
                }
            }
        }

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
            // Each tacho total is summed over every period row; an empty collection gives 0.
            get { return tachoAnalysisPeriodTotalsCollection.Sum(x => x.TotalAvailabilityTime); }
        }

        public double DriverDrivingTimeSeconds
        {
            get { return tachoAnalysisPeriodTotalsCollection.Sum(x => x.TotalDrivingTime); }
        }

        public double DriverWorkingTimeSeconds
        {
            get { return tachoAnalysisPeriodTotalsCollection.Sum(x => x.TotalWorkingTime); }
        }

        public double DriverRestTimeSeconds
        {
            // Remaining time is counted as rest: 604800 - 3600 - 36000 - 7200 gives 558000, and
            // the result goes negative if the tacho totals exceed the period.
            get { return numberOfSecondsInPeriod - DriverAvailabilityTimeSeconds - DriverDrivingTimeSeconds - DriverWorkingTimeSeconds; }
        }

        // for report ordering and grouping
        public string PeriodDescription
        {
            // Moves the first four digits after the rest: 202307 gives "07 2023"; a number with
            // fewer than four digits makes Substring throw ArgumentOutOfRangeException.
            get { return (weekNumber.ToString().Substring(4)) + " " + (weekNumber.ToString().Substring(0, 4)); }
        }

        #endregion Public members

        #region Constructor

        /// <summary>
        /// Every collection and the max/min object start non-null so the derived getters work on a
        /// new card; performanceMatrix stays null until it is assigned.
        /// </summary>
        public WeeklyScoreCard()
        {
            fieldDurationCollection = new WeeklyBandedFieldDurationCollection();
            calculatedStatisticCollection = new WeeklyCalculatedStatisticCollection();
            performanceBandCollection = new WeeklyPerformanceBandCollection();
            statusDurationCollection = new WeeklyStatusDurationCollection();
            eventCountCollection = new WeeklyEventCountCollection();
            maxMinData = new WeeklyMaxMin();
            tachoAnalysisPeriodTotalsCollection = new TachoAnalysisPeriodTotalsCollection();
        }

        #endregion Constructor

        #region Public members

        public bool IsStale
        {
            get { return isStale; }
            set
            {
                if (OnPropertyChanging(isStale, value))
                {
                    isStale = value;
                    OnValidateProperty("IsStale");
                    OnPropertyChanged("IsStale");
                }
            }
        }

        #endregion Public members

        #region Public methods

        /// <summary>
        /// Recomputes the scores in place on the cached instance from the current matrix and bands,
        /// then notifies listeners that OverallScore changed.
        /// </summary>
        public void CalculateScores()
        {
            CalculatedScores.UpdateScores(performanceMatrix, performanceBandCollection.ToBaseTypeCollection());
            OnPropertyChanged("OverallScore");
        }

        /// <summary>
        /// Loads a card for one unit and week: the header row gives only IsStale and whether the
        /// card exists, and each child collection is filled by its own query.
        /// </summary>
        public static WeeklyScoreCard Fetch(long unitId, int weekNumber)
        {
            // With no header row the card is treated as new and stale.
            bool isStale = true;
            bool isNew = true;

            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = @"SELECT * FROM TR_WeeklyScoreCard WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber";
                DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;

                using (IDataReader reader = DatabaseCommand.ExecuteReader(command))
                {
                    if (reader.Read())
                    {
                        // Only the IsStale column of the header row is used here.
                        isStale = DataField.GetValue<bool>(reader["IsStale"]);
                        isNew = false;
                    }
                }
            }

            // IsNew goes through the base property, while isStale is written to the field
            // directly, so no change notification is raised for it.
            WeeklyScoreCard card = new WeeklyScoreCard
            {
                UnitId = unitId,
                WeekNumber = weekNumber,
                FieldDurationCollection = WeeklyBandedFieldDurationCollection.Fill(unitId, weekNumber),
                CalculatedStatisticCollection = WeeklyCalculatedStatisticCollection.Fill(unitId, weekNumber),
                PerformanceBandCollection = new WeeklyPerformanceBandCollection(),
                StatusDurationCollection = WeeklyStatusDurationCollection.Fill(unitId, weekNumber),
                EventCountCollection = WeeklyEventCountCollection.Fill(unitId, weekNumber),
                MaxMinData = WeeklyMaxMin.Fetch(unitId, weekNumber),
                IsNew = isNew,
                isStale = isStale
            };
            // The bands are added into the empty collection already assigned above, so the card
            // keeps that same instance.
            card.performanceBandCollection.AddRange(WeeklyPerformanceBandCollection.Fill(unitId, weekNumber));

            return card;
        }

        /// <summary>
        /// Rewrites the whole card for its unit and week: one command deletes every table's rows
        /// for that pair and inserts a new header, then each child saves itself.
        /// </summary>
        public override void Save()
        {
            try
            {
                // A card for the current tracking week is saved as stale, and a card for any other
                // week is saved as not stale.
                isStale = weekNumber == Week.Current().ToTrackingWeekNumber();

                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // The deletes run before the child saves, so the rows written below are not
                    // removed by them; tacho period totals are neither deleted nor saved here.
                    command.CommandText = @"DELETE FROM TR_WeeklyScoreCard WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber;" +
                                          @"DELETE FROM TR_WeeklyBandedFieldDurations WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber;" +
                                          @"DELETE FROM TR_WeeklyCalculatedStatistics WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber;" +
                                          @"DELETE FROM TR_WeeklyPerformanceBands WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber;" +
                                          @"DELETE FROM TR_WeeklyStatusDurations WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber;" +
                                          @"DELETE FROM TR_WeeklyEventCounts WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber;" +
                                          @"DELETE FROM TR_WeeklyMaxMins WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber; " +
                                          @"INSERT INTO TR_WeeklyScoreCard (CompanyID, UnitID, WeekNumber, IsStale) " +  
                                                                    @"VALUES (@CompanyID, @UnitID, @WeekNumber, @IsStale)";

                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = Application.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                    DatabaseCommand.Add(command.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;
                    DatabaseCommand.Add(command.Parameters, "@IsStale", SqlDbType.Bit).Value = isStale;
                    // Runs on the object's Transaction, the same one every child is enlisted in
                    // below.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }

                // Each child is added to the Transaction before its Save so all writes share it.
                foreach (WeeklyBandedFieldDuration d in fieldDurationCollection)
                {
                    d.AddToTransaction(Transaction);
                    d.Save();
                }

                foreach (WeeklyCalculatedStatistic c in calculatedStatisticCollection)
                {
                    c.AddToTransaction(Transaction);
                    c.Save();
                }

                foreach (WeeklyPerformanceBand p in performanceBandCollection)
                {
                    p.AddToTransaction(Transaction);
                    p.Save();
                }

                foreach (WeeklyStatusDuration s in statusDurationCollection)
                {
                    s.AddToTransaction(Transaction);
                    s.Save();
                }

                foreach (WeeklyEventCount e in eventCountCollection)
                {
                    e.AddToTransaction(Transaction);
                    e.Save();
                }

                // The single max/min record is saved last, within the same Transaction.
                maxMinData.AddToTransaction(Transaction);
                maxMinData.Save();
            }
            catch (Exception ex) 
            {
                // The exception is logged and then thrown again to the caller.
                Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DDL text for the header table that Fetch and Save read and write.
        /// </summary>
        public static string CreateTableCommand()
        {
            return @"CREATE TABLE TR_WeeklyScoreCard (" +
                         "[ID] INTEGER PRIMARY KEY NOT NULL" +
                         ",[CompanyID] [int] NOT NULL" +
                         ", [UnitID] [int] NOT NULL" +
                         ", [WeekNumber] [int] NULL" +
                         ", [IsStale] [BIT] NOT NULL  " +
                       ")";

        }

        public static string CreateTableIndexesCommand()
        {
            // The index covers the UnitID and WeekNumber pair that Fetch and Save filter on.
            return @"CREATE INDEX [IX_TR_WeeklyScoreCard_UnitId_WeekNumber] ON [TR_WeeklyScoreCard] ([UnitID] ASC, [WeekNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Clears only the header table; the child tables are not touched.
            return @"DELETE FROM TR_WeeklyScoreCard";
        }
        #endregion

        #region IScoreCard Members


        
        /// <summary>
        /// Explicit interface member that forwards to the base object's IsNew flag.
        /// </summary>
        bool IScoreCard.IsNew
        {
            get { return base.IsNew; }
            set { base.IsNew = value; }
        }

        #endregion
    }

    /// <summary>
    /// Typed collection of weekly scorecards with no members beyond its base collection.
    /// </summary>
    public class WeeklyScoreCardCollection : BaseObjectCollection<WeeklyScoreCard>
    {
        #region Constructor

        public WeeklyScoreCardCollection()
        {
        }

        #endregion Constructor

    }

    #endregion

    #region Statistics

    /// <summary>
    /// A statistic row keyed by week number, whose label is the week number as text.
    /// </summary>
    public class WeeklyStatistics : Statistic
    {
        #region Constructor

        public WeeklyStatistics()
        {
        }

        #endregion Constructor

        #region Private members

        private int weekNumber;

        #endregion

        #region Public members

        public int WeekNumber
        {
            get { return weekNumber; }
            set
            {
                if (OnPropertyChanging(weekNumber, value))
                {
                    weekNumber = value;
                    OnValidateProperty("WeekNumber");
                    OnPropertyChanged("WeekNumber");
                }
            }
        }

        
        /// <summary>
        /// Loads the base statistic columns first and then the week number, writing the field
        /// directly so no change notification is raised.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            LoadBaseValuesFromReader(reader);

            weekNumber = DataField.GetValue<int>(reader["WeekNumber"]);
            // Example: week number 202307 gives the label "202307".
            Label = weekNumber.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Typed collection of weekly statistics with no members beyond its base collection.
    /// </summary>
    public class WeeklyStatisticsCollection : BaseObjectCollection<WeeklyStatistics>
    {
        #region Constructor

        public WeeklyStatisticsCollection()
        {
        }

        #endregion Constructor

    }

    #endregion
}
