/*
 * Typed collection of Stop items, relying entirely on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StopCollection : BaseObjectCollection<Stop>
    {
    }
}
