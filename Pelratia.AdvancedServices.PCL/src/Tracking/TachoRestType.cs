/*
 * Rest kinds are numbered 0 to 7, with Unknown placed last at 7 rather than at -1 or 0.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum TachoRestType
    {
        DailyRest = 0,
        DailyRestReduced = 1,
        DailyRestSplit = 2,
        WeeklyRest = 3,
        WeeklyRestReduced = 4,
        Break = 5,
        SplitBreak = 6,
        Unknown = 7
    }
}
