/*
 * Represents one node in a tree of job selection conditions. A leaf compares a field with a value
 * using a condition; a node with child clauses acts as a group, joined to its siblings by its
 * logical operator. Rows live in MANIFEST_JobSelectionClause, where RuleID ties a clause to its
 * rule and ClauseID holds the Id of the parent clause; JobSelectionRule loads the clauses with
 * ClauseID 0 as its top level. LoadFromReader fills one row, LoadChildObjects fetches the direct
 * children, Save writes the whole subtree, and ToGenericLogicClause copies the tree into the
 * evaluation types.
 */
namespace Pelratia.AdvancedServices.Drivers
{
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base;
    using Pelratia.Base.DataAccess;
    using Pelratia.Base.ObjectModel;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Xml.Linq;

    public class JobSelectionClause : CompanyDataObject
    {
        /// <summary>
        /// Id of the owning JobSelectionRule.
        /// </summary>
        private long ruleId;
        /// <summary>
        /// Id of the parent clause, or 0 for a clause directly under its rule.
        /// </summary>
        private long clauseId;
        private LogicalOperator _operator;
        private string fieldName;
        private BasicOperators condition;
        private string _value;
        /// <summary>
        /// Cached leaf count. 0 means it has not been computed yet.
        /// </summary>
        private int clauseCount;
        private ObservableCollection<JobSelectionClause> clauseCollection = new ObservableCollection<JobSelectionClause>();
        /// <summary>
        /// Column list for bulk inserts. The same text appears literally in Save and in
        /// JobSelectionClauseCollection.BulkInsert.
        /// </summary>
        public const string InsertSql = "INSERT INTO MANIFEST_JobSelectionClause (Id, CompanyId, RuleID, ClauseID, Operator, FieldName, Condition, Value ) VALUES ";

        /// <summary>
        /// A new clause defaults to AND and Equals. Every other field stays null or 0 until set.
        /// </summary>
        public JobSelectionClause()
        {
            this._operator = LogicalOperator.And;
            this.condition = BasicOperators.Equals;
        }

        /// <summary>
        /// Removes only this row, by Id. Rows of child clauses, which point to this Id through
        /// ClauseID, stay in the table.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [MANIFEST_JobSelectionClause] WHERE ID = @ID";
                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
            }
        }

        /// <summary>
        /// Passes SqlHelper the XML element together with each column name and its CLR type, listed
        /// in the column order of InsertSql. Operator and Condition are given as the enums that
        /// Save stores as int.
        /// </summary>
        public static string GenerateInsert(XElement jobSelectionClause) => 
            SqlHelper.GenerateInsert(jobSelectionClause, new Dictionary<object, Type> { 
                { 
                    "Id",
                    typeof(long)
                },
                { 
                    "CompanyId",
                    typeof(int)
                },
                { 
                    "RuleId",
                    typeof(long)
                },
                { 
                    "ClauseId",
                    typeof(long)
                },
                { 
                    "Operator",
                    typeof(LogicalOperator)
                },
                { 
                    "FieldName",
                    typeof(string)
                },
                { 
                    "Condition",
                    typeof(BasicOperators)
                },
                { 
                    "Value",
                    typeof(string)
                }
             });

        public override string ToString()
        {
            // A group node prints only its operator, because its conditions sit in the child
            // clauses.
            if (this.clauseCollection.Count != 0)
            {
                return $"{((this.Operator == LogicalOperator.And) ? "AND" : "OR")}";
            }
            // A leaf prints operator, field, condition and value, with N/A for an empty field or
            // value. For example, Or with an empty field, Equals and value "5" gives "OR N/A
            // Equals 5".
            return $"{((this.Operator == LogicalOperator.And) ? "AND" : "OR")} {(string.IsNullOrEmpty(this.fieldName) ? "N/A" : this.FieldName)} {this.condition} {(string.IsNullOrEmpty(this.Value) ? "N/A" : this.Value)}";
        }

        /// <summary>
        /// Copies this node into a GenericLogicClause, then recurses into each child in collection
        /// order, so the whole subtree is carried over.
        /// </summary>
        public GenericLogicClause ToGenericLogicClause()
        {
            GenericLogicClause clause = new GenericLogicClause {
                Condition = this.condition,
                FieldName = this.fieldName,
                Operator = this.Operator,
                Value = this.Value
            };
            foreach (JobSelectionClause clause2 in this.clauseCollection)
            {
                clause.ClauseCollection.Add(clause2.ToGenericLogicClause());
            }
            return clause;
        }

        /// <summary>
        /// Delete-then-insert on the same ID, so saving a clause whose row already exists replaces
        /// that row instead of colliding on the primary key.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "DELETE FROM [MANIFEST_JobSelectionClause] WHERE ID = @ID; INSERT INTO MANIFEST_JobSelectionClause (Id, CompanyId, RuleID, ClauseID, Operator, FieldName, Condition, Value ) VALUES (@ID, @CompanyID, @RuleID, @ClauseID, @Operator, @FieldName, @Condition, @Value);";
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@RuleID", SqlDbType.BigInt).Value = this.ruleId;
                    DatabaseCommand.Add(command.Parameters, "@ClauseID", SqlDbType.BigInt).Value = this.clauseId;
                    DatabaseCommand.Add(command.Parameters, "@Operator", SqlDbType.Int).Value = (int) this._operator;
                    DatabaseCommand.Add(command.Parameters, "@FieldName", SqlDbType.NVarChar, 0xff).Value = this.fieldName;
                    DatabaseCommand.Add(command.Parameters, "@Condition", SqlDbType.Int).Value = (int) this.condition;
                    DatabaseCommand.Add(command.Parameters, "@Value", SqlDbType.NVarChar, 0xff).Value = this._value;
                    // Children are attached to this clause's transaction and saved before this
                    // clause's own command runs. Each child writes the RuleId and ClauseId it
                    // already holds; nothing here sets them from the parent.
                    foreach (JobSelectionClause clause in this.ClauseCollection)
                    {
                        clause.AddToTransaction(base.Transaction);
                        clause.Save();
                    }
                    DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
                }
            }
            catch (Exception exception)
            {
                // The error is logged and then thrown again, so the caller still receives it.
                Pelratia.AdvancedServices.Core.Application.WriteLog(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Id and CompanyId go through the property setters. The remaining columns are written
        /// straight to the fields without change notification, and Operator and Condition are cast
        /// back from their stored int values.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<long>(reader["ID"]);
            this.CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            this.ruleId = DataField.GetValue<long>(reader["RuleID"]);
            this.clauseId = DataField.GetValue<long>(reader["ClauseID"]);
            this._operator = (LogicalOperator) DataField.GetValue<int>(reader["Operator"]);
            this.fieldName = DataField.GetValue<string>(reader["FieldName"]);
            this.condition = (BasicOperators) DataField.GetValue<int>(reader["Condition"]);
            this._value = DataField.GetValue<string>(reader["Value"]);
        }

        /// <summary>
        /// Children are the rows of the same rule whose ClauseID equals this clause's Id.
        /// </summary>
        public override void LoadChildObjects()
        {
            CollectionMethods.AddRange<JobSelectionClause>(this.clauseCollection, JobSelectionClauseCollection.Fill(this.ruleId, this.Id));
        }

        /// <summary>
        /// RuleID, ClauseID and the other non-key columns allow NULL. FieldName and Value hold at
        /// most 255 characters, the same size as the parameters in Save.
        /// </summary>
        public static string CreateTableCommand() => 
            "CREATE TABLE [MANIFEST_JobSelectionClause]([ID] [bigint] NOT NULL,[CompanyID] [int] NOT NULL,[RuleID] [bigint] NULL,[ClauseID] [bigint] NULL,[Operator] [int] NULL,[FieldName] [nvarchar](255) NULL,[Condition] [int] NULL,[Value] [nvarchar](255) NULL,PRIMARY KEY (Id))";

        /// <summary>
        /// The index covers RuleID then ClauseID, the same pair that
        /// JobSelectionClauseCollection.Fill(ruleId, clauseId) filters on.
        /// </summary>
        public static string CreateTableIndexesCommand() => 
            "CREATE INDEX [IX_MANIFEST_JobSelectionClause_RuleId_ClauseId] ON [MANIFEST_JobSelectionClause] ([RuleID] ASC, [ClauseID] ASC);";

        /// <summary>
        /// Empties the whole table, across all rules and companies.
        /// </summary>
        public static string ClearTableCommand() => 
            "DELETE FROM [MANIFEST_JobSelectionClause];";

        public long RuleId
        {
            get => 
                this.ruleId;
            set
            {
                if (!base.OnPropertyChanging(this.ruleId, value))
                {
                    return;
                }
                this.ruleId = value;
                base.OnValidateProperty("RuleId");
                this.OnPropertyChanged("RuleId");
            }
        }

        public long ClauseId
        {
            get => 
                this.clauseId;
            set
            {
                if (!base.OnPropertyChanging(this.clauseId, value))
                {
                    return;
                }
                this.clauseId = value;
                base.OnValidateProperty("ClauseId");
                this.OnPropertyChanged("ClauseId");
            }
        }

        public LogicalOperator Operator
        {
            get => 
                this._operator;
            set
            {
                if (!base.OnPropertyChanging(this._operator, value))
                {
                    return;
                }
                this._operator = value;
                base.OnValidateProperty("Operator");
                this.OnPropertyChanged("Operator");
            }
        }

        public string FieldName
        {
            get => 
                this.fieldName;
            set
            {
                if (!base.OnPropertyChanging(this.fieldName, value))
                {
                    return;
                }
                this.fieldName = value;
                base.OnValidateProperty("FieldName");
                this.OnPropertyChanged("FieldName");
            }
        }

        public BasicOperators Condition
        {
            get => 
                this.condition;
            set
            {
                if (!base.OnPropertyChanging(this.condition, value))
                {
                    return;
                }
                this.condition = value;
                base.OnValidateProperty("Condition");
                this.OnPropertyChanged("Condition");
            }
        }

        public string Value
        {
            get => 
                this._value;
            set
            {
                if (!base.OnPropertyChanging(this._value, value))
                {
                    return;
                }
                this._value = value;
                base.OnValidateProperty("Value");
                this.OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Unlike the other properties, assigning a new collection raises no change notification
        /// and does not reset the cached ClauseCount.
        /// </summary>
        public ObservableCollection<JobSelectionClause> ClauseCollection
        {
            get => 
                this.clauseCollection;
            set => 
                this.clauseCollection = value;
        }

        /// <summary>
        /// Counts leaf conditions on first read and caches the result. A leaf counts 1 and a group
        /// sums its children, so a group holding two leaves and a nested group of two leaves gives
        /// 1 + 1 + 2 = 4. Once the count is positive it is never recomputed, so clauses added later
        /// do not change it.
        /// </summary>
        public int ClauseCount
        {
            get
            {
                if (this.clauseCount <= 0)
                {
                    if (this.clauseCollection.Count == 0)
                    {
                        this.clauseCount++;
                    }
                    else
                    {
                        foreach (JobSelectionClause clause in this.ClauseCollection)
                        {
                            this.clauseCount += clause.ClauseCount;
                        }
                    }
                }
                return this.clauseCount;
            }
        }
    }
}
