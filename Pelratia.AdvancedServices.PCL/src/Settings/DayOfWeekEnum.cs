namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// The weekend day a display menu moves deliveries to; stored as "SA", "SU" or NULL.
    /// </summary>
    public enum DayOfWeekEnum
    {
        Undefined = -1,
        Saturday = 0,
        Sunday = 1
    }
}
