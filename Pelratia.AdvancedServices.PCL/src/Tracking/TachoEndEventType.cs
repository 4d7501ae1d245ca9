/*
 * End-of-event codes are numbered member for member like TachoStartEventType, so a start and its
 * end share a value; for example, Driver1DriveStart and Driver1DriveEnd are both 3. Unknown is -1,
 * which leaves the default 0 as Driver1RestEnd.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum TachoEndEventType
    {
        Unknown = -1,
        Driver1RestEnd = 0,
        Driver1PoAEnd = 1,
        Driver1WorkEnd = 2,
        Driver1DriveEnd = 3,
        Driver2RestEnd = 4,
        Driver2PoaEnd = 5,
        Driver2WorkEnd = 6,
        VehicleMotionDetectedEnd = 7,
        Driver1NoTimeWarningStatesEnd = 8,
        Driver1Mins15BeforeMaxDrivePeriodEnd = 9,
        Driver1MaxDrivePeriodReachedEnd = 10,
        Driver1Mins15BeforeOptionalWarning1End = 11,
        Driver1OptionalWarning1ReachedEnd = 12,
        Driver1Mins15BeforeOptionalWarning2End = 13,
        Driver1OptionalWarning2ReachedEnd = 14,
        TachoCard1PresenEnd = 15,
        OverspeedEnd = 16,
        /// <summary>
        /// Driver 2 warning ends 17 to 23 mirror driver 1's 8 to 14 at nine higher, so 10 becomes
        /// 19, and card end 15 becomes 24.
        /// </summary>
        Driver2NoTimeWarningStatesEnd = 17,
        Driver2Mins15BeforeMaxDrivePeriodEnd = 18,
        Driver2MaxDrivePeriodReachedEnd = 19,
        Driver2Mins15BeforeOptionalWarning1End = 20,
        Driver2OptionalWarning1ReachedEnd = 21,
        Driver2Mins15BeforeOptionalWarning2End = 22,
        Driver2OptionalWarning2ReachedEnd = 23,
        TachoCard2PresenEnd = 24,
        VehicleMovingForwardEnd = 25,
        VehicleMovingReverseEnd = 26
    }
}
