namespace Pelratia.Base
{
    /// <summary>
    /// How ToFormattedString writes a TimeSpan. Clock is the hours:minutes:seconds form (Short),
    /// HoursAndMinutes the hours:minutes form (HourMinute).
    /// </summary>
    public enum TimeSpanDisplayMode
    {
        Short,
        Long,
        Decimal,
        HourMinute,
        HoursAndMinutes = HourMinute,
        Clock = Short,
        Minutes,
        Classic,
        FormattedStringMode,
    }
}
