namespace Pelratia.AdvancedServices.Vehicles
{
    /// <summary>
    /// Values are bit positions, not masks: test a status word with (value &gt;&gt; (int)type)
    /// &amp; 1, e.g. Ignition gives 1 &lt;&lt; 27 = 0x08000000.
    /// </summary>
    public enum TachographMaskTypes
    {
        /// <summary>
        /// Bits 0 to 15 and 17 to 24 mirror each other for driver 1 and driver 2; keep both halves
        /// in step when adding states.
        /// </summary>
        Driver1Break = 0,  // bit 0 Darstellung der Driver1Break-Zust?nde	(0=aus/1=an)
        Driver1PoA = 1,  // bit 1 Darstellung der Driver1PoA-Zust?nde	(0=aus/1=an)
        Driver1Work = 2,  // bit 2 Darstellung der Driver1Work-Zust?nde	(0=aus/1=an)
        Driver1Drive = 3,  // bit 3 Darstellung der Driver1Drive-Zust?nde	(0=aus/1=an)
        Driver2Break = 4,  // bit 4 Darstellung der Driver2Break-Zust?nde	(0=aus/1=an)
        Driver2PoA = 5,  // bit 5 Darstellung der Driver2PoA-Zust?nde	(0=aus/1=an)
        Driver2Work = 6,  // bit 6 Darstellung der Driver2Work-Zust?nde	(0=aus/1=an)
        VehicleMotionDetected = 7,  // bit 7 Bewegung im Fahrzeug detektiert (0=nein/1=ja)
        Driver1NoTimeWarningsStates = 8,  // bit 8	 Darstellung von Driver1NoTimeWarnings	(0=aus/1=an)
        Driver115MinuteWarning = 9,  // bit 9	 Darstellung von Driver115MinuteWarning	(0=aus/1=an)
        Driver14point5HoursReached = 10, //bit 10 Darstellung von Driver14point5HoursReached (0=aus/1=an)
        Driver115MinuteOptionalWarning = 11,  // bit 11   Darstellung von Driver115MinuteOptionalWarning (0=aus/1=an)
        Driver1OptionalWarningReached = 12,  // bit 12   Darstellung von Driver1OptionalWarningReached (0=aus/1=an)
        Driver115MinuteOptionalWarning2 = 13,  // bit 13	 Darstellung von Driver115MinuteOptionalWarning2 (0=aus/1=an)
        Driver1OptionalWarning2Reached = 14,  // bit 14   Darstellung von Driver1OptionalWarning2Reached (0=aus/1=an)
        TachoCard1Present = 15,  // bit 15   Darstellung von TachoCard1Present (0=aus/1=an)
        /// <summary>
        /// Overspeed sits between the two driver blocks at bit 16, so driver 2 states start at 17
        /// rather than 16.
        /// </summary>
        Overspeed = 16,  // bit 16 Ist zu schnell gefahren worden (0=nein/1=ja)
        Driver2NoTimeWarningsStates = 17,  // bit 17   Darstellung von Driver2NoTimeWarnings (0=aus/1=an)
        Driver215MinuteWarning = 18,  // bit 18   Darstellung von Driver215MinuteWarning (0=aus/1=an)
        Driver24point5HoursReached = 19,  // bit 19   Darstellung von Driver24point5HoursReached (0=aus/1=an)
        Driver215MinuteOptionalWarning = 20,  // bit 20   Darstellung von Driver215MinuteOptionalWarning (0=aus/1=an)
        Driver2OptionalWarningReached = 21,  // bit 21   Darstellung von Driver2OptionalWarningReached (0=aus/1=an)
        Driver215MinuteOptionalWarning2 = 22,  // bit 22   Darstellung von Driver215MinuteOptionalWarning2 (0=aus/1=an)
        Driver2OptionalWarning2Reached = 23,  // bit 23   Darstellung von Driver2OptionalWarning2Reached (0=aus/1=an)
        TachoCard2Present = 24,  // bit 24   Darstellung von TachoCard2Present (0=aus/1=an)
        VehicleMovingForward = 25,  // bit 25 F?hrt vorw?rts (0=nein/1=ja)
        VehicleMovingReverse = 26,  // bit 26 F?hrt r?ckw?rts (0=nein/1=ja)
        Ignition = 27,  // bit 27 Z?ndung ein (0=nein/1=ja)
        /// <summary>
        /// Bits 28 to 31 are reserved so the set fills a 32-bit status word.
        /// </summary>
        Unused28 = 28,
        Unused29 = 29,
        Unused30 = 30,
        Unused31 = 31,
        /// <summary>
        /// NotSet is a marker outside the 0 to 31 range; shifting by 999 on an int uses only the
        /// low five bits, so never pass it as a bit position.
        /// </summary>
        NotSet = 999
    }
}
