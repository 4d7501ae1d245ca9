/*
 * Reads the latest acceptance record for each transaction guid in a request. Fill turns the
 * incoming string into a PostingAcceptanceRequest, checks that its company matches the caller's,
 * and then runs one database query per guid through FillLatestStatusTransactionGuid. It combines
 * the results into one collection.
 */
using System.Collections.Generic;
using System.Data;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    public class PostingAcceptanceCollection : BaseObjectCollection<PostingAcceptance>
    {
        //
        // Fill
        //

        public static PostingAcceptanceCollection Fill(int companyId, string data)
        {
            // Deserialize the incoming data.
            //
            PostingAcceptanceRequest request = CompressionManager.DeserializeTypeFromString<PostingAcceptanceRequest>(data);

            // Get the information we look up.
            PostingAcceptanceCollection theCollection = new PostingAcceptanceCollection();

            // A request carrying another company's id gives an empty collection, not an error.
            if (request.CompanyId == companyId)
            {
                // Each guid costs one query, and a guid listed twice adds its row twice. For
                // example, three guids where only two have acceptance rows give a collection of
                // two.
                foreach (string transactionGuid in request.TransactionGuidCollection)
                {
                    PostingAcceptanceCollection guidCollection = FillLatestStatusTransactionGuid(companyId, transactionGuid);
                    theCollection.AddRange(guidCollection);
                }
            }

            // This may be empty, either after a company mismatch or when no guid has a row.
            return theCollection;
        }

        public static PostingAcceptanceCollection FillLatestStatusTransactionGuid(int companyId, string transactionGuid)
        {
            using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
            {
                // Ordering by AcceptedDateTime descending with TOP(1) keeps only the newest
                // acceptance per guid, so the result holds zero or one item. NOLOCK reads without
                // shared locks and can return uncommitted rows.
                cmd.CommandText =
                    "SELECT TOP(1) * " +
                    "  FROM ACC_TransactionPostingAcceptance WITH(NOLOCK) " +
                    " WHERE CompanyId = @CompanyId AND TransactionGuid = @TransactionGuid" +
                    " ORDER BY AcceptedDateTime DESC";

                // Both filters are bound as parameters, with the guid sent as a varchar of up to
                // 50 characters.
                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(cmd.Parameters, "@TransactionGuid", SqlDbType.VarChar, 50).Value = transactionGuid;

                return Fill<PostingAcceptanceCollection>(cmd);
            }
        }
    }
}
