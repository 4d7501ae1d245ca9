namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// NotSet is 2 here instead of 0, so the default value means Collection.
    /// </summary>
    public enum JobGeofenceRuleType
    {
        /// <summary>
        /// Rule relates only to collections
        /// </summary>
        Collection = 0,

        /// <summary>
        /// Rule relates only to deliveries
        /// </summary>
        Delivery= 1,

        /// <summary>
        /// Rule relates to either collections or deliveries
        /// </summary>
        NotSet = 2
    }
}
