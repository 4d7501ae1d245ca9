/*
 * A named rule made of top-level job selection clauses, stored in MANIFEST_JobSelectionRule along
 * with options such as AllowMultipleSelection, Priority and progress-code and display settings.
 * ManifestMatchesRule converts the clause tree into a GenericLogicRule, evaluates it against a
 * manifest and keeps the reason for the last failure. LoadChildObjects fetches the clauses whose
 * parent ClauseID is 0, and Save writes the clauses and then the rule within one transaction.
 * IsSpecificRule tests Description against a given name, for instance one of the three constants
 * here.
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

    public class JobSelectionRule : CompanyDataObject
    {
        /// <summary>
        /// Names for comparing with Description through IsSpecificRule.
        /// </summary>
        public const string PALLET_QUANTITIES_RULE = "Pallet Quantities Rule";
        public const string ASSET_SCANNING_RULE = "Asset Scanning Rule";
        public const string SWW_BIO_SOLIDS_RULE = "SWW_BioSolids";
        private string description;
        private bool allowMultipleSelection;
        private string allowableProgressCodeRules;
        /// <summary>
        /// Not set by the constructor, so a new rule starts at priority 0.
        /// </summary>
        private int priority;
        private string conformanceDisplayMenu;
        /// <summary>
        /// Cached leaf count across all clauses. 0 means it has not been computed yet.
        /// </summary>
        private int clauseCount;
        /// <summary>
        /// Reason kept from the most recent successful ManifestMatchesRule evaluation. It is null
        /// until one completes.
        /// </summary>
        private string lastFailureReason;
        private ObservableCollection<JobSelectionClause> clauseCollection = new ObservableCollection<JobSelectionClause>();
        /// <summary>
        /// Column list for bulk inserts. Save writes the same columns through parameters.
        /// </summary>
        public const string InsertSql = "INSERT INTO [MANIFEST_JobSelectionRule] (ID, CompanyID, Description, AllowMultipleSelection, AllowableProgressCodeRules, Priority, ConformanceDisplayMenu) VALUES ";

        /// <summary>
        /// Text fields start empty rather than null, and multiple selection starts allowed.
        /// </summary>
        public JobSelectionRule()
        {
            this.description = "";
            this.allowMultipleSelection = true;
            this.allowableProgressCodeRules = "";
            this.conformanceDisplayMenu = "";
        }

        /// <summary>
        /// Copies Description and each top-level clause, with its subtree, into a new
        /// GenericLogicRule. Priority and the other settings play no part in the evaluation.
        /// </summary>
        private GenericLogicRule ToGenericLogicRule()
        {
            GenericLogicRule rule = new GenericLogicRule {
                Description = this.description
            };
            foreach (JobSelectionClause clause in this.clauseCollection)
            {
                rule.ClauseCollection.Add(clause.ToGenericLogicClause());
            }
            return rule;
        }

        /// <summary>
        /// Returns false both when the manifest does not match and when conversion or evaluation
        /// throws. In the throwing case the exception is only logged, and LastFailureReason keeps
        /// its earlier value.
        /// </summary>
        public bool ManifestMatchesRule(Manifest manifest)
        {
            bool flag = false;
            try
            {
                GenericLogicRule rule = this.ToGenericLogicRule();
                flag = rule.EvaluateRule(manifest);
                this.LastFailureReason = rule.LastFailureReason;
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
            return flag;
        }

        /// <summary>
        /// True only on exact, case-sensitive equality.
        /// </summary>
        public bool IsSpecificRule(string ruleName)
        {
            bool flag = false;
            if (this.Description == ruleName)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// A plain insert with no delete first, so with the primary key on ID, saving a rule whose
        /// row already exists fails. Clauses are saved before the rule, and each clause's RuleId
        /// must already equal this rule's Id, because it is not set here.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "INSERT INTO [MANIFEST_JobSelectionRule] (ID, CompanyID, Description, AllowMultipleSelection, AllowableProgressCodeRules, Priority, ConformanceDisplayMenu) VALUES (@Id, @CompanyId, @Description, @AllowMultipleSelection, @AllowableProgressCodeRules, @Priority, @ConformanceDisplayMenu);";
                    DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = this.CompanyId;
                    // Parameter sizes match the column widths in CreateTableCommand: 50 for
                    // Description and ConformanceDisplayMenu, 255 for AllowableProgressCodeRules.
                    DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 50).Value = this.description;
                    DatabaseCommand.Add(command.Parameters, "@AllowMultipleSelection", SqlDbType.Bit).Value = this.allowMultipleSelection;
                    DatabaseCommand.Add(command.Parameters, "@AllowableProgressCodeRules", SqlDbType.NVarChar, 0xff).Value = this.allowableProgressCodeRules;
                    DatabaseCommand.Add(command.Parameters, "@Priority", SqlDbType.Int).Value = this.priority;
                    DatabaseCommand.Add(command.Parameters, "@ConformanceDisplayMenu", SqlDbType.NVarChar, 50).Value = this.conformanceDisplayMenu;
                    foreach (JobSelectionClause clause in this.clauseCollection)
                    {
                        clause.AddToTransaction(base.Transaction);
                        clause.Save();
                    }
                    DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
                }
            }
            catch (Exception exception)
            {
                // The error is logged, then thrown again to the caller.
                Pelratia.AdvancedServices.Core.Application.WriteLog(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Passes SqlHelper each column name with its CLR type, in the column order of InsertSql.
        /// </summary>
        public static string GenerateInsert(XElement jobSelectionRule) => 
            SqlHelper.GenerateInsert(jobSelectionRule, new Dictionary<object, Type> { 
                { 
                    "Id",
                    typeof(long)
                },
                { 
                    "CompanyId",
                    typeof(int)
                },
                { 
                    "Description",
                    typeof(string)
                },
                { 
                    "AllowMultipleSelection",
                    typeof(bool)
                },
                { 
                    "AllowableProgressCodeRules",
                    typeof(string)
                },
                { 
                    "Priority",
                    typeof(int)
                },
                { 
                    "ConformanceDisplayMenu",
                    typeof(string)
                }
             });

        /// <summary>
        /// Deletes only the rule row. Its clause rows, linked through RuleID, remain.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [MANIFEST_JobSelectionRule] WHERE ID = @ID";
                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
            }
        }

        /// <summary>
        /// Id and CompanyId go through the property setters. The other columns are written straight
        /// to the fields without change notification.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<long>(reader["ID"]);
            this.CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            this.description = DataField.GetValue<string>(reader["Description"]);
            this.allowMultipleSelection = DataField.GetValue<bool>(reader["AllowMultipleSelection"]);
            this.allowableProgressCodeRules = DataField.GetValue<string>(reader["AllowableProgressCodeRules"]);
            this.priority = DataField.GetValue<int>(reader["Priority"]);
            this.conformanceDisplayMenu = DataField.GetValue<string>(reader["ConformanceDisplayMenu"]);
        }

        /// <summary>
        /// Reads only ID, which is enough for queries that return just that column, such as the one
        /// in HasJobSelectionRules.
        /// </summary>
        public override void ShortLoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<long>(reader["ID"]);
        }

        /// <summary>
        /// Parent ClauseID 0 marks the top-level clauses. Deeper levels are fetched by
        /// JobSelectionClause.LoadChildObjects.
        /// </summary>
        public override void LoadChildObjects()
        {
            CollectionMethods.AddRange<JobSelectionClause>(this.clauseCollection, JobSelectionClauseCollection.Fill(this.Id, 0L));
        }

        /// <summary>
        /// Every column except ConformanceDisplayMenu is NOT NULL. A null string in any of them
        /// would be rejected on insert, and the constructor's empty-string defaults avoid that.
        /// </summary>
        public static string CreateTableCommand() => 
            "CREATE TABLE [MANIFEST_JobSelectionRule]([ID] [bigint] NOT NULL,[CompanyID] [int] NOT NULL,[Description] [nvarchar](50) NOT NULL,[AllowMultipleSelection] [bit] NOT NULL,[AllowableProgressCodeRules] [nvarchar](255) NOT NULL,[Priority] [int] NOT NULL,[ConformanceDisplayMenu] [nvarchar](50),PRIMARY KEY (Id))";

        /// <summary>
        /// Serves the company filter in JobSelectionRuleCollection.Fill(int).
        /// </summary>
        public static string CreateTableIndexesCommand() => 
            "CREATE INDEX [IX_MANIFEST_JobSelectionRule_CompanyId] ON [MANIFEST_JobSelectionRule] ([CompanyID] ASC);";

        public static string ClearTableCommand() => 
            "DELETE FROM [MANIFEST_JobSelectionRule];";

        public string Description
        {
            get => 
                this.description;
            set
            {
                if (!base.OnPropertyChanging(this.description, value))
                {
                    return;
                }
                this.description = value;
                base.OnValidateProperty("Description");
                this.OnPropertyChanged("Description");
            }
        }

        public bool AllowMultipleSelection
        {
            get => 
                this.allowMultipleSelection;
            set
            {
                if (!base.OnPropertyChanging(this.allowMultipleSelection, value))
                {
                    return;
                }
                this.allowMultipleSelection = value;
                base.OnValidateProperty("AllowMultipleSelection");
                this.OnPropertyChanged("AllowMultipleSelection");
            }
        }

        public string AllowableProgressCodeRules
        {
            get => 
                this.allowableProgressCodeRules;
            set
            {
                if (!base.OnPropertyChanging(this.allowableProgressCodeRules, value))
                {
                    return;
                }
                this.allowableProgressCodeRules = value;
                base.OnValidateProperty("AllowableProgressCodeRules");
                this.OnPropertyChanged("AllowableProgressCodeRules");
            }
        }

        public int Priority
        {
            get => 
                this.priority;
            set
            {
                if (!base.OnPropertyChanging(this.priority, value))
                {
                    return;
                }
                this.priority = value;
                base.OnValidateProperty("Priority");
                this.OnPropertyChanged("Priority");
            }
        }

        public string ConformanceDisplayMenu
        {
            get => 
                this.conformanceDisplayMenu;
            set
            {
                if (!base.OnPropertyChanging(this.conformanceDisplayMenu, value))
                {
                    return;
                }
                this.conformanceDisplayMenu = value;
                base.OnValidateProperty("ConformanceDisplayMenu");
                this.OnPropertyChanged("ConformanceDisplayMenu");
            }
        }

        /// <summary>
        /// Assigning a new collection raises no change notification and does not reset the cached
        /// ClauseCount.
        /// </summary>
        public ObservableCollection<JobSelectionClause> ClauseCollection
        {
            get => 
                this.clauseCollection;
            set => 
                this.clauseCollection = value;
        }

        /// <summary>
        /// Sums the leaf counts of the top-level clauses; for example, three leaves plus a group of
        /// two gives 5. With no clauses the count stays 0 and is recomputed on every read. Once
        /// positive it is cached, and later changes to the clauses are not reflected.
        /// </summary>
        public int ClauseCount
        {
            get
            {
                if (this.clauseCount <= 0)
                {
                    foreach (JobSelectionClause clause in this.ClauseCollection)
                    {
                        this.clauseCount += clause.ClauseCount;
                    }
                }
                return this.clauseCount;
            }
        }

        public string LastFailureReason
        {
            get => 
                this.lastFailureReason;
            set
            {
                if (!base.OnPropertyChanging(this.lastFailureReason, value))
                {
                    return;
                }
                this.lastFailureReason = value;
                base.OnValidateProperty("LastFailureReason");
                this.OnPropertyChanged("LastFailureReason");
            }
        }
    }
}
