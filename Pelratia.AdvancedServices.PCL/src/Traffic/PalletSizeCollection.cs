/*
 * Typed list of PalletSize objects; all behaviour is inherited from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletSizeCollection : BaseObjectCollection<PalletSize>
  {
  }
}
