/*
 * Two source tables: LocationHistory 0, which is the default, and GeofenceBreachHistory 1.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum EventHistorySourceTable
    {
        LocationHistory = 0,
        GeofenceBreachHistory = 1,
    }
}
