/*
 * Lists the ETA sources, with ETAoff as the zero default.
 */
namespace Pelratia.AdvancedServices.Alerts
{
    public enum AlertETASource
    {
        ETAoff = 0,
        SatNavApp = 1,
        JobGeofence = 2,
        ManifestApp = 3
    }
}
