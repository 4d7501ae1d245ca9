/*
 * Loads job selection clause rows for a rule, either all of them or only the direct children of
 * one parent. It can also empty the clause table and bulk-insert nested clauses from XML. Both
 * queries return rows in ascending ID order.
 */
namespace Pelratia.AdvancedServices.Drivers
{
    using Pelratia.Base.DataAccess;
    using Pelratia.Base.ObjectModel;
    using System;
    using System.Data;
    using System.Xml.Linq;

    public class JobSelectionClauseCollection : BaseObjectCollection<JobSelectionClause>
    {
        /// <summary>
        /// Returns every clause of the rule at any depth as one flat list, with no parent-child
        /// tree built.
        /// </summary>
        public static JobSelectionClauseCollection Fill(long ruleId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM MANIFEST_JobSelectionClause WHERE RuleId = @RuleId ORDER BY ID ASC";
                DatabaseCommand.Add(command.Parameters, "@RuleId", SqlDbType.BigInt).Value = ruleId;
                return BaseObjectCollection<JobSelectionClause>.Fill<JobSelectionClauseCollection>(command);
            }
        }

        /// <summary>
        /// Returns only the direct children of the given parent. A clauseId of 0 selects the rule's
        /// top-level clauses, as JobSelectionRule.LoadChildObjects does.
        /// </summary>
        public static JobSelectionClauseCollection Fill(long ruleId, long clauseId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM MANIFEST_JobSelectionClause WHERE RuleId = @RuleId AND ClauseId = @ClauseId ORDER BY ID ASC";
                DatabaseCommand.Add(command.Parameters, "@RuleId", SqlDbType.BigInt).Value = ruleId;
                DatabaseCommand.Add(command.Parameters, "@ClauseId", SqlDbType.BigInt).Value = clauseId;
                return BaseObjectCollection<JobSelectionClause>.Fill<JobSelectionClauseCollection>(command);
            }
        }

        /// <summary>
        /// Deletes every clause row for all rules and companies, using the collection's
        /// transaction.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM MANIFEST_JobSelectionClause;";
                DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
            }
        }

        /// <summary>
        /// Walks the nested XML. For each clause element, it inserts the rows from its
        /// ClauseCollection and then recurses into them. Rows in the outermost element are not
        /// inserted here, so the caller must insert them. An element with no ClauseCollection
        /// is skipped, since the insert call refuses null.
        /// </summary>
        public static void BulkInsert(XElement jobSelectionClauseCollectionXml, IDbTransaction transaction)
        {
            foreach (XElement element in jobSelectionClauseCollectionXml.Elements((XName) "JobSelectionClause"))
            {
                XElement clauseCollection = element.Element((XName) "ClauseCollection");
                if (clauseCollection == null)
                    continue;
                // The statement prefix is the same text as JobSelectionClause.InsertSql, and
                // JobSelectionClause.GenerateInsert is passed in to build each row.
                SqlHelper.Commit(clauseCollection, "INSERT INTO MANIFEST_JobSelectionClause (Id, CompanyId, RuleID, ClauseID, Operator, FieldName, Condition, Value ) VALUES ", new Func<XElement, string>(JobSelectionClause.GenerateInsert), "", transaction, true);
                // Recursion goes as deep as the XML nesting of ClauseCollection elements.
                BulkInsert(clauseCollection, transaction);
            }
        }
    }
}
