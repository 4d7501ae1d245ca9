/*
 * Holds one unit's behaviour scorecard for a single day, built from per-day collections of banded
 * field durations, calculated statistics, performance bands, status durations, event counts and
 * max/min readings. Fetch reads the TR_DailyScoreCard header row to get the stale flag and whether
 * a record exists, then fills each collection by unit id and day. The many read-only figures are
 * not stored: each read passes the current collections to ScoreCardHelper. Scores are computed
 * once on first access and cached until CalculateScores runs. Save deletes the unit's rows for
 * that day from the header and child tables, inserts a new header, then saves every child inside
 * the card's transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.Base.DataAccess;
using System.Data;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Behaviour
{
	public class DailyScoreCard : BaseObject, IScoreCard, ICloneable
	{
		/// <summary>
		/// Unit ids of 1000000 and above are treated as drivers by the lookup properties below;
		/// lower ids are treated as vehicles.
		/// </summary>
		private long unitId;
		public long UnitId
		{
			get { return unitId; }
			set
			{
				// When OnPropertyChanging returns false, the field keeps its old value and no
				// validation or change notification is raised; every notifying setter in this
				// class follows this pattern.
				if (OnPropertyChanging(unitId, value))
				{
					unitId = value;
					OnValidateProperty("UnitId");
					OnPropertyChanged("UnitId");
				}
			}
		}

        /// <summary>
        /// MemberwiseClone is shallow, so the copy shares the same collection instances,
        /// performance matrix, max/min data and cached scores with the original; changing a
        /// collection through either card affects both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone() as DailyScoreCard;
        }

        /// <summary>
        /// Nothing is cached, so every read runs a fresh Fetch; for example, unit 1000005 returns
        /// that driver's name and unit 42 returns that vehicle's registration.
        /// </summary>
        public string UnitTitle
        {
            get
            {
                if (unitId >= 1000000L)
                    return Driver.Fetch(unitId).DriverName;
                else
                    return Vehicle.Fetch(unitId).Registration;
            }
        }

        public string FleetGroupName
        {
            get
            {
                if (unitId >= 1000000L)
                    return Driver.Fetch(unitId).Department.DepartmentName;
                else
                    return Vehicle.Fetch(unitId).FleetGroup.GroupName;
            }
        }

        /// <summary>
        /// For vehicles this returns the registration, the same value that UnitTitle returns.
        /// </summary>
        public string TMSCode
        {
            get
            {
                if (unitId >= 1000000L)
                    return Driver.Fetch(unitId).Manpack3DriverCode;
                else
                    return Vehicle.Fetch(unitId).Registration;
            }
        }

        /// <summary>
        /// For vehicles this returns the vehicle's Description rather than any employee value.
        /// </summary>
        public string EmployeeReference
        {
            get
            {
                if (unitId >= 1000000L)
                    return Driver.Fetch(unitId).EmployeeReference;
                else
                    return Vehicle.Fetch(unitId).Description;
            }
        }

        private PerformanceMatrix performanceMatrix;
        public PerformanceMatrix PerformanceMatrix
        {
            get { return performanceMatrix; }
            set { performanceMatrix = value; }
        }

        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set
            {
                if (OnPropertyChanging(date, value))
                {
                    date = value;
                    OnValidateProperty("Date");
                    OnPropertyChanged("Date");
                }
            }
        }

        /// <summary>
        /// FromDate and ToDate are read only by PeriodDescription; Fetch and Save never set or
        /// store them.
        /// </summary>
        private DateTime? fromDate;
        public DateTime? FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }

        private DateTime? toDate;
        public DateTime? ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }

        /// <summary>
        /// SingleOrDefault returns null when no entry exists for the band and throws if the
        /// collection holds more than one entry for the same band; the four properties below behave
        /// the same way.
        /// </summary>
        public BandedFieldDuration SpeedingFieldDuration
        {
            get
            {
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
        /// <summary>
        /// These figures are recomputed from the current collections on every read, so replacing a
        /// collection changes them right away without any refresh call.
        /// </summary>
        public int EngineOnTime { get { return ScoreCardHelper.EngineOnTime(fieldDurationCollection.ToBaseTypeCollection()); } }
        public int SpeedingTime { get { return ScoreCardHelper.SpeedingTime(fieldDurationCollection.ToBaseTypeCollection()); } }
        public int DrivingTime { get { return ScoreCardHelper.GetDuration((int)UnitStatusType.IsTraveling, statusDurationCollection.ToBaseTypeCollection()); } }
        public int IdlingTime { get { return ScoreCardHelper.GetDuration((int)UnitStatusType.IsIdling, statusDurationCollection.ToBaseTypeCollection()); } }
        public int IgnitionOnTime { get { return ScoreCardHelper.GetDuration((int)UnitStatusType.IsPowered, statusDurationCollection.ToBaseTypeCollection()); } }
        public int HarshBrakingTime { get { return ScoreCardHelper.HarshDecelerationTime(fieldDurationCollection.ToBaseTypeCollection()); } }
        public int HarshAccelerationTime { get { return ScoreCardHelper.HarshAccelerationTime(fieldDurationCollection.ToBaseTypeCollection()); } }
        public int ExcessiveSpeedingTime { get { return ScoreCardHelper.ExcessiveSpeedingTime(fieldDurationCollection.ToBaseTypeCollection()); } }
        public int ExcessiveHarshBrakingTime { get { return ScoreCardHelper.ExcessiveHarshDecelerationTime(fieldDurationCollection.ToBaseTypeCollection()); } }
        public int ExcessiveHarshAccelerationTime { get { return ScoreCardHelper.ExcessiveHarshAccelerationTime(fieldDurationCollection.ToBaseTypeCollection()); } }
        public double DistanceTravelled { get { return ScoreCardHelper.GetStatistic(CalculatedStatisticType.Distance, calculatedStatisticCollection.ToBaseTypeCollection()); } }
        public double FuelUsed { get { return ScoreCardHelper.GetStatistic(CalculatedStatisticType.Fuel, calculatedStatisticCollection.ToBaseTypeCollection()); } }
        public int CruisingTime { get { return ScoreCardHelper.CruisingTime(fieldDurationCollection.ToBaseTypeCollection()); } }

        /// <summary>
        /// Cached scores; they are built on first access and later reads reuse them.
        /// </summary>
        private CalculatedScores calculatedScores;
        public CalculatedScores CalculatedScores
        {
            get
            {
                // Later changes to the performance matrix or the band collection are not picked up
                // here until CalculateScores recomputes the cached instance.
                if (calculatedScores == null)
                {
                    calculatedScores = new CalculatedScores();
                    calculatedScores.UpdateScores(performanceMatrix, performanceBandCollection.ToBaseTypeCollection());
                }
                return calculatedScores;
            }
        }
        public string OverallScore
        {
            get
            {
                // A missing result or percentile yields "0.00 %", which has a space before the
                // percent sign that computed values lack.
                if (CalculatedScores.OverallScoreResult == null || !CalculatedScores.OverallScoreResult.Percentile.HasValue)
                    return "0.00 %";
                // The second format section handles negatives by writing the digits with a
                // trailing minus, so 72.456 becomes "72.46%" and -3.5 becomes "3.50-%".
                return CalculatedScores.OverallScoreResult.Percentile.Value.ToString("############0.00;############0.00-") + "%";
            }
        }

        private DailyMaxMin maxMinData;
        public DailyMaxMin MaxMinData
        {
            get { return this.maxMinData; }
            set { this.maxMinData = value; }
        }
        /// <summary>
        /// Exposes the same DailyMaxMin object through its base type TrackingMaxMinBase for use
        /// through the scorecard interface.
        /// </summary>
        public TrackingMaxMinBase MaxMinValues { get { return maxMinData; } }
        public int TotalIdlingTime { get { return ScoreCardHelper.TotalIdlingTime(statusDurationCollection.ToBaseTypeCollection()); } }
        /// <summary>
        /// Each total adds the standard and excessive parts; for example, 120 s of speeding plus 30
        /// s of excessive speeding gives 150.
        /// </summary>
        public int TotalSpeedingTime { get { return SpeedingTime + ExcessiveSpeedingTime; } }
        public int TotalHarshBrakingTime { get { return HarshBrakingTime + ExcessiveHarshBrakingTime; } }
        public int TotalHarshAccelerationTime { get { return HarshAccelerationTime + ExcessiveHarshAccelerationTime; } }
        public int TotalRollingOrInTheGreenBand { get { return ScoreCardHelper.TotalRollingOrInTheGreenBand(fieldDurationCollection.ToBaseTypeCollection()); } }
        public int TotalGreenBandOnly { get { return ScoreCardHelper.TotalGreenBandOnly(fieldDurationCollection.ToBaseTypeCollection()); } }
        public int TotalRollingNotInGreenBand { get { return ScoreCardHelper.TotalRollingNotInGreenBand(fieldDurationCollection.ToBaseTypeCollection()); } }
        public int TotalTimeAcceleratorInBand4and5 { get { return ScoreCardHelper.TotalTimeAcceleratorInBand4and5(fieldDurationCollection.ToBaseTypeCollection()); } }
        public double FuelEconomyMpg { get { return ScoreCardHelper.FuelEconomyMpg(DistanceTravelled, FuelUsed); } }
        public double FuelEconomyLitrePer100Km { get { return ScoreCardHelper.FuelEconomyLitrePer100Km(DistanceTravelled, FuelUsed); } }
        public int NumberOfJourneyEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.JourneyStart, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfIgnitionOnEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.IgnitionOn, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfSpeedingEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.SpeedingAccrued, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfExcessiveSpeedingEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveSpeedingAccrued, eventCountCollection.ToBaseTypeCollection()); } }
        public double NumberOfHarshAccelerationEventsPerHour { get { return ScoreCardHelper.GetStatistic(CalculatedStatisticType.NumberOfHarshAccelerationEventsPerHour, calculatedStatisticCollection.ToBaseTypeCollection()); } }
        public double NumberOfHarshDescelerationEventsPerHour { get { return ScoreCardHelper.GetStatistic(CalculatedStatisticType.NumberOfHarshDecelerationEventsPerHour, calculatedStatisticCollection.ToBaseTypeCollection()); } }
        public int NumberOfHarshAccelerationEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveAccelerationStart, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfHarshDecelerationEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.ExcessiveDecelerationStart, eventCountCollection.ToBaseTypeCollection()); } }
        /// <summary>
        /// Both ordinary and excessive idling starts are counted; for example, 4 idling starts and
        /// 1 excessive idling start give 5.
        /// </summary>
        public int NumberOfIdlingEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.IdlingStart, eventCountCollection.ToBaseTypeCollection()) + ScoreCardHelper.EventCount(TrackingEventType.ExcessiveIdlingStart, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfCruiseOnEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.CruiseControlOn, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfTemperatureAlarmEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.TemperatureAlertsStart, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfGpsFixLostEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.GpsFixLost, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfParkingBrakeEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.ParkingBrakeOn, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfIdleFuelFactorRecalibrationEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.IdlingFuelFactorRecalibrated, eventCountCollection.ToBaseTypeCollection()); } }
        public int NumberOfHitchedEvents { get { return ScoreCardHelper.EventCount(TrackingEventType.HitchedStart, eventCountCollection.ToBaseTypeCollection()); } }

        private DailyBandedFieldDurationCollection fieldDurationCollection;
        public DailyBandedFieldDurationCollection FieldDurationCollection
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

        private DailyCalculatedStatisticCollection calculatedStatisticCollection;
        public DailyCalculatedStatisticCollection CalculatedStatisticCollection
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

        /// <summary>
        /// Replacing this collection does not reset the cached scores; call CalculateScores
        /// afterwards so OverallScore reflects the new bands.
        /// </summary>
        private DailyPerformanceBandCollection performanceBandCollection;
        public DailyPerformanceBandCollection PerformanceBandCollection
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

        private DailyStatusDurationCollection statusDurationCollection;
        public DailyStatusDurationCollection StatusDurationCollection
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

        private DailyEventCountCollection eventCountCollection;
        public DailyEventCountCollection EventCountCollection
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
		/// Fetch does not fill this collection and Save does not write it, so it stays empty unless
		/// a caller assigns it.
		/// </summary>
		private TachoAnalysisPeriodTotalsCollection tachoAnalysisPeriodTotalsCollection;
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
        
        /// <summary>
        /// The period length in seconds that DriverRestTimeSeconds subtracts from; it starts at 0
        /// and Fetch does not set it.
        /// </summary>
        private double numberOfSecondsInPeriod;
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

        /// <summary>
        /// These sums cover every tacho period total, so an empty collection gives 0.
        /// </summary>
        public double DriverAvailabilityTimeSeconds
        {
            get
            {
                return this.tachoAnalysisPeriodTotalsCollection.Sum(x => x.TotalAvailabilityTime);
            }
        }

        public double DriverDrivingTimeSeconds
        {
            get
            {
                return this.tachoAnalysisPeriodTotalsCollection.Sum(x => x.TotalDrivingTime);
            }
        }

        public double DriverWorkingTimeSeconds
        {
            get
            {
                return this.tachoAnalysisPeriodTotalsCollection.Sum(x => x.TotalWorkingTime);
            }
        }

        /// <summary>
        /// Rest time is whatever remains of the period after availability, driving and working
        /// time; for example, 86400 − 3600 − 28800 − 7200 = 46800. The result is not clamped, so it
        /// goes negative when the totals are larger than the period.
        /// </summary>
        public double DriverRestTimeSeconds
        {
            get
            {
                return (this.numberOfSecondsInPeriod - this.DriverAvailabilityTimeSeconds -
                       this.DriverDrivingTimeSeconds - this.DriverWorkingTimeSeconds);
            }
        }

        public string PeriodDescription
        {
            get
            {
                // Callers must set both FromDate and ToDate or neither, because the range branch
                // reads Value on each one.
                if (this.fromDate.HasValue == false && this.toDate.HasValue == false)
                    return this.Date.DateString();
                else
                    return this.FromDate.Value.DateString() + " - " +
                           this.ToDate.Value.DateString();
            }
        }

        /// <summary>
        /// Every collection and the max/min data start out empty, so the derived properties can be
        /// read without null checks. The performance matrix stays null until it is assigned.
        /// </summary>
        public DailyScoreCard()
		{
			date = DateTime.MinValue;
            fromDate = null;
            toDate = null;
            fieldDurationCollection = new DailyBandedFieldDurationCollection();
            calculatedStatisticCollection = new DailyCalculatedStatisticCollection();
            performanceBandCollection = new DailyPerformanceBandCollection();
            statusDurationCollection = new DailyStatusDurationCollection();
            eventCountCollection = new DailyEventCountCollection();
            maxMinData = new DailyMaxMin();
			tachoAnalysisPeriodTotalsCollection =
				new TachoAnalysisPeriodTotalsCollection();
		}

		/// <summary>
		/// Marks a card whose stored data may not be final; Save sets it from the day, and Fetch
		/// reads it from the header row.
		/// </summary>
		private bool isStale;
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

        /// <summary>
        /// Reading CalculatedScores first creates the cache if needed, which on first use computes
        /// the scores once before this call computes them again. The notification lets bound views
        /// refresh OverallScore.
        /// </summary>
        public void CalculateScores()
        {
            this.CalculatedScores.UpdateScores(performanceMatrix, this.performanceBandCollection.ToBaseTypeCollection());
            OnPropertyChanged("OverallScore");
        }

		public static DailyScoreCard Fetch(long unitId, DateTime date)
		{

			// Defaults used when no header row exists: the card is treated as new and stale.
			bool isStale = true;
			bool isNew = true;

			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM TR_DailyScoreCard WHERE UnitId = @UnitId AND DayStamp = @DayStamp";
				DatabaseCommand.Add(command.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
				DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = date;
				using (IDataReader dr = DatabaseCommand.ExecuteReader(command))
				{
					// Only the first matching header row is read; the child collections are loaded
					// below whether or not a header was found.
					if (dr.Read())
					{
                        isStale = DataField.GetValue<bool>(dr["IsStale"]);
						isNew = false;
					}
				}
			}
			
			// The initializer runs the public setters, so their validation and change notification
			// fire. isStale is assigned directly to the private field, which skips notification.
			DailyScoreCard item = new DailyScoreCard
			{
				UnitId = unitId,
				Date = date,
				FieldDurationCollection = DailyBandedFieldDurationCollection.Fill(unitId, date),
				CalculatedStatisticCollection = DailyCalculatedStatisticCollection.Fill(unitId, date),
				PerformanceBandCollection = new DailyPerformanceBandCollection(),
				StatusDurationCollection = DailyStatusDurationCollection.Fill(unitId, date),
				EventCountCollection = DailyEventCountCollection.Fill(unitId, date),
				MaxMinData = DailyMaxMin.Fetch(unitId, date),
				IsNew = isNew,
                isStale = isStale
			};

            // The bands returned by Fill are appended to the empty collection assigned in the
            // initializer, so the card keeps its own collection instance.
            item.performanceBandCollection.AddRange(DailyPerformanceBandCollection.Fill(unitId, date));
            return item;
		}


		public override void Save()
		{
            try
            {
                // A card for today or a later day, by the local clock, is saved as stale; for
                // example, saving yesterday's card stores false.
                isStale = date.Date >= DateTime.Now.Date;

                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // One batch deletes the header and the six child tables' rows for this unit
                    // and day, then inserts a new header. Because it runs on this.Transaction, the
                    // child saves below join the same unit of work. Tacho period totals are not
                    // touched.
                    command.CommandText = @"DELETE FROM TR_DailyScoreCard WHERE UnitID = @UnitID AND DayStamp = @DayStamp;DELETE FROM TR_DailyBandedFieldDurations WHERE UnitID = @UnitID AND DayStamp = @DayStamp;DELETE FROM TR_DailyCalculatedStatistics WHERE UnitID = @UnitID AND DayStamp = @DayStamp;DELETE FROM TR_DailyPerformanceBands WHERE UnitID = @UnitID AND DayStamp = @DayStamp;DELETE FROM TR_DailyStatusDurations WHERE UnitID = @UnitID AND DayStamp = @DayStamp;DELETE FROM TR_DailyEventCounts WHERE UnitID = @UnitID AND DayStamp = @DayStamp;DELETE FROM TR_DailyMaxMins WHERE UnitID = @UnitID AND DayStamp = @DayStamp; INSERT INTO TR_DailyScoreCard (CompanyID, UnitID, DayStamp, IsStale) VALUES (@CompanyID, @UnitID, @DayStamp, @IsStale)";
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = Core.Application.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                    DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = date;
                    DatabaseCommand.Add(command.Parameters, "@IsStale", SqlDbType.Bit).Value = isStale;
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                }

                // Each child is enlisted in the card's transaction before its own Save, so that it
                // writes in the same transaction as the header batch above.
                foreach (DailyBandedFieldDuration field in fieldDurationCollection)
                {
                    field.AddToTransaction(Transaction);
                    field.Save();
                }

                foreach (DailyCalculatedStatistic stat in calculatedStatisticCollection)
                {
                    stat.AddToTransaction(Transaction);
                    stat.Save();
                }

                foreach (DailyPerformanceBand band in performanceBandCollection)
                {
                    band.AddToTransaction(Transaction);
                    band.Save();
                }

                foreach (DailyStatusDuration duration in statusDurationCollection)
                {
                    duration.AddToTransaction(Transaction);
                    duration.Save();
                }

                foreach (DailyEventCount count in eventCountCollection)
                {
                    count.AddToTransaction(Transaction);
                    count.Save();
                }

                this.maxMinData.AddToTransaction(this.Transaction);
                this.maxMinData.Save();
            }
            catch (Exception ex)
            {
                // The exception is logged and then raised again, so callers still see the failure.
                Core.Application.WriteLog(ex);
                throw ex;
            }
		}

        /// <summary>
        /// Header table holding the company, unit, day and stale flag that Fetch and Save read and
        /// write.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_DailyScoreCard ([ID] INTEGER PRIMARY KEY NOT NULL,[CompanyID] [int] NOT NULL, [UnitID] [int] NOT NULL, [DayStamp] [datetime] NOT NULL, [IsStale] [BIT] NOT NULL  )";
        }

        public static string CreateTableIndexesCommand()
        {
            // This index covers the UnitID and DayStamp pair that Fetch filters on and that every
            // delete in Save uses.
            return "CREATE INDEX [IX_TR_DailyScoreCard_UnitId_DayStamp] ON [TR_DailyScoreCard] ([UnitID] ASC, [DayStamp] ASC);";
        }

        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_DailyScoreCard";
        }

        /// <summary>
        /// Explicit interface member that forwards to the inherited IsNew, so that setting it
        /// through IScoreCard changes the same state.
        /// </summary>
        bool IScoreCard.IsNew
        {
            get
            {
                return this.IsNew;
            }
            set
            {
                this.IsNew = value;
            }
        }
    }
}
