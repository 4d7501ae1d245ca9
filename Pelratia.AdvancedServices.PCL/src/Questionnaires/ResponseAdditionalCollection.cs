/*
 * Loads the ResponseAdditional rows for one response identifier into a collection, and deletes
 * rows from the QST_ResponseAdditionals table. FillByResponseIdentifier records the identifier the
 * collection was filled for. ClearCache later reads that record to decide whether to delete only
 * that response's rows or the whole table.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    /// <summary>
    /// Represents a collection of ResponseAdditional.
    /// </summary>
    public class ResponseAdditionalCollection : BaseObjectCollection<ResponseAdditional>
    {        
        /// <summary>
        /// Only FillByResponseIdentifier sets this. A collection made with the default constructor
        /// keeps it false, so its ClearCache empties the table.
        /// </summary>
        private bool filledForResponse;
        private string filledResponseIdentifier;

        #region Constructors
        public ResponseAdditionalCollection(): base()
        {

        }
        #endregion
        /// <summary>
        /// ResponseAdditionals
        /// </summary>
        /// <param name="responseIdentifier">The responseIdentifier</param>
        /// <returns>A populated instance of ResponseAdditionalCollection.</returns>
        public static ResponseAdditionalCollection FillByResponseIdentifier(string responseIdentifier)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM QST_ResponseAdditionals WHERE ResponseIdentifier = @ResponseIdentifier";
                DatabaseCommand.Add(cmd.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;
                ResponseAdditionalCollection result = Fill<ResponseAdditionalCollection>(cmd);
                // The flags are set after the inherited Fill returns, so they describe the
                // returned collection. A null identifier still sets the flag and is stored as the
                // filter.
                result.filledForResponse = true;
                result.filledResponseIdentifier = responseIdentifier;
                return result;
            }
        }

        /// <summary>
        /// Delete all items in collection.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Empties the whole table unless the collection was filled for one response.
                cmd.CommandText = "DELETE FROM QST_ResponseAdditionals;";                
                // Neither statement filters by CompanyID, so the targeted delete removes matching
                // rows for every company. The delete acts on the database, not on the items held
                // in this collection.
                if (filledForResponse)
                {
                    cmd.CommandText = "DELETE FROM QST_ResponseAdditionals WHERE ResponseIdentifier = @ResponseIdentifier";
                    DatabaseCommand.Add(cmd.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = filledResponseIdentifier;
                }
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }
    }
}
