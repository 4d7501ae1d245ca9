namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Must match the values in RSSFeedLondonCategories
    /// </summary>
    public enum RSSFeedLondonCategoryType
    {
        /// <summary>
        /// The numbers must stay as they are because they must match the category table named
        /// above. Works is 0, so it is the default.
        /// </summary>
        Works = 0,
        Accident = 1,
        SignalFailure = 2,
        Breakdown = 3,
        Incident = 4,
        Event = 5,
        Hazard = 6,
        Other = 7
    }
}
