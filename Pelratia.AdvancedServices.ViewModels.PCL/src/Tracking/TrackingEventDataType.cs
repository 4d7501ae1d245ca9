namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    /// <summary>
    /// The kind of tracking events an enquiry lists or an event map shows.
    /// </summary>
    public enum TrackingEventDataType
    {
        All,
        DailyJourneys,
        AssignedJourneys,
        IdingEvents,
        Speeding,
        HarshAcceleration,
        HarshBraking,
        Speed,
        Duration,
        LocationHistory
    }
}
