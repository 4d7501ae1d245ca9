/*
 * Loads every TR_Location row into a LocationCollection and can delete all of them.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationCollection : BaseObjectCollection<Location>
    {
        public static LocationCollection Fill()
        {
            // The using block disposes the command once Fill has returned.
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_Location ";
                return Fill<LocationCollection>(command);
            }
        }

        public override void ClearCache()
        {
            using (var command = DatabaseCommand.Create())
            {
                // Removes every row of TR_Location, not only those in this collection, and runs
                // inside the collection's Transaction.
                command.CommandText = "DELETE FROM TR_Location;";
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
