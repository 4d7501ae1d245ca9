/*
 * A typed collection of LocationGeofenceBoundary objects, built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationGeofenceBoundaryCollection : BaseObjectCollection<LocationGeofenceBoundary>
    {
    }
}
