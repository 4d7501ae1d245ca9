/*
 * Defines the fixed integer codes used in tracking: event types reported for a unit, unit status
 * flags and tracking states, vehicle utilisation categories, a single export format and a
 * weight-limit display switch. Each member has a set number, either written out or given by its
 * position, so inserting or renumbering a member changes what any stored or transmitted number
 * means.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum TrackingEventType
        {
        /// <summary>
        /// Unknown is -1 rather than 0, so a default-initialised TrackingEventType holds
        /// TimedEvent, not Unknown.
        /// </summary>
        Unknown = -1,
        TimedEvent = 0,
        /// <summary>
        /// Paired events sit on consecutive values with the opening one first, e.g. JourneyStart 1
        /// and JourneyEnd 2, but single events such as SwitchesChanged 11 and
        /// IdlingFuelFactorRecalibrated 23 shift the parity, so odd or even alone does not tell an
        /// opener from a closer here.
        /// </summary>
        JourneyStart = 1,
        JourneyEnd = 2,
        IgnitionOn = 3,
        IgnitionOff = 4,
        IdlingStart = 5,
        IdlingEnd = 6,
        ExcessiveIdlingStart = 7,
        ExcessiveIdlingEnd = 8,
        CruiseControlOn = 9,
        CruiseControlOff = 10,
        SwitchesChanged = 11,
        SignificantCanEvent = 12,
        ExcessiveAccelerationStart = 13,
        ExcessiveAccelerationEnd = 14,
        ExcessiveDecelerationStart = 15,
        ExcessiveDecelerationEnd = 16,
        TemperatureAlertsStart = 17,
        TemperatureAlertsEnd = 18,
        GpsFixLost = 19,
        GpsFixAchieved = 20,
        ParkingBrakeOn = 21,
        ParkingBrakeOff = 22,
        IdlingFuelFactorRecalibrated = 23,
        HitchedStart = 24,
        HitchedEnd = 25,
        ExcessiveAccelerationUpStart = 26,
        ExcessiveAccelerationUpEnd = 27,
        ExcessiveAccelerationDownStart = 28,
        ExcessiveAccelerationDownEnd = 29,
        ExcessiveAcceleratioLeftStart = 30,
        ExcessiveAccelerationLeftEnd = 31,
        ExcessiveAccelerationRightStart = 32,
        ExcessiveAccelerationRightEnd = 33,
        EngineOn = 34,
        EngineOff = 35,
        DriverIdlingStart = 36,
        DriverIdlingEnd = 37,
        DriverExcessiveIdlingStart = 38,
        DriverExcessiveIdlingEnd = 39,
        TemperatureUnitsSwitchesChanged = 40,
        HarshAccelerationAccrued = 41,
        VeryHarshAccelerationAccrued = 42,
        HarshDecelerationAccrued = 43,
        VeryHarshDecelerationAccrued = 44,
        SpeedingAccrued = 45,
        ExcessiveSpeedingAccrued = 46,
        GeofenceCrossedInward = 47,
        GeofenceCrossedOutward = 48,
        GeofenceTurnaroundTimeBreached = 49,
        PtoOn = 50,
        PtoOff = 51,
        FuelIn = 52,
        FuelOut = 53,

        // Tacho events.
        Driver1RestStart = 64,
        /// <summary>
        /// Values 54 to 63 are unassigned, and the tacho block from 64 to 117 has no gaps: every
        /// pair starts on an even value and ends on the next odd one, so End = Start + 1.
        /// </summary>
        Driver1RestEnd = 65,
        Driver1PoAStart = 66,
        Driver1PoAEnd = 67,
        Driver1WorkStart = 68,
        Driver1WorkEnd = 69,

        Driver1DriveStart = 70,
        Driver1DriveEnd = 71,
        Driver2RestStart = 72,
        Driver2RestEnd = 73,
        Driver2PoaStart = 74,
        Driver2PoaEnd = 75,
        Driver2WorkStart = 76,

        Driver2WorkEnd = 77,
        VehicleMotionDetectedStart = 78,
        VehicleMotionDetectedEnd = 79,
        Driver1NoTimeWarningStatesStart = 80,
        Driver1NoTimeWarningStatesEnd = 81,
        Driver1Mins15BeforeMaxDrivePeriodStart = 82,
        Driver1Mins15BeforeMaxDrivePeriodEnd = 83,
        Driver1MaxDrivePeriodReachedStart = 84,

        Driver1MaxDrivePeriodReachedEnd = 85,
        Driver1Mins15BeforeOptionalWarning1Start = 86,
        Driver1Mins15BeforeOptionalWarning1End = 87,
        Driver1OptionalWarning1ReachedStart = 88,
        Driver1OptionalWarning1ReachedEnd = 89,
        Driver1Mins15BeforeOptionalWarning2Start = 90,
        Driver1Mins15BeforeOptionalWarning2End = 91,
        Driver1OptionalWarning2ReachedStart = 92,

        Driver1OptionalWarning2ReachedEnd = 93,
        TachoCard1PresentStart = 94,
        TachoCard1PresentEnd = 95,
        OverspeedStart = 96,
        OverspeedEnd = 97,
        Driver2NoTimeWarningStatesStart = 98,
        Driver2NoTimeWarningStatesEnd = 99,
        Driver2Mins15BeforeMaxDrivePeriodStart = 100,

        Driver2Mins15BeforeMaxDrivePeriodEnd = 101,
        Driver2MaxDrivePeriodReachedStart = 102,
        Driver2MaxDrivePeriodReachedEnd = 103,
        Driver2Mins15BeforeOptionalWarning1Start = 104,
        Driver2Mins15BeforeOptionalWarning1End = 105,
        Driver2OptionalWarning1ReachedStart = 106,
        Driver2OptionalWarning1ReachedEnd = 107,
        Driver2Mins15BeforeOptionalWarning2Start = 108,

        Driver2Mins15BeforeOptionalWarning2End = 109,
        Driver2OptionalWarning2ReachedStart = 110,
        Driver2OptionalWarning2ReachedEnd = 111,
        TachoCard2PresentStart = 112,
        TachoCard2PresentEnd = 113,
        VehicleMovingForwardStart = 114,
        VehicleMovingForwardEnd = 115,
        VehicleMovingReverseStart = 116,

        VehicleMovingReverseEnd = 117,
    }

    public enum TrackingExportType
    {
        /// <summary>
        /// The only member takes the implicit value 0, so a default TrackingExportType already
        /// holds it.
        /// </summary>
        Logenios
    }

    public enum UnitStatusType
        {
        /// <summary>
        /// Unknown is -1, so the default value 0 reads as IsPowered.
        /// </summary>
        Unknown = -1,
        IsPowered = 0,
        IsTraveling = 1,
        IsIdling = 2,
        /// <summary>
        /// Idling is an alias with the same value 2 as IsIdling; both names parse to 2, and .NET
        /// does not guarantee which name Enum.ToString returns for 2.
        /// </summary>
        Idling = IsIdling,
        IsExcessivelyIdling = 3,
        HasTemperatureAlarms = 4,
        HasInputAlarms = 5,
        IsCruising = 6,
        HadBadGPSFix = 7,
        ParkingBrakeOn = 8,
        IsHitched = 9,
        /// <summary>
        /// From here values are implicit, counting on from IsHitched 9: Driver1Rest is 10 and
        /// PtoInUse is 40, and inserting a member renumbers everything after it. Driver1Rest
        /// through VehicleMovingReverse (10 to 36) follow the order of the tacho event pairs, so
        /// the matching start event is 64 + 2 × (status − 10), e.g. TachoCard1Present 25 gives
        /// TachoCard1PresentStart 94.
        /// </summary>
        Driver1Rest,
        Driver1PoA,
        Driver1Work,
        Driver1Drive,
        Driver2Rest,
        Driver2Availability,
        Driver2Work,

        VehicleMotionDetected,
        Driver1NoTimeWarningStates,
        Driver1Mins15BeforeMaxDrivePeriod,
        Driver1MaxDrivePeriodReached,
        Driver1Mins15BeforeOptionalWarning1,
        Driver1OptionalWarning1Reached,
        Driver1Mins15BeforeOptionalWarning2,
        Driver1OptionalWarning2Reached,

        TachoCard1Present,
        Overspeed,
        Driver2NoTimWarningStates,
        Driver2Mins15BeforeMaxDrivePeriod,
        Driver2MaxDrivePeriodReached,
        Driver2Mins15BeforeOptionalWarning1,
        Driver2OptionalWarning1Reached,
        Driver2Mins15BeforeOptionalWarning2,

        Driver2OptionalWarning2Reached,
        TachoCard2Present,
        VehicleMovingForward,
        VehicleMovingReverse,

        /// <summary>
        /// HarshAcceleration (37) and the members after it fall outside the range that the formula
        /// above covers.
        /// </summary>
        HarshAcceleration,
        HarshDeceleration,

        EngineRunning,
        PtoInUse
    }

    public enum UnitTrackingState
    {
        /// <summary>
        /// Every value is explicit and starts at 0, so a default UnitTrackingState is
        /// NotResponding.
        /// </summary>
        NotResponding = 0,
        TemperatureAlarming = 1,
        HadBadGPSFix = 2,
        Idling = 3,
        Moving = 4,
        Stationary = 5
    }

    public enum VehicleUtilisationType
        {
        Unknown = -1,
        Inactive = 0,
        Idling = 1,
        Driving = 2,
        Standing = 3
    }

    public enum WeightLimits
        {
        None = 0,
        Show = 1
    }
}
