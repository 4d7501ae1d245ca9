/*
 * Legal breach kinds are numbered explicitly from 0 to 20, so the next free value is 21.
 * MaximumWeeklyDrivingLimit is 0, which means a default-initialised value reads as that breach
 * rather than as no breach.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum TachoLegalBreach
    {
        MaximumWeeklyDrivingLimit = 0,
        RollingTwoWeekDrivingLimit = 1,
        DrivingLimitInShift = 2,
        ShiftLimitExceededMoreThanTwice = 3,
        WeeklyWorkingTimeExceeded = 4,
        WorkingTimeAverageExceeded = 5,
        WorkingTimeLast24hoursExceeded = 6,
        WorkingTimeFollowing24hoursExceeded = 7,
        BreakTooShort = 8,
        SixDaysBetweenWeeklyRests = 9,
        MinimumWeeklyRestsNotTaken = 10,
        CompensationNotTaken = 11,
        LessThan11HoursOfDailyRest = 12,
        LessThan9HoursOfDailyRest = 13,
        FirstPartOfSplitRestTooLate = 14,
        LessThan9HoursOfSplitRest = 15,
        ThreeReducedRestsExceeded = 16,
        DrivingBetweenBreaksExceeded = 17,
        SixHoursWorkBetweenBreaksExceeded = 18,
        LessThan30MinutesBreak = 19,
        LessThan45MinutesBreak = 20
    }
}
