/*
 * Loads all saved navigation places into a collection sorted by description, and empties the
 * NAVIGATION_Places table when its cache is cleared.
 */
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Windows;

namespace Pelratia.AdvancedServices.Navigation
{
    /// <summary>
    /// The Place collection.
    /// </summary>
    public class NavigationPlaceCollection : BaseObjectCollection<NavigationPlace>
    {
        /// <summary>
        /// Fills the specified collection.
        /// </summary>
        /// <returns>
        /// The collection of NavigationPlace.
        /// </returns>
        public static NavigationPlaceCollection Fill()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // SELECT * returns every column of each row, including the ones
                // NavigationPlace.LoadFromReader reads by name.
                cmd.CommandText = "SELECT * FROM NAVIGATION_Places ORDER BY Description;";
                return Fill<NavigationPlaceCollection>(cmd);
            }
        }

        /// <summary>
        /// Clear the Cache.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM NAVIGATION_Places;";
                // Deletes every row in the table, not only the places held in this collection, and
                // runs under the collection's Transaction.
                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
            }
        }
    }
}
