/*
 * Loads the performance indicator masks stored under a single locale, ordered by indicator number,
 * and can empty their table. Each method builds a command and passes it to shared data-access
 * helpers.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class PerformaceIndicatorMaskCollection : BaseObjectCollection<PerformaceIndicatorMask>
    {
        public static PerformaceIndicatorMaskCollection Fill()
        {
            using (var sqlCommand = DatabaseCommand.Create())
            {
                // The locale is fixed in the query text, so rows stored under any other locale
                // never appear in the result.
                sqlCommand.CommandText = "SELECT * FROM TR_PerformanceIndicatorMasks WHERE Locale = 2057 ORDER BY PerformanceIndicatorNumber";
                return PerformaceIndicatorMaskCollection.Fill<PerformaceIndicatorMaskCollection>(sqlCommand);
            }
        }

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public override void ClearCache()
        {
            using (var sqlCommand = DatabaseCommand.Create())
            {
                // Deletes every row regardless of locale, not only the rows that Fill returns.
                sqlCommand.CommandText = "DELETE FROM TR_PerformanceIndicatorMasks";
                DatabaseCommand.ExecuteNonQuery(sqlCommand, this.Transaction);
            }
        }
    }
}
