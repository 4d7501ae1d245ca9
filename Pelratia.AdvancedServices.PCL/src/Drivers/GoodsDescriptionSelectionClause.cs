/*
 * Represents one clause of a goods description selection rule, stored as a row of
 * MANIFEST_GoodsDescriptionSelectionClause. A clause with no children compares one manifest field
 * (FieldName, Condition, Value). A clause with children stands for a bracketed group. In both
 * cases Operator joins the clause to the sibling before it. Children are rows with the same RuleID
 * whose ClauseID equals this clause's Id, so LoadFromReader must set RuleId and Id before
 * LoadChildObjects queries for them. Save writes this row and recurses into the children inside
 * one shared transaction, and the static methods supply SQL for table creation, indexing, clearing
 * and XML-import inserts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Xml.Linq;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
  public class GoodsDescriptionSelectionClause : CompanyDataObject
  {
    #region Public Static

    /// <summary>
    /// Column list shared by Save and the XML bulk import; callers append a VALUES tuple in this
    /// same column order.
    /// </summary>
    public const string InsertSql = "INSERT INTO MANIFEST_GoodsDescriptionSelectionClause (Id, CompanyId, RuleID, ClauseID, Operator, FieldName, Condition, Value ) VALUES ";


    #endregion

    #region Property storage variables

    /// <summary>
    /// Id of the owning rule; children found by LoadChildObjects carry the same value.
    /// </summary>
    private long ruleId;
    /// <summary>
    /// Id of the parent clause; 0 marks a clause at the top level of its rule, since the rule loads
    /// its clauses with a ClauseID of 0.
    /// </summary>
    private long clauseId;
    /// <summary>
    /// How this clause combines with the running result of the preceding siblings; evaluation
    /// ignores it for the first clause of a collection.
    /// </summary>
    private LogicalOperator _operator;
    private string fieldName;
    private BasicOperators condition;
    private string _value;

    #endregion

    #region Define Properties

    public long RuleId
    {
      get { return ruleId; }
      set
      {
        if (OnPropertyChanging(ruleId, value))
        {
          ruleId = value;
          OnValidateProperty(nameof(RuleId));
          OnPropertyChanged(nameof(RuleId));
        }
      }
    }

    public long ClauseId
    {
      get { return clauseId; }
      set
      {
        if (OnPropertyChanging(clauseId, value))
        {
          clauseId = value;
          OnValidateProperty(nameof(ClauseId));
          OnPropertyChanged(nameof(ClauseId));
        }
      }
    }

    public LogicalOperator Operator
    {
      get { return _operator; }
      set
      {
        if (OnPropertyChanging(_operator, value))
        {
          _operator = value;
          OnValidateProperty(nameof(Operator));
          OnPropertyChanged(nameof(Operator));
        }
      }
    }

    public string FieldName
    {
      get { return fieldName; }
      set
      {
        if (OnPropertyChanging(fieldName, value))
        {
          fieldName = value;
          OnValidateProperty(nameof(FieldName));
          OnPropertyChanged(nameof(FieldName));
        }
      }
    }

    public BasicOperators Condition
    {
      get { return condition; }
      set
      {
        if (OnPropertyChanging(condition, value))
        {
          condition = value;
          OnValidateProperty(nameof(Condition));
          OnPropertyChanged(nameof(Condition));
        }
      }
    }

    public string Value
    {
      get { return _value; }
      set
      {
        if (OnPropertyChanging(_value, value))
        {
          _value = value;
          OnValidateProperty(nameof(Value));
          OnPropertyChanged(nameof(Value));
        }
      }
    }

    /// <summary>
    /// Child clauses forming a bracketed group; when this is non-empty, rule evaluation recurses
    /// into it and does not read FieldName, Condition or Value.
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
    /// Counts leaf clauses under this one. A clause with no children counts as 1 and a group sums
    /// its children, so a group holding one leaf and a two-leaf group gives 3. Once positive, the
    /// result is kept in clauseCount and returned later without recounting.
    /// </summary>
    public int ClauseCount
    {
      get
      {
        if (clauseCount <= 0)
        {
          if (clauseCollection.Count == 0)
            clauseCount++;
          else
          {
            foreach (GoodsDescriptionSelectionClause criteria in ClauseCollection)
              clauseCount += criteria.ClauseCount;
          }
        }
        return clauseCount;
      }
    }

    #endregion
    #region UX Methods

    /// <summary>
    /// Leaf clauses render as operator, field, condition name and value, with N/A shown for an
    /// empty field or value, e.g. OR Nett_Weight EQUALS 20; group clauses render only their
    /// operator.
    /// </summary>
    public override string ToString()
    {
      string value = "";
      if (clauseCollection.Count == 0)
      {
        value = String.Format("{0} {1} {2} {3}", Operator == LogicalOperator.AND ? "AND" : "OR", string.IsNullOrEmpty(fieldName) ? "N/A" : FieldName,
          condition, string.IsNullOrEmpty(Value) ? "N/A" : Value);
        return value;
      }
      else
      {
        value = string.Format("{0}", Operator == LogicalOperator.AND ? "AND" : "OR");
        return value;
      }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// New clauses default to AND with EQUALS, and ToString and evaluation see these values until
    /// they are changed.
    /// </summary>
    public GoodsDescriptionSelectionClause()
    {
      _operator = LogicalOperator.AND;
      condition = BasicOperators.EQUALS;
    }

    #endregion

    #region Data Methods

    #region Save

    /// <summary>
    /// Deletes any row with this Id before inserting, so saving an existing clause replaces it
    /// instead of hitting the primary key. Each child is enlisted in this object's Transaction and
    /// saved recursively before this row's command runs; any exception is logged and rethrown.
    /// </summary>
    public override void Save()
    {
      try
      {
        using (IDbCommand cmd = DatabaseCommand.Create())
        {
          cmd.CommandText =
            "DELETE FROM [MANIFEST_GoodsDescriptionSelectionClause] WHERE ID = @ID; " + InsertSql + "(@ID, @CompanyID, @RuleID, @ClauseID, @Operator, @FieldName, @Condition, @Value);";
          DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
          DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
          DatabaseCommand.Add(cmd.Parameters, "@RuleID", SqlDbType.BigInt).Value = ruleId;
          DatabaseCommand.Add(cmd.Parameters, "@ClauseID", SqlDbType.BigInt).Value = clauseId;
          DatabaseCommand.Add(cmd.Parameters, "@Operator", SqlDbType.Int).Value = (int)_operator;
          DatabaseCommand.Add(cmd.Parameters, "@FieldName", SqlDbType.NVarChar, 255).Value = fieldName;
          DatabaseCommand.Add(cmd.Parameters, "@Condition", SqlDbType.Int).Value = (int)condition;
          DatabaseCommand.Add(cmd.Parameters, "@Value", SqlDbType.NVarChar, 255).Value = _value;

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

    #region Delete
    public void Delete()
    {
      using (IDbCommand cmd = DatabaseCommand.Create())
      {
        cmd.CommandText = "DELETE FROM [MANIFEST_GoodsDescriptionSelectionClause] WHERE ID = @ID";
        DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

        DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
      }
    }
    #endregion

    #region Generate Insert From XML File Import

    /// <summary>
    /// Builds the VALUES text for one clause element of an XML import. The keys name the child
    /// elements to read and the types to convert them to, listed in the same order as the InsertSql
    /// columns.
    /// </summary>
    public static string GenerateInsert(XElement jobSelectionClause)
    {
      var props = new Dictionary<object, Type>
      {
        { "Id", typeof(long) },
        { "CompanyId", typeof(int) },
        { "RuleId", typeof(long) },
        { "ClauseId", typeof(long) },
        { "Operator", typeof(LogicalOperator) },
        { "FieldName", typeof(string) },
        { "Condition", typeof(BasicOperators) },
        { "Value", typeof(string) }
      };
      return SqlHelper.GenerateInsert(jobSelectionClause, props);
    }
    #endregion

    #region LoadFromReader
    /// <summary>
    /// Assigns the backing fields directly, so loading raises no change or validation events;
    /// Operator and Condition are read as integer enum values.
    /// </summary>
    public override void LoadFromReader(IDataReader reader)
    {
      Id = DataField.GetValue<long>(reader["ID"]);
      CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
      ruleId = DataField.GetValue<long>(reader["RuleID"]);
      clauseId = DataField.GetValue<long>(reader["ClauseID"]);
      _operator = (LogicalOperator)DataField.GetValue<int>(reader["Operator"]);
      fieldName = DataField.GetValue<string>(reader["FieldName"]);
      condition = (BasicOperators)DataField.GetValue<int>(reader["Condition"]);
      _value = DataField.GetValue<string>(reader["Value"]);
    }

    /// <summary>
    /// Appends to, rather than replaces, the children: the rows with this clause's RuleID whose
    /// ClauseID is this clause's Id.
    /// </summary>
    public override void LoadChildObjects()
    {
      clauseCollection.AddRange(GoodsDescriptionSelectionClauseCollection.Fill(ruleId, Id));
    }
    #endregion
    #region Table Management
    /// <summary>
    /// Only ID and CompanyID are required; every clause property column allows NULL.
    /// </summary>
    public static string CreateTableCommand()
    {
      return @"CREATE TABLE [MANIFEST_GoodsDescriptionSelectionClause](" +
"[ID] [bigint] NOT NULL," +
"[CompanyID] [int] NOT NULL," +
"[RuleID] [bigint] NULL," +
"[ClauseID] [bigint] NULL," +
"[Operator] [int] NULL," +
"[FieldName] [nvarchar](255) NULL," +
"[Condition] [int] NULL," +
"[Value] [nvarchar](255) NULL," +
"PRIMARY KEY (Id))";
    }

    public static string CreateTableIndexesCommand()
    {
      // Composite index on RuleID then ClauseID, the two columns the collection Fill queries
      // filter on.
      return @"CREATE INDEX [IX_MANIFEST_GoodsDescriptionSelectionClause_RuleId_ClauseId] ON [MANIFEST_GoodsDescriptionSelectionClause] ([RuleID] ASC, [ClauseID] ASC);";
    }

    public static string ClearTableCommand()
    {
      // Removes every clause row for all companies and rules.
      return "DELETE FROM [MANIFEST_GoodsDescriptionSelectionClause];";
    }
    #endregion

    #endregion
  }
}
