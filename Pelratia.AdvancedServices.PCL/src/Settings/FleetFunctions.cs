namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// The fleet functions values must match what is set in the
    /// ClientSolutions\FleetManagement\Configuration\FleetFunctions.ascx.cs file.
    /// </summary>
    public enum FleetFunctions
    {
        /// <summary>
        /// The numbers must stay as they are because they must match the values in the other file
        /// named above.
        /// </summary>
        NotSet = 0,
        VehicleManifests = 1,
        FleetLocations = 2,
        Snailtrail = 3,
        Proximity = 4,
        Status = 5,
        TemperatureAlarms = 6,
        FavoriteLocations = 7,
        JobDisplay = 8,
        FavoriteViews = 9,
        DailyManifests = 10,
        RSSFeeds = 11
    }
}
