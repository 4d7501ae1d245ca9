/*
 * Loads every stored bundle identifier and empties their local table.
 */
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class CompanyBundleIdentifierCollection : BaseObjectCollection<CompanyBundleIdentifier>
    {
        #region Public Methods

        /// <summary>
        /// Rows come back sorted by Name; SQL leaves the order of rows with equal names undefined.
        /// </summary>
        public static CompanyBundleIdentifierCollection Fill()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM COMPANY_BundleIdentifiers ORDER BY Name";
                return BaseObjectCollection<CompanyBundleIdentifier>.Fill<CompanyBundleIdentifierCollection>(cmd);
            }
        }

        /// <summary>
        /// Deletes every row of COMPANY_BundleIdentifiers inside the collection's Transaction.
        /// Items already held in this collection are not removed by this method.
        /// </summary>
        public override void ClearCache()
        {         
            // Delete from local database
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM COMPANY_BundleIdentifiers;";
                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
            }
        }


        #endregion

    }
}
