namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Used to determine the units that the quanityBy referes to when sending the scheduled report
    /// </summary>
    public enum ScheduledReportPeriodType
    {
        /// <summary>
        /// The value selects the unit that the quantity counts; NotSet is 0.
        /// </summary>
        NotSet = 0,
        Day = 1,
        Week = 2,
        Month = 3,
        Year = 4
    }
}
