/*
 * Typed list of PalletNetworkQuantity objects; all behaviour is inherited from
 * BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletNetworkQuantityCollection : BaseObjectCollection<PalletNetworkQuantity>
  {
  }
}
