/*
 * Report groups run from 0 to 6, and Favourites, All and PelratiaOnly are set apart at 97 to 99.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum ReportGroup
    {
        Vehicle = 0,
        Driver = 1,
        Trailer = 2,
        DriverBehaviour= 3,
        LocationGeofencing = 4,
        ChargingAnalysis = 5,
        DriverHours = 6,

        Favourites = 97,
        All = 98,
        PelratiaOnly = 99
    }
}
