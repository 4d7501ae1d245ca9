/*
 * Loads selection rules from MANIFEST_GoodsDescriptionSelectionRule, either all of them or one
 * company's, reports whether any rule exists, and empties the table. None of the queries has an
 * ORDER BY, so the order of rules is whatever the database returns.
 */
using System.Data;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Drivers
{
  public class GoodsDescriptionSelectionRuleCollection : BaseObjectCollection<GoodsDescriptionSelectionRule>
  {
    #region Filler

    public static GoodsDescriptionSelectionRuleCollection Fill()
    {
      using (IDbCommand cmd = DatabaseCommand.Create())
      {
        cmd.CommandText = "SELECT * FROM [MANIFEST_GoodsDescriptionSelectionRule]";
        return Fill<GoodsDescriptionSelectionRuleCollection>(cmd);
      }
    }

    public static GoodsDescriptionSelectionRuleCollection Fill(int companyId)
    {
      using (IDbCommand cmd = DatabaseCommand.Create())
      {
        // The format string has no placeholders; the company is passed through the @CompanyId
        // parameter.
        cmd.CommandText = string.Format("SELECT * FROM [MANIFEST_GoodsDescriptionSelectionRule] WHERE CompanyId = @CompanyId");
        DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
        return Fill<GoodsDescriptionSelectionRuleCollection>(cmd);
      }
    }

    /// <summary>
    /// Check the existence of at least one rule within the database
    /// if there is at least one, return true otherwise false
    /// </summary>
    /// <returns></returns>
    public static bool HasJobSelectionRules()
    {
      using (IDbCommand cmd = DatabaseCommand.Create())
      {
        // At most one row comes back, so a count of 1 means at least one rule exists and 0 means
        // none; only Id is selected because existence is all that is checked.
        cmd.CommandText = "SELECT Id FROM [MANIFEST_GoodsDescriptionSelectionRule] LIMIT 1";
        var rules = Fill<GoodsDescriptionSelectionRuleCollection>(cmd, true);
        if (rules.Count == 1) return true;
        return false;
      }
    }
    #endregion

    #region Caching
    /// <summary>
    /// Deletes all rules for every company; rows in the clause table are left as they are.
    /// </summary>
    public override void ClearCache()
    {
      using (IDbCommand cmd = DatabaseCommand.Create())
      {
        cmd.CommandText = "DELETE FROM [MANIFEST_GoodsDescriptionSelectionRule];";
        DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
      }
    }
    #endregion
  }
}
