/*
 * Lists the kinds of job geofence, with Default as the zero value.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    public enum JobGeofenceType
    {
        Default = 0,
        Specific = 1,
        Customer = 2
    }
}
