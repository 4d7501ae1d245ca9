/*
 * Loads all VAT code rows into a collection and can empty the backing table. Fill and ClearCache
 * each build their own command and act on every row, whatever the company.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class VATCodeCollection : BaseObjectCollection<VATCode>
    {
        public static VATCodeCollection Fill()
        {
            using (var databaseCommand = DatabaseCommand.Create())
            {
                // Rows come back sorted by Description, not by Code.
                databaseCommand.CommandText = "SELECT * FROM TMS_VATCodes ORDER BY Description";
                return Fill<VATCodeCollection>(databaseCommand);
            }
        }

        public override void ClearCache()
        {
            using (var databaseCommand = DatabaseCommand.Create())
            {
                databaseCommand.CommandText = $"DELETE FROM TMS_VATCodes;";
                // This ClearCache override deletes every row of TMS_VATCodes inside the
                // collection's Transaction.
                DatabaseCommand.ExecuteNonQuery(databaseCommand, Transaction);
            }
        }
    }
}
