namespace Pelratia.AdvancedServices.Synchronisation
{
    /// <summary>
    /// Where a pull notification stands; a new one is pending until it is acted on.
    /// </summary>
    public enum PullNotificationStatus
    {
        Pending = 0
    }
}
