/*
 * A typed collection of LocationCategory objects, built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationCategoryCollection : BaseObjectCollection<LocationCategory>
    {
    }
}
