/*
 * Typed collection of StopAlert items, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StopAlertCollection : BaseObjectCollection<StopAlert>
    {
    }
}
