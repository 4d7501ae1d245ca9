/*
 * Typed list of TorveLin objects; all behaviour is inherited from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
  public class TorveLinCollection : BaseObjectCollection<TorveLin>
  {
  }
}
