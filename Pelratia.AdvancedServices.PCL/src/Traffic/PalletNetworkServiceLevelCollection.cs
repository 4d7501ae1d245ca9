/*
 * Typed list of PalletNetworkServiceLevel objects; all behaviour is inherited from
 * BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletNetworkServiceLevelCollection : BaseObjectCollection<PalletNetworkServiceLevel>
  {
  }
}
