/*
 * Loads every stored additional row for one ItemIdentifier into a collection, which
 * ResponseItem.LoadChildObjects appends to its own rows.
 */
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class ResponseItemAdditionalCollection : BaseObjectCollection<ResponseItemAdditional>
    {
        public static ResponseItemAdditionalCollection Fill(string itemIdentifier, IDbTransaction transaction)
        {
            using (var command = DatabaseCommand.Create())
            {
                // There is no ORDER BY, so rows arrive in whatever order the database returns
                // them, not sorted by OrderPosition.
                command.CommandText = "SELECT * FROM QST_ResponseItemAdditionals WHERE ItemIdentifier = @ItemIdentifier";

                var parameterActiveOnly = DatabaseCommand.Add(command.Parameters, "@ItemIdentifier", SqlDbType.NVarChar, 100);
                parameterActiveOnly.Value = itemIdentifier;

                // With a transaction, the base overload that takes a flag and the transaction runs
                // the query inside it; otherwise the plain overload runs.
                if (transaction == null)
                {
                    return Fill<ResponseItemAdditionalCollection>(command);
                }
                else
                {
                    return Fill<ResponseItemAdditionalCollection>(command, false, transaction);
                }
            }
        }
    }
}
