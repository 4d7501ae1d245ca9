/*
 * Typed collection of ConsignmentTorveLin pallet lines, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public class ConsignmentTorveLinCollection : BaseObjectCollection<ConsignmentTorveLin>
    {
    }
}
