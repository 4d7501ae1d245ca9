/*
 * A typed collection of LocationCategorisation objects, built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationCategorisationCollection : BaseObjectCollection<LocationCategorisation>
    {
    }
}
