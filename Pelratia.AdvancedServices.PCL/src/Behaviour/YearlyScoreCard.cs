/*
 * Gathers one unit's yearly driving data into typed collections and works out every score card
 * figure from them when it is read. Each figure turns one collection into a fresh base-type list
 * through ToBaseTypeCollection and passes it to ScoreCardHelper, or sums the tacho totals. None of
 * these figures is stored, so replacing a collection shows on the next read. The only result kept
 * is the CalculatedScores object. It is built from PerformanceMatrix and PerformanceBandCollection
 * on the first read, so set both first, or call CalculateScores after changing them.
 */
using System.Linq;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class YearlyScoreCard : BaseObject, IScoreCard
    {
        private long unitId;
        /// <summary>
        /// Stays null until it is assigned, and it is passed to UpdateScores as it is.
        /// </summary>
        private PerformanceMatrix performanceMatrix = null;
        private int yearNumber;
        /// <summary>
        /// Created on the first read of CalculatedScores or by CalculateScores, then kept. Nothing
        /// else resets it.
        /// </summary>
        private CalculatedScores calculatedScores = null;
        private YearlyMaxMin maxMinData;
        private YearlyBandedFieldDurationCollection fieldDurationCollection = null;
        private YearlyCalculatedStatisticCollection calculatedStatisticCollection = null;
        private YearlyPerformanceBandCollection performanceBandCollection = null;
        private YearlyStatusDurationCollection statusDurationCollection = null;
        private YearlyEventCountCollection eventCountCollection = null;
        private TachoAnalysisPeriodTotalsCollection tachoAnalysisPeriodTotalsCollection = null;
        /// <summary>
        /// Only DriverRestTimeSeconds reads this, and it stays 0 until it is set.
        /// </summary>
        private double numberOfSecondsInPeriod;

        public long UnitId
        {
            get { return unitId; }
            set
            {
                if (OnPropertyChanging(this.unitId, value))
                {
                    this.unitId = value;
                    this.OnValidateProperty("UnitId");
                    this.OnPropertyChanged("UnitId");
                }
            }
        }

        /// <summary>
        /// This is a plain setter: there is no OnPropertyChanging check and no notification. Scores
        /// that are already cached are not recomputed until CalculateScores runs.
        /// </summary>
        public PerformanceMatrix PerformanceMatrix
        {
            get { return performanceMatrix; }
            set { performanceMatrix = value; }
        }

        public int YearNumber
        {
            get { return yearNumber; }
            set
            {
                if (OnPropertyChanging(this.yearNumber, value))
                {
                    this.yearNumber = value;
                    this.OnValidateProperty("YearNumber");
                    this.OnPropertyChanged("YearNumber");
                }
            }
        }

        /// <summary>
        /// SingleOrDefault gives null when no entry has this band number and throws
        /// InvalidOperationException when more than one has it. The field duration collection must
        /// therefore hold at most one entry per band; the same holds for the four band lookups
        /// below.
        /// </summary>
        public BandedFieldDuration SpeedingFieldDuration
        {
            get { return this.fieldDurationCollection.Where(o => o.BandNumber == BandedField.Speed).SingleOrDefault(); }
        }

        public BandedFieldDuration EngineSpeedFieldDuration
        {
            get { return this.fieldDurationCollection.Where(o => o.BandNumber == BandedField.EngineSpeed).SingleOrDefault(); }
        }

        public BandedFieldDuration AcceleratorPositionFieldDuration
        {
            get { return this.fieldDurationCollection.Where(o => o.BandNumber == BandedField.AcceleratorPosition).SingleOrDefault(); }
        }
        /// <summary>
        /// Harsh acceleration reads the Acceleration band, and harsh braking below reads the
        /// Deceleration band.
        /// </summary>
        public BandedFieldDuration HarshAccelerationFieldDuration
        {
            get { return this.fieldDurationCollection.Where(o => o.BandNumber == BandedField.Acceleration).SingleOrDefault(); }
        }
        public BandedFieldDuration HarshBrakingFieldDuration
        {
            get { return this.fieldDurationCollection.Where(o => o.BandNumber == BandedField.Deceleration).SingleOrDefault(); }
        }

        /// <summary>
        /// From here on, each read builds a new list from the current collection and hands it to
        /// ScoreCardHelper, so every figure is computed again each time it is read.
        /// </summary>
        public int EngineOnTime
        {
            get { return ScoreCardHelper.EngineOnTime(this.fieldDurationCollection.ToBaseTypeCollection()); }
        }

        public int SpeedingTime { get { return ScoreCardHelper.SpeedingTime(this.fieldDurationCollection.ToBaseTypeCollection()); } }

        /// <summary>
        /// Durations are chosen by status number: 1 here, 2 for IdlingTime and 0 for
        /// IgnitionOnTime.
        /// </summary>
        public int DrivingTime { get { return ScoreCardHelper.GetDuration(1, this.statusDurationCollection.ToBaseTypeCollection()); } }

        public int IdlingTime { get { return ScoreCardHelper.GetDuration(2, this.statusDurationCollection.ToBaseTypeCollection()); } }

        public int IgnitionOnTime { get { return ScoreCardHelper.GetDuration(0, this.statusDurationCollection.ToBaseTypeCollection()); } }

        public int HarshBrakingTime { get { return ScoreCardHelper.HarshDecelerationTime(this.fieldDurationCollection.ToBaseTypeCollection()); } }

        public int HarshAccelerationTime { get { return ScoreCardHelper.HarshAccelerationTime(this.fieldDurationCollection.ToBaseTypeCollection()); } }

        public int ExcessiveSpeedingTime { get { return ScoreCardHelper.ExcessiveSpeedingTime(this.fieldDurationCollection.ToBaseTypeCollection()); } }

        public int ExcessiveHarshBrakingTime
        {
            get { return ScoreCardHelper.ExcessiveHarshDecelerationTime(this.fieldDurationCollection.ToBaseTypeCollection()); }
        }

        public int ExcessiveHarshAccelerationTime
        {
            get { return ScoreCardHelper.ExcessiveHarshAccelerationTime(this.fieldDurationCollection.ToBaseTypeCollection()); }
        }

        /// <summary>
        /// Statistic 0 is read as the distance and 1 as the fuel used; both feed the fuel-economy
        /// properties below.
        /// </summary>
        public double DistanceTravelled { get { return ScoreCardHelper.GetStatistic(0, this.calculatedStatisticCollection.ToBaseTypeCollection()); } }

        public double FuelUsed { get { return ScoreCardHelper.GetStatistic(1, this.calculatedStatisticCollection.ToBaseTypeCollection()); } }

        public int CruisingTime { get { return ScoreCardHelper.CruisingTime(this.fieldDurationCollection.ToBaseTypeCollection()); } }

        /// <summary>
        /// Scores lazily. The first read builds the object and scores it from the current matrix
        /// and band collection. Later reads return that same result even if either input has
        /// changed, until CalculateScores is called.
        /// </summary>
        public CalculatedScores CalculatedScores
        {
            get
            {
                if (this.calculatedScores == null)
                {
                    this.calculatedScores = new CalculatedScores();
                    this.calculatedScores.UpdateScores(this.performanceMatrix, this.performanceBandCollection.ToBaseTypeCollection());
                }

                return this.calculatedScores;
            }
        }

        /// <summary>
        /// Appends a percent sign to the percentile, so a percentile of 85 reads "85%". Reading
        /// this property triggers the lazy scoring in CalculatedScores.
        /// </summary>
        public string OverallScore { get { return this.CalculatedScores.OverallScoreResult.Percentile + "%"; } }

        public YearlyMaxMin MaxMinData
        {
            get { return maxMinData; }
            set { maxMinData = value; }
        }

        /// <summary>
        /// Returns the same object as MaxMinData, typed as its base class.
        /// </summary>
        public TrackingMaxMinBase MaxMinValues { get { return maxMinData; } }

        public int TotalIdlingTime
        {
            get { return ScoreCardHelper.TotalIdlingTime(this.statusDurationCollection.ToBaseTypeCollection()); }
        }

        /// <summary>
        /// Makes two separate passes over the field durations and adds them; for example, 120
        /// speeding plus 30 excessive gives 150. The braking and acceleration totals below work the
        /// same way.
        /// </summary>
        public int TotalSpeedingTime
        {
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
            get { return ScoreCardHelper.TotalRollingOrInTheGreenBand(this.fieldDurationCollection.ToBaseTypeCollection()); }
        }

        public int TotalGreenBandOnly
        {
            get { return ScoreCardHelper.TotalGreenBandOnly(this.fieldDurationCollection.ToBaseTypeCollection()); }
        }

        public int TotalRollingNotInGreenBand
        {
            get { return ScoreCardHelper.TotalRollingNotInGreenBand(this.fieldDurationCollection.ToBaseTypeCollection()); }
        }

        public int TotalTimeAcceleratorInBand4and5
        {
            get { return ScoreCardHelper.TotalTimeAcceleratorInBand4and5(this.fieldDurationCollection.ToBaseTypeCollection()); }
        }

        /// <summary>
        /// Each economy figure reads DistanceTravelled and FuelUsed, so the statistic list is
        /// rebuilt twice per read.
        /// </summary>
        public double FuelEconomyMpg
        {
            get { return ScoreCardHelper.FuelEconomyMpg(this.DistanceTravelled, this.FuelUsed); }
        }

        public double FuelEconomyLitrePer100Km
        {
            get { return ScoreCardHelper.FuelEconomyLitrePer100Km(this.DistanceTravelled, this.FuelUsed); }
        }

        /// <summary>
        /// Each event count looks up one TrackingEventType in a freshly built event count list.
        /// </summary>
        public int NumberOfJourneyEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.JourneyStart, this.eventCountCollection.ToBaseTypeCollection()); } }

        public int NumberOfIgnitionOnEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.IgnitionOn, this.eventCountCollection.ToBaseTypeCollection()); } }

        public int NumberOfSpeedingEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.SpeedingAccrued, this.eventCountCollection.ToBaseTypeCollection()); } }

        public int NumberOfExcessiveSpeedingEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveSpeedingAccrued, this.eventCountCollection.ToBaseTypeCollection()); }
        }

        /// <summary>
        /// The per-hour rates come straight from statistics 3 and 4, not from the event counts
        /// below.
        /// </summary>
        public double NumberOfHarshAccelerationEventsPerHour
        {
            get { return ScoreCardHelper.GetStatistic(3, calculatedStatisticCollection.ToBaseTypeCollection()); }
        }

        public double NumberOfHarshDescelerationEventsPerHour
        {
            get { return ScoreCardHelper.GetStatistic(4, calculatedStatisticCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfHarshAccelerationEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveAccelerationStart, this.eventCountCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfHarshDecelerationEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveDecelerationStart, this.eventCountCollection.ToBaseTypeCollection()); }
        }

        /// <summary>
        /// Adds idling starts and excessive idling starts together; for example, 4 and 1 give 5.
        /// The event list is built once for each count.
        /// </summary>
        public int NumberOfIdlingEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.IdlingStart, this.eventCountCollection.ToBaseTypeCollection()) +
                        ScoreCardHelper.EventCount(TrackingEventType.ExcessiveIdlingStart, this.eventCountCollection.ToBaseTypeCollection());
            }
        }

        public int NumberOfCruiseOnEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.CruiseControlOn, this.eventCountCollection.ToBaseTypeCollection()); } }

        public int NumberOfTemperatureAlarmEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.TemperatureAlertsStart, this.eventCountCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfGpsFixLostEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.GpsFixLost, this.eventCountCollection.ToBaseTypeCollection()); } }

        public int NumberOfParkingBrakeEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.ParkingBrakeOn, this.eventCountCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfIdleFuelFactorRecalibrationEvents
        {
            get { return ScoreCardHelper.EventCount(TrackingEventType.IdlingFuelFactorRecalibrated, this.eventCountCollection.ToBaseTypeCollection()); }
        }

        public int NumberOfHitchedEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.HitchedStart, this.eventCountCollection.ToBaseTypeCollection()); } }

        /// <summary>
        /// Each collection setter stores, validates and notifies only when OnPropertyChanging
        /// returns true. The figures above read whichever collection is current, so if null were
        /// stored here, reading them would throw NullReferenceException.
        /// </summary>
        public YearlyBandedFieldDurationCollection FieldDurationCollection
        {
            get { return this.fieldDurationCollection; }
            set
            {
                if (OnPropertyChanging(this.fieldDurationCollection, value))
                {
                    this.fieldDurationCollection = value;
                    this.OnValidateProperty("FieldDurationCollection");
                    this.OnPropertyChanged("FieldDurationCollection");
                }
            }
        }

        public YearlyCalculatedStatisticCollection CalculatedStatisticCollection
        {
            get { return this.calculatedStatisticCollection; }
            set
            {
                if (OnPropertyChanging(this.calculatedStatisticCollection, value))
                {
                    this.calculatedStatisticCollection = value;
                    this.OnValidateProperty("CalculatedStatisticCollection");
                    this.OnPropertyChanged("CalculatedStatisticCollection");
                }
            }
        }

        /// <summary>
        /// Replacing the band collection does not clear the cached scores; call CalculateScores to
        /// score again.
        /// </summary>
        public YearlyPerformanceBandCollection PerformanceBandCollection
        {
            get { return this.performanceBandCollection; }
            set
            {
                if (OnPropertyChanging(this.performanceBandCollection, value))
                {
                    this.performanceBandCollection = value;
                    this.OnValidateProperty("PerformanceBandCollection");
                    this.OnPropertyChanged("PerformanceBandCollection");
                }
            }
        }

        public YearlyStatusDurationCollection StatusDurationCollection
        {
            get { return this.statusDurationCollection; }
            set
            {
                if (OnPropertyChanging(this.statusDurationCollection, value))
                {
                    this.statusDurationCollection = value;
                    this.OnValidateProperty("StatusDurationCollection");
                    this.OnPropertyChanged("StatusDurationCollection");
                }
            }
        }

        public YearlyEventCountCollection EventCountCollection
        {
            get { return this.eventCountCollection; }
            set
            {
                if (OnPropertyChanging(this.eventCountCollection, value))
                {
                    this.eventCountCollection = value;
                    this.OnValidateProperty("EventCountCollection");
                    this.OnPropertyChanged("EventCountCollection");
                }
            }
        }

        public TachoAnalysisPeriodTotalsCollection TachoAnalysisPeriodTotalsCollection
        {
            get { return this.tachoAnalysisPeriodTotalsCollection; }
            set
            {
                if (this.OnPropertyChanging(this.tachoAnalysisPeriodTotalsCollection, value))
                {
                    this.tachoAnalysisPeriodTotalsCollection = value;
                    this.OnValidateProperty("TachoAnalysisPeriodTotalsCollection");
                    this.OnPropertyChanged("TachoAnalysisPeriodTotalsCollection");
                }
            }
        }

        public double NumberOfSecondsInPeriod
        {
            get { return numberOfSecondsInPeriod; }
            set
            {
                if (OnPropertyChanging(this.numberOfSecondsInPeriod, value))
                {
                    this.numberOfSecondsInPeriod = value;
                    this.OnValidateProperty("NumberOfSecondsInPeriod");
                    this.OnPropertyChanged("NumberOfSecondsInPeriod");
                }
            }
        }

        /// <summary>
        /// Each driver time sums one tacho total over every period in the collection, and an empty
        /// collection gives 0.
        /// </summary>
        public double DriverAvailabilityTimeSeconds
        {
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

        /// <summary>
        /// Gives what is left of the period after the three other sums; for example, 86400 - 3600 -
        /// 28800 - 7200 = 46800. Set NumberOfSecondsInPeriod first, because while it is still 0 the
        /// result is zero minus the sums.
        /// </summary>
        public double DriverRestTimeSeconds
        {
            get { return numberOfSecondsInPeriod - DriverAvailabilityTimeSeconds - DriverDrivingTimeSeconds - DriverWorkingTimeSeconds; }
        }

        /// <summary>
        /// The year number as plain decimal text.
        /// </summary>
        public string PeriodDescription { get { return yearNumber.ToString(); } }

        /// <summary>
        /// Creates every collection, the YearlyMaxMin object and the tacho totals here, so the
        /// derived properties can be read at once without meeting a null collection.
        /// performanceMatrix and calculatedScores stay null.
        /// </summary>
        public YearlyScoreCard()
        {
            this.fieldDurationCollection = new YearlyBandedFieldDurationCollection();
            this.calculatedStatisticCollection = new YearlyCalculatedStatisticCollection();
            this.performanceBandCollection = new YearlyPerformanceBandCollection();
            this.statusDurationCollection = new YearlyStatusDurationCollection();
            this.eventCountCollection = new YearlyEventCountCollection();
            this.maxMinData = new YearlyMaxMin();
            this.tachoAnalysisPeriodTotalsCollection = new TachoAnalysisPeriodTotalsCollection();
        }


        /// <summary>
        /// An auto-property with no change check or notification, unlike the other settable
        /// properties.
        /// </summary>
        public bool IsStale { get; set; }

        /// <summary>
        /// Reuses the cached scores object if there is one and scores it again from the current
        /// matrix and bands. Only OverallScore is announced as changed.
        /// </summary>
        public void CalculateScores()
        {
            if (this.calculatedScores == null)
                this.calculatedScores = new CalculatedScores();
            this.calculatedScores.UpdateScores(performanceMatrix, performanceBandCollection.ToBaseTypeCollection());
            this.OnPropertyChanged("OverallScore");
        }

        /// <summary>
        /// An explicit interface member that forwards to BaseObject's IsNew, so both views read and
        /// write one flag.
        /// </summary>
        bool IScoreCard.IsNew { get => base.IsNew; set => base.IsNew = value; }
    }

    /// <summary>
    /// A typed collection of yearly score cards with no members of its own.
    /// </summary>
    public class YearlyScoreCardCollection : BaseObjectCollection<YearlyScoreCard>
    {
    }
}
