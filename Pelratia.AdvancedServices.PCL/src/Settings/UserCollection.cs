/*
 * Builds a UserCollection from a query that selects every Users row, and can delete all of those
 * rows again; each method creates a disposable command, sets its SQL and hands it to shared
 * data-access helpers.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.DataAccess;
    using System.Data;

    public class UserCollection : BaseObjectCollection<User>
    {
        #region constructor(s)
        #endregion constructor(s)

        #region class specific methods

        public static UserCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM Users;";
                // The command is disposed when the using block exits, so the base Fill must finish
                // reading before it returns.
                return BaseObjectCollection<User>.Fill<UserCollection>(command);
            }
        }

        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // There is no WHERE clause, so every Users row is deleted; the statement runs on
                // this collection's Transaction.
                command.CommandText = "DELETE FROM Users;";
                DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
            }
        }

        #endregion class specific methods
    }
}
