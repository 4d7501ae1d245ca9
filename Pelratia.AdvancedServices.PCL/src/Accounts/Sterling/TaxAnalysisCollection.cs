/*
 * Loads all tax lines for one posting guid within a company, using a single parameterized query.
 */
using System.Data;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    public class TaxAnalysisCollection : BaseObjectCollection<TaxAnalysis>
    {
        public static TaxAnalysisCollection Fill(int companyId, string transactionGuid)
        {
            using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
            {
                // Sorting by Id ascending returns the lines in row-id order. NOLOCK reads without
                // shared locks and can return uncommitted rows.
                cmd.CommandText =
                    "SELECT * " +
                    "  FROM ACC_TransactionPostingTaxAnalysis WITH(NOLOCK) " +
                    " WHERE CompanyId = @CompanyId AND TransactionGuid = @TransactionGuid" +
                    " ORDER BY Id ASC";

                // The company filter stops a guid from matching another company's rows.
                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(cmd.Parameters, "@TransactionGuid", SqlDbType.VarChar, 50).Value = transactionGuid;

                return Fill<TaxAnalysisCollection>(cmd);
            }
        }
    }
}
