/*
 * Typed collection of VehicleIndex objects. Its only addition is ClearCache, which deletes every
 * row in Vehicles, the same table VehicleCollection clears and fills.
 */
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
  public class VehicleIndexCollection : BaseObjectCollection<VehicleIndex>
  {


    public override void ClearCache()
    {
      using (IDbCommand command = DatabaseCommand.Create())
      {
        command.CommandText = "DELETE FROM Vehicles;";
        DatabaseCommand.ExecuteNonQuery(command,Transaction);
      }
    }

  }
}
