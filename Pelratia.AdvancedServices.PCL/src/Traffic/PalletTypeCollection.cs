/*
 * Typed list of PalletType objects; all behaviour is inherited from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletTypeCollection : BaseObjectCollection<PalletType>
  {
  }
}
