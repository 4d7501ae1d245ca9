/*
 * Looks up the company owning an id by picking the table from the id's size: ids of 1000000 or
 * more are read from TR_Drivers, smaller ones from Vehicles. For example, 1000000 queries
 * TR_Drivers and 999999 queries Vehicles; the scalar result is returned, with no transaction.
 */
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Vehicles
{
    public static class HelperFunctions
    {
        public static int CompanyIdFromUnitId(long id)
        {
            int companyId = 0;

            using (var command = DatabaseCommand.Create())
            {
                if (id >= 1000000)  // driver
                {
                    command.CommandText = "SELECT CompanyId FROM TR_Drivers WHERE Id = @Id";
                }
                else                // vehicle or trailer
                {
                    command.CommandText = "SELECT CompanyId FROM Vehicles WHERE Id = @Id";
                }

                DatabaseCommand.Add(command.Parameters, "@Id", System.Data.SqlDbType.BigInt).Value = id;

                companyId = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(command, null));
            }

            return companyId;
        }
    }
}
