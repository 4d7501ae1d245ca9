/*
 * Reads PublishedDocumentRecipient rows from STP_PublishedDocumentRecipients, either all of them
 * or those for one document guid and published document id, and counts unsigned recipients by date
 * stage. Each method creates and disposes its own command, and loading goes through the inherited
 * generic Fill.
 */
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Compliance
{
    public class PublishedDocumentRecipientCollection : BaseObjectCollection<PublishedDocumentRecipient>
    {
        public static PublishedDocumentRecipientCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM STP_PublishedDocumentRecipients";

                return Fill<PublishedDocumentRecipientCollection>(command);
            }
        }

        public static PublishedDocumentRecipientCollection Fill(string documentGuid, long publishedDocumentId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Values are passed as parameters rather than joined into the SQL text; the guid
                // is sent as VarChar(50).
                command.CommandText = "SELECT * FROM STP_PublishedDocumentRecipients WHERE DocumentGuid = @DocumentGuid AND PublishedDocumentId = @PublishedDocumentId";

                DatabaseCommand.Add(command.Parameters, "@DocumentGuid", SqlDbType.VarChar, 50).Value = documentGuid;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentId", SqlDbType.BigInt).Value = publishedDocumentId;

                return Fill<PublishedDocumentRecipientCollection>(command);
            }
        }

        /// <summary>
        /// Returns counts of unsigned recipients (empty or null Signature) as (past deadline,
        /// inside warning window, available but before warning).
        /// </summary>
        public static Tuple<int, int, int> GenerateSummary()
        {
            var awaitingSignatureCount1 = 0;
            var awaitingSignatureCount2 = 0;
            var awaitingSignatureCount3 = 0;

            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // datetime('now') is the SQLite current UTC time. COUNT skips the NULL a CASE
                    // yields when nothing matches, and rows with a null date compare as unknown,
                    // so they are not counted. Example: AvailableDate yesterday, WarningDate
                    // tomorrow and DeadlineDate next week count only as Available.
                    command.CommandText = "SELECT " +
                                          "COUNT (CASE WHEN DeadlineDate < datetime('now') THEN 1 END) AS Deadline, " +
                                          "COUNT (CASE WHEN WarningDate < datetime('now') AND datetime('now') < DeadlineDate THEN 1 END) AS Warning, " +
                                          "COUNT (CASE WHEN AvailableDate < datetime('now') AND datetime('now') < WarningDate AND datetime('now') < DeadlineDate THEN 1 END) AS Available " +
                                          "FROM STP_PublishedDocumentRecipients " +
                                          "WHERE ([Signature] = '' OR [Signature] IS NULL) ";

                    using (IDataReader reader = DatabaseCommand.ExecuteReader(command))
                    {
                        // The aggregate yields a single row, so the loop body runs once.
                        while (reader.Read())
                        {
                            awaitingSignatureCount1 = reader[0].GetValue<Int32>();
                            awaitingSignatureCount2 = reader[1].GetValue<Int32>();
                            awaitingSignatureCount3 = reader[2].GetValue<Int32>();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the caller gets zeros or whatever was
                // read before the failure.
                ErrorLogger.WriteLog(ex);
            }

            return new Tuple<int, int, int>(awaitingSignatureCount1, awaitingSignatureCount2, awaitingSignatureCount3);
        }
    }
}
