/*
 * Start-of-event codes whose values are shared with TachoEndEventType, so one number identifies
 * both ends of an event. Unknown is -1, and the default 0 is Driver1RestStart.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum TachoStartEventType
    {
        Unknown = -1,
        /// <summary>
        /// Driver 1 has rest, PoA, work and drive at 0 to 3, while driver 2 has rest, PoA and work
        /// at 4 to 6, with no drive member.
        /// </summary>
        Driver1RestStart = 0,
        Driver1PoAStart = 1,
        Driver1WorkStart = 2,
        Driver1DriveStart = 3,
        Driver2RestStart = 4,
        Driver2PoaStart = 5,
        Driver2WorkStart = 6,
        VehicleMotionDetectedStart = 7,
        Driver1NoTimeWarningStatesStart = 8,
        Driver1Mins15BeforeMaxDrivePeriodStart = 9,
        Driver1MaxDrivePeriodReachedStart = 10,
        Driver1Mins15BeforeOptionalWarning1Start = 11,
        Driver1OptionalWarning1ReachedStart =12,
        Driver1Mins15BeforeOptionalWarning2Start  = 13,
        Driver1OptionalWarning2ReachedStart= 14,
        TachoCard1Present = 15,
        OverspeedStart = 16,
        /// <summary>
        /// Driver 2 warning starts 17 to 23 mirror driver 1's 8 to 14 at nine higher; for example,
        /// 9 becomes 18.
        /// </summary>
        Driver2NoTimeWarningStatesStart = 17,
        Driver2Mins15BeforeMaxDrivePeriodStart = 18,
        Driver2MaxDrivePeriodReachedStart=19,
        Driver2Mins15BeforeOptionalWarning1Start = 20,
        Driver2OptionalWarning1ReachedStart =21,
        Driver2Mins15BeforeOptionalWarning2Start = 22,
        Driver2OptionalWarning2ReachedStart = 23,
        TachoCard2PresentStart = 24,
        VehicleMovingForwardStart = 25,
        VehicleMovingReverseStart = 26
    }
}
