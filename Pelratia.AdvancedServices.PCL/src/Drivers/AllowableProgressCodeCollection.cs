/*
 * Reads rows of MANIFEST_AllowableProgressCodes into a collection: all rows, one company's rows,
 * or rows picked from a comma-separated ID list. It can also delete every row of that table. Each
 * read builds a command and passes it to the inherited generic Fill, while ClearCache runs its
 * delete with the collection's Transaction.
 */
using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
    public class AllowableProgressCodeCollection : BaseObjectCollection<AllowableProgressCode>
    {
        #region Data Access
        /// <summary>
        /// No filter is applied, so codes of every company are returned.
        /// </summary>
        public static AllowableProgressCodeCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM MANIFEST_AllowableProgressCodes";
                return AllowableProgressCodeCollection.Fill<AllowableProgressCodeCollection>(command);
            }
        }

        public static AllowableProgressCodeCollection Fill(int companyId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM MANIFEST_AllowableProgressCodes WHERE CompanyId = @CompanyId";
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                return AllowableProgressCodeCollection.Fill<AllowableProgressCodeCollection>(command);
            }
        }

        /// <summary>
        /// Entries that do not parse as numbers are skipped, each kept ID gets its own parameter.
        /// </summary>
        public static AllowableProgressCodeCollection FillByIds(string idsAsCsv)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM MANIFEST_AllowableProgressCodes WHERE Id IN (";
                int count = 0;
                // A null idsAsCsv throws here on Split. Example: "4, x,,7" splits into four
                // entries, of which "x" and the empty one fail to parse. The text becomes "... IN
                // (@Id0,@Id1)" with the values 4 and 7.
                string[] idsAsArray = idsAsCsv.Split(new char[] { ',' });
                foreach (string Id in idsAsArray)
                {
                    long idValue;
                    if (!long.TryParse(Id.Trim(), out idValue))
                        continue;
                    if (count > 0)
                        command.CommandText += ",";
                    // Names come from count, not the loop position, so skipped entries leave no
                    // gaps and every name stays unique. A repeated ID gets its own parameter but
                    // still matches its row once.
                    string parameterName = "@Id" + count;
                    command.CommandText += parameterName;
                    DatabaseCommand.Add(command.Parameters, parameterName, SqlDbType.BigInt).Value = idValue;
                    count++;
                }
                // If no ID parses, NULL keeps the list valid and matches no row.
                if (count == 0)
                    command.CommandText += "NULL";
                command.CommandText += ")";
                return AllowableProgressCodeCollection.Fill<AllowableProgressCodeCollection>(command);
            }
        }

        /// <summary>
        /// Empties the whole table for every company, not just the current one.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM MANIFEST_AllowableProgressCodes;";
                // The delete is passed the collection's Transaction rather than run on its own.
                DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
            }
        }
        #endregion
    }
}
