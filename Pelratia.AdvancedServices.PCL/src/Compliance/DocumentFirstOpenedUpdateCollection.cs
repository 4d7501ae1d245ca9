/*
 * Loads every row of the DocumentFirstOpenedUpdate table by building a query command and handing
 * it to the base class's generic Fill, which returns the typed collection.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
    public class DocumentFirstOpenedUpdateCollection : BaseObjectCollection<DocumentFirstOpenedUpdate>
    {
        /// <summary>
        /// Loads every stored first-open record, in no set order.
        /// </summary>
        public static DocumentFirstOpenedUpdateCollection Fill()
        {
            // Declared outside the using block so the result can be returned after the command is
            // disposed.
            DocumentFirstOpenedUpdateCollection collection;

            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM [DocumentFirstOpenedUpdate]";

                collection = Fill<DocumentFirstOpenedUpdateCollection>(command);
            }

            return collection;
        }
    }
}
