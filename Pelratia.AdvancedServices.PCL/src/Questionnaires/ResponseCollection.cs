/*
 * Loads questionnaire responses from the database and writes batches of them back. Four of the
 * Fill methods share one query shape that joins each response to its definition's description and,
 * where rows match, a vehicle registration and a driver name; they differ only in their filters
 * and pass the command to the base Fill. Writing follows a fixed order: BeginBulkInsert binds a
 * transaction and creates the row lists, BulkInsert runs once per response element and turns it
 * and its nested items, attachments and additionals into quoted value tuples, and BulkCommit can
 * empty all five tables through ClearCache before running the collected inserts. The builder and
 * list fields are the state these three calls share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Pelratia.Base.DataAccess;
using System.Xml.Linq;
using Pelratia.Base.ObjectModel;
using System.Linq;

namespace Pelratia.AdvancedServices.Questionnaires
{
    /// <summary>
    /// Represents a collection of Response.
    /// </summary>
    public class ResponseCollection : BaseObjectCollection<Response>
    {

        #region Private storage fields
        /// <summary>
        /// Per-row builders are reused and cleared for each element; the row lists hold the
        /// finished value tuples until BulkCommit.
        /// </summary>
        private StringBuilder responseSql;
        private StringBuilder responseItemSql;
        private StringBuilder responseItemAttachmentSql;
        private StringBuilder responseAdditionalSql;
        private StringBuilder responseItemAdditionalSql;
        /// <summary>
        /// The lists are null until BeginBulkInsert assigns them, so BulkInsert or BulkCommit
        /// called first would dereference null. Each list keeps its rows until the next
        /// BeginBulkInsert replaces it, since BulkCommit does not empty them.
        /// </summary>
        private List<string> responseRows;
        private List<string> responseItemRows;
        private List<string> responseItemAttachmentRows;
        private List<string> responseAdditionalRows;
        private List<string> responseItemAdditionalRows;
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor leaves every bulk field null; only BeginBulkInsert creates them.
        /// </summary>
        public ResponseCollection()
            : base()
        {

        }
        #endregion

        /// <returns>A populated instance of ResponseCollection.</returns>
        public static ResponseCollection Fill()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // The INNER JOIN drops any response whose DefinitionId has no matching ExternalId
                // in QST_Definitions. The two LEFT joins keep responses that match no vehicle or
                // driver, leaving VehicleReg or DriverName null. Both joins use SubjectId, so an
                // Id present in both Vehicles and Drivers fills both columns. The newest completed
                // response comes first.
                cmd.CommandText = "SELECT R.*, Q.[Description] as Questionnaire, V.Registration as VehicleReg, D.DriverName" +
                                  " FROM QST_Responses as R" +
                                  " INNER JOIN QST_Definitions as Q ON R.DefinitionId = Q.ExternalId" +
                                  " LEFT OUTER JOIN Vehicles as V ON R.SubjectId = V.Id" +
                                  " LEFT OUTER JOIN Drivers as D ON R.SubjectId = D.Id" +
                                  " ORDER BY R.CompletedDateTime DESC";
                return Fill<ResponseCollection>(cmd);
            }
        }

        /// <summary>
        /// The bound company and subject type parameters narrow the result.
        /// </summary>
        public static ResponseCollection FillByType(int companyId, string subjectType)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // The subject type is compared with the definition's TargetType, not with a column
                // of the response row itself.
                cmd.CommandText = "SELECT R.*, Q.[Description] as Questionnaire, V.Registration as VehicleReg, D.DriverName" +
                                  " FROM QST_Responses as R" +
                                  " INNER JOIN QST_Definitions as Q ON R.DefinitionId = Q.ExternalId" +
                                  " LEFT OUTER JOIN Vehicles as V ON R.SubjectId = V.Id" +
                                  " LEFT OUTER JOIN Drivers as D ON R.SubjectId = D.Id" +
                                  " WHERE R.CompanyId = @CompanyId AND Q.TargetType = @SubjectType" +
                                  " ORDER BY R.CompletedDateTime DESC";
                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(cmd.Parameters, "@SubjectType", SqlDbType.NVarChar, 50).Value = subjectType;
                return Fill<ResponseCollection>(cmd);
            }
        }

        /// <summary>
        /// As with FillByType, the bound parameters narrow the result, here to one subject.
        /// </summary>
        public static ResponseCollection FillBySubjectId(int companyId, string subjectType, long subjectId)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // The filter adds a SubjectId match to the FillByType conditions, and the Id is
                // bound as BigInt to carry the long argument.
                cmd.CommandText = "SELECT R.*, Q.[Description] as Questionnaire, V.Registration as VehicleReg, D.DriverName" +
                                  " FROM QST_Responses as R" +
                                  " INNER JOIN QST_Definitions as Q ON R.DefinitionId = Q.ExternalId" +
                                  " LEFT OUTER JOIN Vehicles as V ON R.SubjectId = V.Id" +
                                  " LEFT OUTER JOIN Drivers as D ON R.SubjectId = D.Id" +
                                  " WHERE R.CompanyId = @CompanyId AND Q.TargetType = @SubjectType AND R.SubjectId = @SubjectId" +
                                  " ORDER BY R.CompletedDateTime DESC";
                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(cmd.Parameters, "@SubjectType", SqlDbType.NVarChar, 50).Value = subjectType;
                DatabaseCommand.Add(cmd.Parameters, "@SubjectId", SqlDbType.BigInt).Value = subjectId;
                return Fill<ResponseCollection>(cmd);
            }
        }

        public static ResponseCollection FillByIdentifier(string identifier)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Matches a response by its own identifier or as a child of that identifier, so
                // one call can return the response together with its revisions.
                cmd.CommandText = "SELECT R.*, Q.[Description] as Questionnaire, V.Registration as VehicleReg, D.DriverName" +
                                  " FROM QST_Responses as R" +
                                  " INNER JOIN QST_Definitions as Q ON R.DefinitionId = Q.ExternalId" +
                                  " LEFT OUTER JOIN Vehicles as V ON R.SubjectId = V.Id" +
                                  " LEFT OUTER JOIN Drivers as D ON R.SubjectId = D.Id" +
                                  " WHERE R.ResponseIdentifier = @Identifier" +
                                  " OR R.ParentResponseIdentifier = @Identifier";
                // The one @Identifier parameter serves both conditions in the WHERE clause.
                DatabaseCommand.Add(cmd.Parameters, "@Identifier", SqlDbType.NVarChar, 50).Value = identifier;

                // This query has no ORDER BY, so the response and its children come back in no
                // defined order.
                return Fill<ResponseCollection>(cmd);
            }
        }
             

        /// <summary>
        /// Both subject guids must match. Unlike the other Fill methods, this query selects only
        /// QST_Responses columns, so the Questionnaire, VehicleReg and DriverName columns are not
        /// in the result.
        /// </summary>
        public static ResponseCollection FillBySubjectGuids(string code, string subjectGuidOne, string subjectGuidTwo)
        {
            // Only responses whose definition shares the given code are searched; the matching
            // definition Ids are placed inline into the IN list.
            DefinitionCollection definitions = DefinitionCollection.FillByCode(code);
            // With no matching definition the IN list would be empty, which SQL rejects. The
            // method instead returns a new empty collection, not null, and sends no query.
            if (!definitions.Any())
            {
                return new ResponseCollection();
            }

            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // The definition Ids are written into the command text itself rather than bound as
                // parameters, so each different set of definitions produces a different statement.
                cmd.CommandText = string.Format("SELECT * FROM QST_Responses" +
                                                " WHERE SubjectGuidOne = @SubjectGuidOne AND SubjectGuidTwo = @SubjectGuidTwo AND DefinitionId IN ({0})"
                    , definitions.Select(o => o.Id).ToCsv());
             
                // The guids are bound as VarChar of size 50, whereas the identifiers in the other
                // Fill methods use NVarChar.
                DatabaseCommand.Add(cmd.Parameters, "@SubjectGuidOne", SqlDbType.VarChar, 50).Value = subjectGuidOne;
                DatabaseCommand.Add(cmd.Parameters, "@SubjectGuidTwo", SqlDbType.VarChar, 50).Value = subjectGuidTwo; 

                return Fill<ResponseCollection>(cmd);
            }
        }

        /// <summary>
        /// Delete all items in collection.
        /// </summary>
        public override void ClearCache()
        {
            // Each table is cleared in turn within this collection's transaction, removing all
            // responses and their child data.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // One command can be reused for all five deletes because none of them adds
                // parameters; only the text changes between executions.
                cmd.CommandText = Response.ClearTableCommand();
                // Each delete gets the collection's Transaction, the same one BulkCommit later
                // passes for the inserts.
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);

                cmd.CommandText = ResponseItem.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);

                cmd.CommandText = ResponseItemAttachment.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);

                cmd.CommandText = ResponseAdditional.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);

                cmd.CommandText = ResponseItemAdditional.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }

        /// <summary>
        /// Builds bulk insert statements before commit
        /// </summary> 
        public void BeginBulkInsert(IDbTransaction transaction)
        {
            // Must be called before BulkInsert and BulkCommit; it binds the transaction and
            // creates the lists that those methods append to and read.
            AddToTransaction(transaction);

            // Creating new lists discards rows left from an earlier batch, so calling this method
            // again starts a fresh batch.
            responseRows = new List<string>();
            responseItemRows = new List<string>();
            responseItemAttachmentRows = new List<string>();
            responseAdditionalRows = new List<string>();
            responseItemAdditionalRows = new List<string>();

            // Each builder holds only one tuple at a time and is cleared at the start of each use
            // in BulkInsert.
            responseSql = new StringBuilder();
            responseItemSql = new StringBuilder();
            responseItemAttachmentSql = new StringBuilder();
            responseAdditionalSql = new StringBuilder();
            responseItemAdditionalSql = new StringBuilder();
        }

        /// <summary>
        /// Escapes single quotes so a text value can be placed inside a quoted SQL literal
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubling quotes keeps a value such as O'Neil inside its literal as 'O''Neil'. A null
            // value stays null and is formatted as an empty string between the quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds bulk insert statements before commit
        /// </summary> 
        public void BulkInsert(XElement response)
        { 

            // Each call adds one tuple for the response plus one tuple for each nested item,
            // attachment and additional; nothing is written until BulkCommit.
            responseSql.Clear();

            // Every value, numbers included, is wrapped in quotes; the order must match the column
            // list in BulkCommit.
            responseSql.AppendFormat("('{0}',", DataField.GetValue<int>(response.Element("CompanyId") , true));
            // Only string values go through EscapeSqlText. The int, long, DateTime, bool and
            // double values are formatted directly between the quotes.
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("ResponseIdentifier") , true)));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("ParentResponseIdentifier") , true)));
            responseSql.AppendFormat("'{0}',", DataField.GetValue<long>(response.Element("DefinitionId") , true));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("Description") , true)));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("SubjectDescription") , true)));
            responseSql.AppendFormat("'{0}',", DataField.GetValue<long>(response.Element("SubjectId") , true));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("SubjectGuidOne") , true)));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("SubjectGuidTwo") , true)));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("CompletedBy") , true)));
            // Fixed format, so 5 March 2024 14:07:09 is stored as '2024-03-05 14:07:09', whatever
            // the culture.
            responseSql.AppendFormat("'{0}',", DataField.GetValue<DateTime>(response.Element("CompletedDateTime") , true).ToString("yyyy-MM-dd HH:mm:ss"));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("OriginatingDeviceSerialNumber"), true)));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("Notes") , true)));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("Signature") , true)));
            // The boolean is stored as 0 or 1.
            responseSql.AppendFormat("'{0}',", Convert.ToInt32(DataField.GetValue<bool>(response.Element("IsRevision") , true)));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("ReInspectedBy") , true)));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("ReInspectionSignature") , true)));
            responseSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(response.Element("ReInspectionNotes") , true)));
            // The last value closes the tuple with ')' instead of ','. A response tuple has 19
            // values, one for each of the 19 columns in the QST_Responses insert in BulkCommit, in
            // the same order.
            responseSql.AppendFormat("'{0}')", EscapeSqlText(DataField.GetValue<string>(response.Element("OriginalInspectionIdentifier") , true)));
            // ToString copies out the finished tuple, so clearing the builder on the next call
            // leaves the stored row unchanged.
            responseRows.Add(responseSql.ToString());


            
                XElement responseItemCollection = response.Element("ItemCollection");
                // ItemCollection, each item's ResponseItemAttachments and ResponseItemAdditionals,
                // and AdditionalCollection must all be present; a missing element gives a null
                // that is then dereferenced.
                foreach (XElement responseItem in responseItemCollection.Elements("ResponseItem"))
                {
                    // The builder is cleared for each item because every item of every response
                    // shares it.
                    responseItemSql.Clear();

                    // Each item reads its own CompanyId and ResponseIdentifier elements rather
                    // than taking them from the parent response, so the XML must carry them on
                    // every item.
                    responseItemSql.AppendFormat("('{0}',", DataField.GetValue<int>(responseItem.Element("CompanyId") , true));
                    responseItemSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItem.Element("ResponseIdentifier") , true)));
                    responseItemSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItem.Element("ItemIdentifier") , true)));
                    responseItemSql.AppendFormat("'{0}',", DataField.GetValue<long>(responseItem.Element("QuestionId") , true));
                    responseItemSql.AppendFormat("'{0}',", DataField.GetValue<long>(responseItem.Element("AnswerId") , true));
                    responseItemSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItem.Element("TextResponse") , true)));
                    // The double is formatted with the invariant culture, so its decimal separator
                    // is always a point.
                    responseItemSql.AppendFormat("'{0}',", DataField.GetValue<double>(responseItem.Element("NumericResponse") , true).ToString(CultureInfo.InvariantCulture));
                    responseItemSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItem.Element("SignatureData") , true)));
                    responseItemSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItem.Element("Comment") , true)));
                    // The DefectLevel element fills the FailureLevel column in the insert
                    // statement.
                    responseItemSql.AppendFormat("'{0}')", DataField.GetValue<int>(responseItem.Element("DefectLevel"), true));
                    // An item tuple has ten values in the order of the QST_ResponseItems column
                    // list, with DefectLevel last where FailureLevel stands.
                    responseItemRows.Add(responseItemSql.ToString());

                    XElement attachmentCollection = responseItem.Element("ResponseItemAttachments");
                    // An item with no ResponseItemAttachment children adds no rows, because the
                    // loop simply runs zero times.
                    foreach (XElement responseItemAttachment in attachmentCollection.Elements("ResponseItemAttachment"))
                    {
                        responseItemAttachmentSql.Clear();

                        responseItemAttachmentSql.AppendFormat("('{0}',", DataField.GetValue<int>(responseItemAttachment.Element("CompanyId") , true));
                        responseItemAttachmentSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItemAttachment.Element("ResponseIdentifier") , true)));
                        // The attachment is linked to its item through its own
                        // ResponseItemIdentifier element, not through the enclosing item's
                        // ItemIdentifier.
                        responseItemAttachmentSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItemAttachment.Element("ResponseItemIdentifier") , true)));
                        responseItemAttachmentSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItemAttachment.Element("FileName") , true)));
                        responseItemAttachmentSql.AppendFormat("'{0}')", EscapeSqlText(DataField.GetValue<string>(responseItemAttachment.Element("Description") , true)));
                        // Five values, matching the five columns of the
                        // QST_ResponseItemAttachments insert.
                        responseItemAttachmentRows.Add(responseItemAttachmentSql.ToString());
                    }

                    XElement responseItemAdditionalCollection = responseItem.Element("ResponseItemAdditionals");
                    foreach (XElement responseItemAdditional in responseItemAdditionalCollection.Elements("ResponseItemAdditional"))
                    {
                        responseItemAdditionalSql.Clear();

                        responseItemAdditionalSql.AppendFormat("('{0}',", DataField.GetValue<int>(responseItemAdditional.Element("CompanyId") , true));
                        responseItemAdditionalSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItemAdditional.Element("ResponseIdentifier") , true)));
                        responseItemAdditionalSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItemAdditional.Element("ItemIdentifier") , true)));
                        // OrderPosition is read as a string and escaped and quoted like the other
                        // text values.
                        responseItemAdditionalSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItemAdditional.Element("OrderPosition") , true)));
                        responseItemAdditionalSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseItemAdditional.Element("Label") , true)));
                        responseItemAdditionalSql.AppendFormat("'{0}')", EscapeSqlText(DataField.GetValue<string>(responseItemAdditional.Element("ValueItem") , true)));
                        // Six values, in the column order of the QST_ResponseItemAdditionals
                        // insert.
                        responseItemAdditionalRows.Add(responseItemAdditionalSql.ToString());
                    }
                }

                // Response-level additionals are collected after all items. The order in which
                // rows reach the lists does not change which table they go to, because each table
                // has its own list.
                XElement responseAdditionCollection = response.Element("AdditionalCollection");
                foreach (XElement responseAdditional in responseAdditionCollection.Elements("ResponseAdditional"))
                {
                    responseAdditionalSql.Clear();

                    responseAdditionalSql.AppendFormat("('{0}',", DataField.GetValue<int>(responseAdditional.Element("CompanyId") , true));
                    responseAdditionalSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseAdditional.Element("ResponseIdentifier") , true)));
                    responseAdditionalSql.AppendFormat("'{0}',", EscapeSqlText(DataField.GetValue<string>(responseAdditional.Element("Name") , true)));
                    // Four values per tuple. They must line up with the column list that
                    // ResponseAdditional.INSERT_SQL supplies in BulkCommit.
                    responseAdditionalSql.AppendFormat("'{0}')", EscapeSqlText(DataField.GetValue<string>(responseAdditional.Element("Value") , true)));
                    responseAdditionalRows.Add(responseAdditionalSql.ToString());
                }
            
        }

        /// <summary>
        /// Commit items in collection.
        /// </summary>
        public void BulkCommit()
        {
            // The parameterless form always clears first, so a caller who wants to add to the
            // stored data must call BulkCommit(false).
            BulkCommit(true);
        }

        /// <summary>
        /// By default all five tables are emptied first, so the committed batch replaces everything
        /// stored.
        /// </summary>
        public void BulkCommit(bool clearCache)
        {
            // With clearCache false, the inserts add to whatever rows the tables already hold.
            if (clearCache)
            {
                // ClearCache runs before the insert text is built, and both use this.Transaction.
                ClearCache();
            }
            // All non-empty tables go into one command text with statements separated by
            // semicolons, run in a single call.
            using (IDbCommand responseCommand = DatabaseCommand.Create())
            {
                // A table with no collected rows is skipped, since an INSERT with no value tuples
                // would be invalid.
                if (responseRows.Count > 0)
                { 
                    // Appending with += works even if CommandText starts null, because C# string
                    // concatenation treats null as empty. The trailing semicolon separates this
                    // table's statements from the next table's.
                    responseCommand.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO QST_Responses (CompanyID, ResponseIdentifier, ParentResponseIdentifier, DefinitionID, Description, SubjectDescription, SubjectID, SubjectGuidOne, SubjectGuidTwo, CompletedBy, CompletedDateTime,OriginatingDeviceSerialNumber, Notes, Signature, IsRevision, ReInspectedBy, ReInspectionSignature, ReInspectionNotes, OriginalInspectionIdentifier ) VALUES ", responseRows.ToArray()) + ";";
                }
                if (responseItemRows.Count > 0)
                { 
                    // Items follow responses in the same text, so the statements run in the order
                    // of these blocks.
                    responseCommand.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO QST_ResponseItems (CompanyID, ResponseIdentifier, ItemIdentifier, QuestionId, AnswerId, TextResponse, NumericResponse, SignatureData, Comment, FailureLevel) VALUES ", responseItemRows.ToArray()) + ";";
                }
                if (responseItemAttachmentRows.Count > 0)
                {                    
                    responseCommand.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO QST_ResponseItemAttachments (CompanyID, ResponseIdentifier, ResponseItemIdentifier, FileName, Description) VALUES ", responseItemAttachmentRows.ToArray()) + ";";
                }
                if (responseAdditionalRows.Count > 0)
                {
                    // The additionals take their column list from ResponseAdditional.INSERT_SQL,
                    // while the other four tables spell theirs out here.
                    responseCommand.CommandText += SqlHelper.GenerateInsertBlocks(ResponseAdditional.INSERT_SQL, responseAdditionalRows.ToArray()) + ";";
                }
                if (responseItemAdditionalRows.Count > 0)
                {
                    responseCommand.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO QST_ResponseItemAdditionals (CompanyID, ResponseIdentifier, ItemIdentifier, OrderPosition, Label, ValueItem) VALUES ", responseItemAdditionalRows.ToArray()) + ";";
                }

                // When every list is empty the command is not executed, though ClearCache may
                // already have emptied the tables.
                if (!string.IsNullOrEmpty(responseCommand.CommandText))
                {
                    // The inserts run inside this.Transaction. No code here commits it.
                    DatabaseCommand.ExecuteNonQuery(responseCommand, this.Transaction);
                }
            }
        }
    }
}
