namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>    
    /// <remarks>
    /// This enum is also used for reporting methods in the proximity and idling and overspeed views and events
    /// Test Automation process depends on this
    /// </remarks>
    /// </summary>
    public enum TypeOfReport
    {
        /// <summary>
        /// Several members share a line, so each number must be checked when editing. The numbers
        /// must not change because the other uses named above depend on them.
        /// </summary>
        Vehicle = 0, Driver = 1, ScoreCard = 2, ScoreCardRanking = 3,
        BandedDuration = 4, RankingByValue = 5, Tractor = 6, Trailer = 7,
        VehicleVariance = 8, ChargingAnalysis = 9, DriverHours = 10,
        VehicleGeofence = 11, DriverGeofence = 12,VehicleGeofenceCategory = 13,
        PDAInspection = 14,
        /// <summary>
        /// 99 is kept apart from the run 0 to 14, so new types take 15 onward.
        /// </summary>
        PelratiaOnly = 99
    }
}
