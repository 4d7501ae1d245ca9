/*
 * A typed collection of LocationETAContact objects, built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationETAContactCollection : BaseObjectCollection<LocationETAContact>
    {
    }
}
