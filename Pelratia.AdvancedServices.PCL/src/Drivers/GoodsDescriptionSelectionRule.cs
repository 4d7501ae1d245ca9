/*
 * Defines a goods description selection rule: a description, a comma-separated list of goods
 * description IDs the rule may give out, a priority, and a tree of clauses kept in the clause
 * table. ManifestMatchesRule folds the top-level clauses left to right and recurses into bracketed
 * groups. Each leaf compares, as strings, a manifest property found by reflection from the
 * clause's FieldName against the clause's Value. Save writes the rule and its clause tree in one
 * transaction; LoadFromReader fills the row, and LoadChildObjects then loads the top-level clauses
 * by the rule's Id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
  public class GoodsDescriptionSelectionRule : CompanyDataObject
  {
    #region Public Static

    /// <summary>
    /// Column list shared by Save and the XML bulk import.
    /// </summary>
    public const string InsertSql = "INSERT INTO [MANIFEST_GoodsDescriptionSelectionRule] (ID, CompanyID, Description, AllowableGoodsDescriptionIds, Priority ) VALUES ";
    #endregion

    #region Property storage variables

    private string description;
    /// <summary>
    /// Comma-separated goods description IDs; starts empty to match the NOT NULL column.
    /// </summary>
    private string allowableGoodsDescriptionIds = "";
    private int priority = 0;

    #endregion

    #region Define Properties

    public string Description
    {
      get { return description; }
      set
      {
        if (OnPropertyChanging(description, value))
        {
          description = value;
          OnValidateProperty(nameof(Description));
          OnPropertyChanged(nameof(Description));
        }
      }
    }

    public string AllowableGoodsDescriptionIds
    {
      get { return allowableGoodsDescriptionIds; }
      set
      {
        if (OnPropertyChanging(allowableGoodsDescriptionIds, value))
        {
          allowableGoodsDescriptionIds = value;
          OnValidateProperty(nameof(AllowableGoodsDescriptionIds));
          OnPropertyChanged(nameof(AllowableGoodsDescriptionIds));
        }
      }
    }

    public int Priority
    {
      get { return priority; }
      set
      {
        if (OnPropertyChanging(priority, value))
        {
          priority = value;
          OnValidateProperty(nameof(Priority));
          OnPropertyChanged(nameof(Priority));
        }
      }
    }

    /// <summary>
    /// Top-level clauses of the rule, i.e. those stored with a ClauseID of 0.
    /// </summary>
    public ObservableCollection<GoodsDescriptionSelectionClause> ClauseCollection
    {
      get { return clauseCollection; }
      set
      {
        clauseCollection = value;
      }
    }

    private ObservableCollection<GoodsDescriptionSelectionClause> clauseCollection = new ObservableCollection<GoodsDescriptionSelectionClause>();

    private int clauseCount;
    /// <summary>
    /// Sums the leaf counts of the top-level clauses. Unlike the clause version there is no +1, so
    /// a rule with no clauses returns 0; because 0 is never kept, it recounts on every call.
    /// </summary>
    public int ClauseCount
    {
      get
      {
        if (clauseCount <= 0)
        {
          foreach (GoodsDescriptionSelectionClause criteria in ClauseCollection)
            clauseCount += criteria.ClauseCount;
        }
        return clauseCount;
      }
    }

    #endregion
    #region Constructor

    /// <summary>
    /// Description starts empty to match the NOT NULL column.
    /// </summary>
    public GoodsDescriptionSelectionRule()
    {
      description = "";
    }

    #endregion

    #region Data Methods

    /// <summary>
    /// This method checks to see whether a manifest matches the current selection rule. A rule
    /// is made up of clauses and the following method examines the rule's clauses to see if the manifest
    /// passes the rule.
    /// </summary>
    /// <param name="manifest">The manifest to test against the rule</param>
    /// <returns>true if the manifest passes the rule</returns>
    public bool ManifestMatchesRule(Manifest manifest)
    {
      // A rule with no clauses fails, because the fold starts from false.
      return AssessClauseCollections(ClauseCollection, manifest);
    }

    /// <summary>
    /// Combines clauses strictly left to right with no AND-over-OR precedence: A, OR B, AND C
    /// evaluates as (A or B) and C, so A true, B false, C false gives false. The first clause's
    /// Operator is ignored, and a clause with children is evaluated recursively as a bracketed
    /// group. Because &amp;&amp; and || short-circuit, a group or expression is not evaluated once
    /// the running result already decides the step. Any other operator value leaves the running
    /// result unchanged.
    /// </summary>
    private bool AssessClauseCollections(ObservableCollection<GoodsDescriptionSelectionClause> clauseCollection, Manifest manifest)
    {
      bool bPasses = false;
      bool bFirstClause = true;
      foreach (GoodsDescriptionSelectionClause clause in clauseCollection)
      {
        if (clause.ClauseCollection.Count > 0)
        {
          if (bFirstClause == true)
          {
            // Assess the Clause collection which is a check against a bracketted statement "( .... )"
            bPasses = AssessClauseCollections(clause.ClauseCollection, manifest);
            bFirstClause = false;
          }
          else
          {
            if (clause.Operator == LogicalOperator.AND)
            {
              // Assess the Clause collection which is a check against a bracketted statement "( .... )"
              if (bPasses == true && AssessClauseCollections(clause.ClauseCollection, manifest) == true)
                bPasses = true;
              else
                bPasses = false;
            }
            else if (clause.Operator == LogicalOperator.OR)
            {
              // Assess the Clause collection which is a check against a bracketted statement "( .... )"
              if (bPasses == true || AssessClauseCollections(clause.ClauseCollection, manifest) == true)
                bPasses = true;
              else
                bPasses = false;
            }
          }
        }
        else
        {
          // Check the current clause's expression e.g. if Nett_Weight greater than 20
          if (bFirstClause == true)
          {
            bPasses = EvaluateExpression(clause, manifest);
            bFirstClause = false;
          }
          else
          {
            if (clause.Operator == LogicalOperator.AND)
            {
              if (bPasses == true && EvaluateExpression(clause, manifest) == true)
                bPasses = true;
              else
                bPasses = false;
            }
            else if (clause.Operator == LogicalOperator.OR)
            {
              if (bPasses == true || EvaluateExpression(clause, manifest) == true)
                bPasses = true;
              else
                bPasses = false;
            }
          }
        }
      }
      return bPasses;
    }

    /// <summary>
    /// This method iterates through the clause collection to see whether that particular final clause collection passes against the manifest passed
    /// to the method. If the collection passes, return true, else return false
    /// </summary>
    /// <param name="clauseCollection">The clauses to check</param>
    /// <param name="manifest">The manifest to check the clauses agains</param>
    /// <returns>true or false whether the clause collection passes or fails</returns>
    private bool AssessClause(GoodsDescriptionSelectionClauseCollection clauseCollection, Manifest manifest)
    {
      bool bPasses = false;
      bool bFirstClause = true;
      foreach (GoodsDescriptionSelectionClause clause in clauseCollection)
      {
        if (bFirstClause == true)
        {
          bPasses = EvaluateExpression(clause, manifest);
          bFirstClause = false;
        }
        else
        {
          if (clause.Operator == LogicalOperator.AND)
          {
            if (bPasses == true && EvaluateExpression(clause, manifest) == true)
              bPasses = true;
            else
              bPasses = false;
          }
          else if (clause.Operator == LogicalOperator.OR)
          {
            if (bPasses == true || EvaluateExpression(clause, manifest) == true)
            {
              bPasses = true;
              break;
            }
            else
              bPasses = false;
          }
        }
      }

      return bPasses;
    }

    /// <summary>
    /// This method evaluates a single clause against a manifest, does a property comparison to determine whether the clause is true or false
    /// given the property values within the manifest.
    /// </summary>
    /// <param name="clause">The clause to evaluate</param>
    /// <param name="manifest">The manifest to check the clause agains</param>
    /// <returns>true or false whether the clause passes or fails</returns>
    private bool EvaluateExpression(GoodsDescriptionSelectionClause clause, Manifest manifest)
    {
      // Every comparison is between strings, and the manifest side is the property's ToString
      // text, so a Value of 20 does not equal a property whose text is 20.0. A missing or failing
      // property reads as an empty string, so EQUALS with an empty Value matches it. A condition
      // with no case here returns false.
      bool bPasses = false;
      switch (clause.Condition)
      {
        case BasicOperators.EQUALS:
          if (clause.Value == GetManifestPropertyValue(manifest, clause.FieldName))
            bPasses = true;
          else
            bPasses = false;
          break;
        case BasicOperators.NOTEQUALS:
          if (clause.Value != GetManifestPropertyValue(manifest, clause.FieldName))
            bPasses = true;
          else
            bPasses = false;
          break;
        case BasicOperators.STARTSWITH:
          // StartsWith(string) compares using the current culture, while Contains below is
          // ordinal; both are case-sensitive.
          if (GetManifestPropertyValue(manifest, clause.FieldName).StartsWith(clause.Value))
            bPasses = true;
          else
            bPasses = false;
          break;
        case BasicOperators.CONTAINS:
          if (GetManifestPropertyValue(manifest, clause.FieldName).Contains(clause.Value))
            bPasses = true;
          else
            bPasses = false;
          break;
        case BasicOperators.DOESNTCONTAIN:
          if (GetManifestPropertyValue(manifest, clause.FieldName).Contains(clause.Value) == false)
            bPasses = true;
          else
            bPasses = false;
          break;
      }
      return bPasses;
    }

    #region Get Property Value From Manifest

    /// <summary>
    /// Reads a public property of the manifest by name through reflection and returns its text, or
    /// an empty string when the value is null. A name containing [ selects an element of an
    /// enumerable property by position. Any exception, such as an unknown property name or a
    /// non-numeric index, is logged and turned into an empty string.
    /// </summary>
    private string GetManifestPropertyValue(Manifest manifest, string propertyName)
    {
      try
      {
        object obj = null;
        if (propertyName.Contains("[")) // GoodsItemCollection[0].Nett_Weight
        {
          int index = propertyName.IndexOf("[");
          string property = propertyName.Substring(0, index); // GoodsItemCollection
          string final = propertyName.Substring(index); // [0].Nett_Weight
          int indexEnd = final.IndexOf("]");
          // For GoodsItemCollection[2].Nett_Weight, property is GoodsItemCollection, final is
          // [2].Nett_Weight and indexEnd is 2, so Substring(1, 1) gives index 2.
          int collectionIndex = Convert.ToInt32(final.Substring(1, indexEnd - 1));// Number between []
          obj = manifest.GetType().GetRuntimeProperty(property).GetValue(manifest, null);

          if (obj != null && obj is System.Collections.IEnumerable)
          {
            // Walks the sequence counting from 0 and stops at the element whose position equals
            // the parsed index.
            int i = 0;
            foreach (var item in obj as System.Collections.IEnumerable)
            {
              if (i == collectionIndex)
              {
                obj = item;
                break;
              }
              i++;
            }
          }
        }
        else
          obj = manifest.GetType().GetRuntimeProperty(propertyName).GetValue(manifest);
        if (obj == null)
          return "";
        return obj.ToString();
      }
      catch (Exception ex)
      {
        ErrorLogger.WriteLog(ex);
        return "";
      }
    }

    #endregion
    #region IsSpecificRule
    /// <summary>
    /// Exact, case-sensitive comparison of the whole Description with the given name.
    /// </summary>
    public bool IsSpecificRule(string ruleName)
    {
      bool isSpecificRule = false;

      if (Description == ruleName)
        isSpecificRule = true;

      return isSpecificRule;
    }
    #endregion

    #endregion

    #region Data Methods

    #region Save

    /// <summary>
    /// Issues only an INSERT, unlike the clause Save, so this Id must not already exist in the rule
    /// table. Each clause is enlisted in the same Transaction and saved, replacing its own row,
    /// before the rule row is inserted; exceptions are logged and rethrown.
    /// </summary>
    public override void Save()
    {
      try
      {
        using (IDbCommand cmd = DatabaseCommand.Create())
        {
          cmd.CommandText =
            InsertSql + "(@Id, @CompanyId, @Description, @AllowableGoodsDescriptionIds, @Priority);";
          DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
          DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
          // Length 50 matches the nvarchar(50) Description column.
          DatabaseCommand.Add(cmd.Parameters, "@Description", SqlDbType.NVarChar, 50).Value = description;
          // Use a CSV delimited list of goods description IDs that the rule is allowed to give out
          DatabaseCommand.Add(cmd.Parameters, "@AllowableGoodsDescriptionIds", SqlDbType.NVarChar, 500).Value = allowableGoodsDescriptionIds;
          DatabaseCommand.Add(cmd.Parameters, "@Priority", SqlDbType.Int).Value = priority;

          foreach (GoodsDescriptionSelectionClause clause in ClauseCollection)
          {
            clause.AddToTransaction(Transaction);
            clause.Save();
          }

          DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
        }
      }
      catch (Exception ex)
      {
        Application.WriteLog(ex);
        throw ex;
      }
    }
    #endregion
    #region GenerateInsert - From XML File Import

    /// <summary>
    /// Maps the XML child elements of one rule to their types for the import insert, in InsertSql
    /// column order.
    /// </summary>
    public static string GenerateInsert(XElement jobSelectionRule)
    {
      var props = new Dictionary<object, Type>
      { 
          { "Id", typeof(long) },
          { "CompanyId", typeof(int) },
          { "Description", typeof(string) },
          { "AllowableGoodsDescriptionIds", typeof(string) },
          { "Priority", typeof(int) }
      };
      return SqlHelper.GenerateInsert(jobSelectionRule, props);
    }
    #endregion

    #region Delete
    public void Delete()
    {
      using (IDbCommand cmd = DatabaseCommand.Create())
      {
        cmd.CommandText = "DELETE FROM [MANIFEST_GoodsDescriptionSelectionRule] WHERE ID = @ID";
        DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

        DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
      }
    }
    #endregion

    #region LoadFromReader
    /// <summary>
    /// Load the object's properties up from the current data reader
    /// </summary>
    /// <param name="reader"></param>
    public override void LoadFromReader(IDataReader reader)
    {
      // Fields are set directly, so no change or validation events fire while loading.
      Id = DataField.GetValue<long>(reader["ID"]);
      CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
      description = DataField.GetValue<string>(reader["Description"]);
      allowableGoodsDescriptionIds = DataField.GetValue<string>(reader["AllowableGoodsDescriptionIds"]);
      priority = DataField.GetValue<int>(reader["Priority"]);
    }

    /// <summary>
    /// Sets only the Id, for queries that return just the ID column.
    /// </summary>
    public override void ShortLoadFromReader(IDataReader reader)
    {
      Id = DataField.GetValue<long>(reader["ID"]);
    }

    public override void LoadChildObjects()
    {
      // ClauseID 0 selects the top-level clauses; nested clauses come from
      // GoodsDescriptionSelectionClause.LoadChildObjects, which queries by parent Id.
      clauseCollection.AddRange(GoodsDescriptionSelectionClauseCollection.Fill(Id, 0L));
    }
    #endregion

    #region Table Management
    public static string CreateTableCommand()
    {
      // Every column is NOT NULL; the constructor and field initialisers give Description,
      // AllowableGoodsDescriptionIds and Priority non-null starting values to match.
      return @"CREATE TABLE [MANIFEST_GoodsDescriptionSelectionRule](" +
"[ID] [bigint] NOT NULL," +
"[CompanyID] [int] NOT NULL," +
"[Description] [nvarchar](50) NOT NULL," +
"[AllowableGoodsDescriptionIds] [nvarchar](500) NOT NULL," +
"[Priority] [int] NOT NULL," +
"PRIMARY KEY (Id))";
    }

    public static string CreateTableIndexesCommand()
    {
      // Serves the CompanyId filter used by GoodsDescriptionSelectionRuleCollection.Fill(int).
      return @"CREATE INDEX [IX_MANIFEST_GoodsDescriptionSelectionRule_CompanyId] ON [MANIFEST_GoodsDescriptionSelectionRule] ([CompanyID] ASC);";
    }

    public static string ClearTableCommand()
    {
      return "DELETE FROM [MANIFEST_GoodsDescriptionSelectionRule];";
    }
    #endregion

    #endregion
  }
}
