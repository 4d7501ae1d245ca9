/*
 * Groups UnitCommand objects in a BaseObjectCollection, adding only a parameterless constructor.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
   public class UnitCommandCollection : BaseObjectCollection<UnitCommand>
   {
      public UnitCommandCollection()
         : base()
      {
      }
   }
}
