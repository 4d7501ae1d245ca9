/*
 * A typed collection of LocationETAWarning objects, built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationETAWarningCollection : BaseObjectCollection<LocationETAWarning>
    {
    }
}
