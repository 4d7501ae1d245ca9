/*
 * Typed list of PalletNetwork objects; all behaviour is inherited from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletNetworkCollection : BaseObjectCollection<PalletNetwork>
  {
  }
}
