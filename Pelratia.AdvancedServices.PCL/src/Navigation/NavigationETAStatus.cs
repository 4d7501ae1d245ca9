namespace Pelratia.AdvancedServices.Navigation
{
    /// <summary>
    /// Where a waypoint of the route stands (NavigationETA.Status): still ahead, the one being
    /// driven to, or skipped.
    /// </summary>
    public enum NavigationETAStatus
    {
        Future = 0,
        Current = 1,
        Skipped = 2
    }
}
