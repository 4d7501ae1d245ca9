/*
 * Lists how a job time is given, each with a Description display label. No member uses 6, so the
 * values jump from Day (5) to TimeWindow (7).
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Drivers
{
    public enum TimeType
    {
        [Description("Fixed")]
        Fixed = 0,
        [Description("AM")]
        AM = 1,
        [Description("PM")]
        PM = 2,
        [Description("Anytime")]
        Anytime = 3,
        [Description("Book In")]
        BookIn = 4,
        [Description("Day")]
        Day = 5,
        [Description("Time Window")]
        TimeWindow = 7
    }
}
