/*
 * Typed collection of VehicleStop objects that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class VehicleStopCollection : BaseObjectCollection<VehicleStop>
    {
    }
}
