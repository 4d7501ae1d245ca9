using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Represents a collection of GoodsLookupItems.
    /// </summary>
    public class GoodsLookupItemCollection : BaseObjectCollection<GoodsLookupItem>
    {
        #region Static Methods

        /// <summary>
        /// Retrieves a filled GoodsLookupItemCollection ordered by description.
        /// </summary>
        public static GoodsLookupItemCollection Fill()
        {
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// SELECT * is used because LoadFromReader reads every column by name. A column
				// missing from the table would make that read fail.
				command.CommandText = "SELECT * FROM GoodsLookup ORDER BY Description1";
				return Fill<GoodsLookupItemCollection>(command);
			}
        }


        #endregion
    }
}
