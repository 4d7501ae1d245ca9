/*
 * Loads every row of the DocumentUpdate table into a typed collection; the query has no ORDER BY,
 * so row order is whatever the database returns.
 */
using Pelratia.Base.ObjectModel;
using System.Data;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Compliance
{
    public class DocumentUpdateCollection : BaseObjectCollection<DocumentUpdate>
    {
        public static new DocumentUpdateCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM [DocumentUpdate]";
                return Fill<DocumentUpdateCollection>(command);
            }
        }
    }
}
