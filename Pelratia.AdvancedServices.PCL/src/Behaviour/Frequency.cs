namespace Pelratia.AdvancedServices.Behaviour
{
    /// <summary>
    /// The frequency of the report
    /// </summary>
    public enum Frequency
    {
        /// <summary>
        /// DayRange is for a custom span of days instead of a fixed calendar period.
        /// </summary>
        Daily = 0,
        Weekly = 1,
        Monthly = 2,
        Yearly = 3,
        DayRange = 4
    }
}
