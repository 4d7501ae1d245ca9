namespace Pelratia.AdvancedServices.Vehicles
{
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Pelratia.Base.DataAccess;
    using Pelratia.Base.ObjectModel;

    /// <summary>
    /// Contains a collection of Department objects.
    /// </summary>
    public class DepartmentCollection : BaseObjectCollection<Department>
    {
        /// <summary>
        /// Returns all departments saved to the database.
        /// </summary>
        /// <returns>A collection containing all the requested department objects.</returns>
        public static DepartmentCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // No company filter, so every department of every company in the table is
                // returned.
                command.CommandText = "SELECT * FROM TR_Departments ";
                return Fill<DepartmentCollection>(command);
            }
        }

        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Removes every row in the table, for all companies, within the collection's
                // Transaction.
                command.CommandText = "DELETE FROM TR_Departments;";
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
