namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// The shift periods follow driver activity, while the fixed periods follow calendar days and
    /// weeks.
    /// </summary>
    public enum TachoPeriodType
    {
        /// <summary>
        /// Shared frame of muliple driver ACTIVITY periods that define a shift day
        /// </summary>
        DailyShift = 0,

        /// <summary>
        /// Shared frame of multiple drivers ACTIVITY period that defines shift week
        /// </summary>
        WeeklyShift = 1,

        /// <summary>
        /// Reporting days in a week (not accounting for shifts)
        /// </summary>
        FixedDay = 2,

        /// <summary>
        /// Reporting weeks that extends from Monday to Sunday
        /// </summary>
        FixedWeek = 3,
    }
}
