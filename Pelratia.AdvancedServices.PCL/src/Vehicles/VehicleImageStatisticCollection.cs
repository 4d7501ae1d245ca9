/*
 * Typed collection of VehicleImageStatistic objects with no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Vehicles
{
  public class VehicleImageStatisticCollection: BaseObjectCollection<VehicleImageStatistic>
  {
  }
}
