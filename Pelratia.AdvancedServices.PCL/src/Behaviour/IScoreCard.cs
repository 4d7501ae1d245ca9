/*
 * Describes a driving-behaviour score card for one unit over one period. It has raw durations,
 * distances and event counts on the input side, a PerformanceMatrix of scoring rules, and derived
 * scores and totals on the output side. Only UnitId, PerformanceMatrix, NumberOfSecondsInPeriod,
 * IsStale and IsNew can be set, so implementers must produce every other value themselves.
 */
using System;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Behaviour
{
    public interface IScoreCard
    {
        // Identification
        Int64 UnitId { get; set; }
        String PeriodDescription { get; }

        // Scoring rules
        PerformanceMatrix PerformanceMatrix { get; set; }

        // Raw data
        Int32 EngineOnTime { get; }
        Int32 DrivingTime { get; }            // Driving = engine is on, vehicle is moving, clutch is engaged
        Int32 IdlingTime { get; }

        /// <summary>
        /// Ignition time, distance and fuel are kept apart from the engine-on, driving and idling
        /// times above; distance and fuel are Doubles while the times are Int32.
        /// </summary>
        Int32 IgnitionOnTime { get; }
        Double DistanceTravelled { get; }
        Double FuelUsed { get; }

        /// <summary>
        /// Counts of time spent speeding, braking harshly and accelerating harshly; their excessive
        /// counterparts follow below, after CruisingTime.
        /// </summary>
        Int32 SpeedingTime { get; }
        Int32 HarshBrakingTime { get; }
        Int32 HarshAccelerationTime { get; }

        Int32 CruisingTime { get; }
        Int32 ExcessiveSpeedingTime { get; }
        Int32 ExcessiveHarshBrakingTime { get; }
        Int32 ExcessiveHarshAccelerationTime { get; }

        /// <summary>
        /// Each banded measure exposes a BandedFieldDuration, one for each of speed, engine speed,
        /// accelerator position, harsh acceleration and harsh braking.
        /// </summary>
        BandedFieldDuration SpeedingFieldDuration { get; }
        BandedFieldDuration EngineSpeedFieldDuration { get; }
        BandedFieldDuration AcceleratorPositionFieldDuration { get; }
        BandedFieldDuration HarshAccelerationFieldDuration { get; }
        BandedFieldDuration HarshBrakingFieldDuration { get; }

        // Calculated scores
        CalculatedScores CalculatedScores { get; }
        /// <summary>
        /// OverallScore is a String rather than a number, so callers cannot do arithmetic on it
        /// directly.
        /// </summary>
        String OverallScore { get; }
        TrackingMaxMinBase MaxMinValues { get; }

        Int32 TotalIdlingTime { get; }
        Int32 TotalSpeedingTime { get; }
        Int32 TotalHarshBrakingTime { get; }
        Int32 TotalHarshAccelerationTime { get; }
        Int32 TotalRollingOrInTheGreenBand { get; }
        Int32 TotalGreenBandOnly { get; }
        Int32 TotalRollingNotInGreenBand { get; }
        Int32 TotalTimeAcceleratorInBand4and5 { get; }

        /// <summary>
        /// Ratios such as fuel economy and events per hour are Doubles, unlike the Int32 event
        /// counts that follow.
        /// </summary>
        Double FuelEconomyMpg { get; }
        Double FuelEconomyLitrePer100Km { get; }
        Double NumberOfHarshAccelerationEventsPerHour { get; }
        Double NumberOfHarshDescelerationEventsPerHour { get; }

        Int32 NumberOfJourneyEvents { get; }
        Int32 NumberOfIgnitionOnEvents { get; }
        Int32 NumberOfSpeedingEvents { get; }
        Int32 NumberOfExcessiveSpeedingEvents { get; }
        Int32 NumberOfHarshAccelerationEvents { get; }
        Int32 NumberOfHarshDecelerationEvents { get; }
        Int32 NumberOfIdlingEvents { get; }
        Int32 NumberOfCruiseOnEvents { get; }
        Int32 NumberOfTemperatureAlarmEvents { get; }
        Int32 NumberOfGpsFixLostEvents { get; }
        Int32 NumberOfParkingBrakeEvents { get; }
        Int32 NumberOfIdleFuelFactorRecalibrationEvents { get; }
        Int32 NumberOfHitchedEvents { get; }

        /// <summary>
        /// The period length is the only time value that can be set, and it is a Double, unlike the
        /// Int32 time totals.
        /// </summary>
        Double NumberOfSecondsInPeriod { get; set; }

        Double DriverAvailabilityTimeSeconds { get; }
        Double DriverDrivingTimeSeconds { get; }
        Double DriverWorkingTimeSeconds { get; }
        Double DriverRestTimeSeconds { get; }

        /// <summary>
        /// IsStale and IsNew are plain settable flags; the interface attaches no behaviour to them.
        /// </summary>
        Boolean IsStale { get; set; }
        Boolean IsNew { get; set; }

        /// <summary>
        /// CalculateScores returns nothing, so its results can only be read back through get-only
        /// members such as CalculatedScores and OverallScore.
        /// </summary>
        void CalculateScores();
    }
}
