/*
 * Loads ChargeUnitDescription rows into a typed collection, either every row or only the
 * waste-container ones, with no CompanyID filter. ClearCache empties the whole table.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;

namespace Pelratia.AdvancedServices.Traffic
{
    public class ChargeUnitDescriptionCollection : BaseObjectCollection<ChargeUnitDescription>
    {
        #region Methods

        public static ChargeUnitDescriptionCollection Fill()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM TMS_ChargeUnitDescriptions ORDER BY [Order]";

                return ChargeUnitDescriptionCollection.Fill<ChargeUnitDescriptionCollection>(cmd);
            }
        }

        public static ChargeUnitDescriptionCollection FillByWasteContainer()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Only rows with WasteContainer true are returned, default ones first. DESC on the
                // bit puts 1 before 0, and Order then sorts ascending within each group, so rows
                // (default 1, order 5), (0, 1), (0, 2) come back in that order.
                cmd.CommandText = "SELECT * FROM TMS_ChargeUnitDescriptions WHERE WasteContainer = @WasteContainer ORDER BY [DefaultWasteContainer] DESC, [Order]";
                DatabaseCommand.Add(cmd.Parameters, "@WasteContainer", SqlDbType.Bit).Value = true;

                return ChargeUnitDescriptionCollection.Fill<ChargeUnitDescriptionCollection>(cmd);
            }
        }

        /// <summary>
        /// Clearing this cache deletes every row of the table, for all companies, on the
        /// collection's Transaction.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM TMS_ChargeUnitDescriptions;";

                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }

        #endregion
    }
}
