/*
 * Loads clause rows from MANIFEST_GoodsDescriptionSelectionClause, either for a whole rule or for
 * one level of a rule's clause tree. Rows are ordered by ID, and that order is the left-to-right
 * order in which the rule combines them with AND/OR. It also empties the table and bulk-inserts
 * nested clause groups from XML by recursing down each ClauseCollection element.
 */
using System.Data;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Drivers
{
  public class GoodsDescriptionSelectionClauseCollection : BaseObjectCollection<GoodsDescriptionSelectionClause>
  {
    #region Filler

    /// <summary>
    /// Returns clauses from every nesting level of the rule mixed together; the two-argument
    /// overload returns a single level.
    /// </summary>
    public static GoodsDescriptionSelectionClauseCollection Fill(long ruleId)
    {
      using (IDbCommand cmd = DatabaseCommand.Create())
      {
        cmd.CommandText = "SELECT * FROM MANIFEST_GoodsDescriptionSelectionClause WHERE RuleId = @RuleId ORDER BY ID ASC";
        DatabaseCommand.Add(cmd.Parameters, "@RuleId", SqlDbType.BigInt).Value = ruleId;


        return Fill<GoodsDescriptionSelectionClauseCollection>(cmd);
      }
    }

    /// <summary>
    /// A clauseId of 0 returns the rule's top-level clauses; a parent clause's Id returns its
    /// direct children.
    /// </summary>
    public static GoodsDescriptionSelectionClauseCollection Fill(long ruleId, long clauseId)
    {
      using (IDbCommand cmd = DatabaseCommand.Create())
      {
        cmd.CommandText = "SELECT * FROM MANIFEST_GoodsDescriptionSelectionClause WHERE RuleId = @RuleId AND ClauseId = @ClauseId ORDER BY ID ASC";
        DatabaseCommand.Add(cmd.Parameters, "@RuleId", SqlDbType.BigInt).Value = ruleId;
        DatabaseCommand.Add(cmd.Parameters, "@ClauseId", SqlDbType.BigInt).Value = clauseId;


        return Fill<GoodsDescriptionSelectionClauseCollection>(cmd);
      }
    }
    #endregion

    #region Caching
    /// <summary>
    /// Deletes every row in the table, for all companies and rules, within this collection's
    /// Transaction.
    /// </summary>
    public override void ClearCache()
    {
      using (IDbCommand cmd = DatabaseCommand.Create())
      {
        cmd.CommandText = "DELETE FROM MANIFEST_GoodsDescriptionSelectionClause;";
        DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
      }
    }
    #endregion

    #region BulkInsert

    /// <summary>
    /// Bulk insert a collection of rule clauses
    /// </summary>
    /// <param name="jobSelectionClauseCollectionXml"></param>
    /// <param name="transaction"></param>
    public static void BulkInsert(XElement jobSelectionClauseCollectionXml, IDbTransaction transaction)
    {
      // Only the rows of each element's nested ClauseCollection are committed here, after which
      // the loop recurses into that nested element. Elements without one are skipped, and an
      // element's own row is not written by this loop.
      foreach (XElement clauseXml in jobSelectionClauseCollectionXml.Elements("GoodsDescriptionSelectionClause"))
      {
        XElement clauseCollection = clauseXml.Element("ClauseCollection");
        if (clauseCollection == null)
          continue;
        SqlHelper.Commit(clauseCollection, GoodsDescriptionSelectionClause.InsertSql, GoodsDescriptionSelectionClause.GenerateInsert, "", transaction, true);

        // Add child clauses
        GoodsDescriptionSelectionClauseCollection.BulkInsert(clauseCollection, transaction);
      }
    }

    #endregion
  }
}
