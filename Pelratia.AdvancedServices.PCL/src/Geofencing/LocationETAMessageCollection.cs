/*
 * A typed collection of LocationETAMessage objects, built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationETAMessageCollection : BaseObjectCollection<LocationETAMessage>
    {
    }
}
