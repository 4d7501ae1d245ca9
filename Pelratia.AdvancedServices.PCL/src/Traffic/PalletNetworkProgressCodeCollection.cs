/*
 * Typed list of PalletNetworkProgressCode objects; all behaviour is inherited from
 * BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletNetworkProgressCodeCollection : BaseObjectCollection<PalletNetworkProgressCode>
  {
  }
}
