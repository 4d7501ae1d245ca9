/*
 * Typed collection of Consignment objects, with all behaviour inherited from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public class ConsignmentCollection : BaseObjectCollection<Consignment>
    {
    }
}
