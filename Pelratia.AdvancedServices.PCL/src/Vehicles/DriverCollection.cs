/*
 * Loads the whole local Drivers table into a collection, either in reader order or sorted by
 * DriverName in memory. ClearCache empties the table on the Transaction property.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Linq;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class DriverCollection : BaseObjectCollection<Driver>
    {   
        public static DriverCollection Fill()
        {
            using (var cmd = DatabaseCommand.Create())
            {
                // No WHERE or ORDER BY, so every row comes back in whatever order the database
                // returns.
                cmd.CommandText = @"SELECT * FROM Drivers ";
                return Fill<DriverCollection>(cmd);
            }
        }

        public static DriverCollection FillByDriverName()
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = @"SELECT * FROM Drivers ";
                DriverCollection collection = new DriverCollection();

                // Sorted in memory after all rows load. OrderBy is stable, so drivers with equal
                // stored names keep their reader order.
                collection.AddRange(Fill<DriverCollection>(cmd).OrderBy(x => x.DriverName));

                return collection;
            }

        }

        public override void ClearCache()
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = @"DELETE FROM Drivers;";
                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
            }
        }
    }
}
