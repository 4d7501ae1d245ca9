/*
 * Keeps one extra reference line for a job and moves it between its fields and the JB_References
 * table. LoadFromReader copies a query row into the fields, and Save writes the fields as one
 * parameterised INSERT inside the object's transaction. The static methods return SQL text: one
 * creates the table, one adds an index on JobID, and one deletes every row. InsertSql holds only
 * the column list up to VALUES, so any user of it has to append the value tuples itself.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Data;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Extra reference lines for a job, stored in the local JB_References table.
    /// </summary>
    [Serializable]
    public class JobReferences : CompanyDataObject
    {
        #region Private Members

        /// <summary>
        /// Written to and read from the JobID column.
        /// </summary>
        private string jobGuid;
        /// <summary>
        /// ExRef1 and ExRef2 are nvarchar(50) columns, and Save binds them as NVarChar with size
        /// 50.
        /// </summary>
        private string exRefOne;
        private string exRefTwo;
        /// <summary>
        /// Stored in the RefType varchar(50) column.
        /// </summary>
        private string referenceType;
        /// <summary>
        /// Both line GUIDs are kept as plain strings in varchar(50) columns, with no parsing or
        /// format check in this class.
        /// </summary>
        private string parentLineGuid;
        private string uniqueLineGuid;

        /// <summary>
        /// Table and column names here must match the SQL in Save, the create statements and the
        /// collection queries.
        /// </summary>
        internal const string TABLE_NAME = "JB_References";
        /// <summary>
        /// Its column order and names match Save's INSERT. It ends at VALUES, so the text is
        /// incomplete until value rows are added after it.
        /// </summary>
        internal const string InsertSql = "INSERT INTO JB_References(" +
                                            "ID, " +
                                            "JobID, " +
                                            "CompanyID, " +
                                            "ExRef1, " +
                                            "ExRef2, " +
                                            "RefType, " +
                                            "UniqueLineGUID, " +
                                            "ParentLineGUID" +
                                            ") VALUES";
        
        #endregion

        #region Public Properties

        public string JobGuid
        {
            get { return this.jobGuid; }
            set
            {
                if (this.OnPropertyChanging(this.jobGuid, value)) {
                    this.jobGuid = value;
                    this.OnValidateProperty("JobGuid");
                    this.OnPropertyChanged("JobGuid");
                }
            }
        }

        public string ExRefOne
        {
            get { return this.exRefOne; }
            set
            {
                if (this.OnPropertyChanging(this.exRefOne, value)) {
                    this.exRefOne = value;
                    this.OnValidateProperty("ExRefOne");
                    this.OnPropertyChanged("ExRefOne");
                }
            }
        }

        public string ExRefTwo
        {
            get { return this.exRefTwo; }
            set
            {
                if (this.OnPropertyChanging(this.exRefTwo, value)) {
                    this.exRefTwo = value;
                    this.OnValidateProperty("ExRefTwo");
                    this.OnPropertyChanged("ExRefTwo");
                }
            }
        }

        public string ReferenceType
        {
            get { return this.referenceType; }
            set
            {
                if (this.OnPropertyChanging(this.referenceType, value)) {
                    this.referenceType = value;
                    this.OnValidateProperty("ReferenceType");
                    this.OnPropertyChanged("ReferenceType");
                }
            }
        }


        public string ParentLineGuid
        {
            get { return this.parentLineGuid; }
            set
            {
                if (this.OnPropertyChanging(this.parentLineGuid, value)) {
                    this.parentLineGuid = value;
                    this.OnValidateProperty("ParentLineGuid");
                    this.OnPropertyChanged("ParentLineGuid");
                }
            }
        }

        public string UniqueLineGuid
        {
            get { return this.uniqueLineGuid; }
            set
            {
                if (this.OnPropertyChanging(this.uniqueLineGuid, value)) {
                    this.uniqueLineGuid = value;
                    this.OnValidateProperty("UniqueLineGuid");
                    this.OnPropertyChanged("UniqueLineGuid");
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// All strings start empty, so a fresh object saves empty strings rather than database
        /// NULLs; Id and CompanyId are not set here.
        /// </summary>
        public JobReferences()
            : base()
        {
            this.jobGuid = "";
            this.exRefOne = "";
            this.exRefTwo = "";
            this.referenceType = "";
            this.uniqueLineGuid = "";
            this.parentLineGuid = "";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Maps columns by name onto the fields directly, so no change or validation events are
        /// raised while loading.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            // Columns are looked up by name, so the query feeding the reader must return Id,
            // CompanyId, JobId, ExRef1, ExRef2, RefType, UniqueLineGUID and ParentLineGUID. Id is
            // read as a long, while CreateTableCommand makes the column an int.
            this.Id = reader["Id"].GetValue<long>();
            this.CompanyId = reader["CompanyId"].GetValue<int>();
            // The JobId column fills jobGuid, the same field Save binds to @JobID.
            this.jobGuid = reader["JobId"].GetValue<string>();
            this.exRefOne = reader["ExRef1"].GetValue<string>();
            this.exRefTwo = reader["ExRef2"].GetValue<string>();
            this.referenceType = reader["RefType"].GetValue<string>();
            this.uniqueLineGuid = reader["UniqueLineGUID"].GetValue<string>();
            this.parentLineGuid = reader["ParentLineGUID"].GetValue<string>();
        }

        /// <summary>
        /// Id and CompanyId come from the base object and must hold the intended values before this
        /// is called.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Always inserts, so saving a row whose ID already exists fails on the primary
                // key.
                string SaveSql = "INSERT INTO JB_References (ID, JobID, CompanyID, ExRef1, ExRef2, RefType, UniqueLineGUID, ParentLineGUID)" +
                                " VALUES (" +
                                "@ID, @JobID, @CompanyID, @ExRef1, @ExRef2, @RefType, @UniqueLineGUID, @ParentLineGUID)";

                
                 // The using block disposes the command once it has run, whether it succeeds or
                 // throws.
                 using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = SaveSql;
                    // Each string parameter has a size of 50, which matches the 50-character
                    // columns in CreateTableCommand.
                    cmd.Parameters.Add("@ID", SqlDbType.BigInt).Value = this.Id;
                       cmd.Parameters.Add("@JobID", SqlDbType.VarChar, 50).Value = this.jobGuid;
                       cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                       cmd.Parameters.Add("@ExRef1", SqlDbType.NVarChar, 50).Value = this.exRefOne;
                       cmd.Parameters.Add("@ExRef2", SqlDbType.NVarChar, 50).Value = this.exRefTwo;
                       cmd.Parameters.Add("@RefType", SqlDbType.VarChar, 50).Value = this.referenceType;
                       cmd.Parameters.Add("@UniqueLineGUID", SqlDbType.VarChar, 50).Value = this.uniqueLineGuid;
                       cmd.Parameters.Add("@ParentLineGUID", SqlDbType.VarChar, 50).Value = this.parentLineGuid;
                     
                     // Runs inside the object's transaction so it commits or rolls back with the
                     // other writes.
                     DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
                }

            }
            catch (Exception ex)
            {
                Core.Application.WriteLog(ex);
                // Logged first so the failure is recorded before it reaches the caller.
                throw ex;
            }

        }



        /// <summary>
        /// ID is an int column here while Save binds it as BigInt, so IDs must stay within int
        /// range.
        /// </summary>
        public static string CreateTableCommand()
        {
            // Only ID is NOT NULL. The other columns accept NULL, though this class always writes
            // strings into them.
            return "CREATE TABLE [JB_References]" + 
                "([ID] [int] NOT NULL,[JobID] [varchar](50) NULL,[CompanyID] [int] NULL,[ExRef1] [nvarchar](50) NULL,[ExRef2] [nvarchar](50) NULL,[RefType] [varchar](50) NULL,[UniqueLineGUID] [varchar](50) NULL," + 
                "[ParentLineGUID] [varchar](50) NULL,PRIMARY KEY (ID))";
        }

        /// <summary>
        /// Index on JobID supports the per-job lookups and deletes in the collection.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            // This must run after CreateTableCommand, because the index refers to the table by
            // name.
            return "CREATE INDEX [IX_JB_References_JobId] " +
                   "ON [JB_References] ([JobID] ASC);";
        }

        /// <summary>
        /// There is no WHERE clause, so every row for every company and job is removed; the table
        /// and its index remain.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM JB_References";
        }

        #endregion
    }
}
