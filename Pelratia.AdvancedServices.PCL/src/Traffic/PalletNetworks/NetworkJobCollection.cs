/*
 * Typed collection of NetworkJob records, with all behaviour inherited from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public class NetworkJobCollection : BaseObjectCollection<NetworkJob>
    {
    }
}
