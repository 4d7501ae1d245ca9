using System.Linq;
using System.Xml.Serialization;

using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using System.Data;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Used for tracking the progress of a change made to a stage
    /// e.g. for a stage status change tracks what the status was changed to
    /// </summary>
    public class StageProgressHistory : CompanyDataObject
    {
        private long jobId;
        private string jobStageGuid;
        private string changeDescription;
        private long progressChangeId;
        private DateTime? dateStamp;
        private string userName;
        private int threadGroup;
        private StageProgressHistoryProcessed processed;
        private JobStatus jobStatus;
        
        public long JobId
        {
            get { return this.jobId; }
            set
            {
                if (this.OnPropertyChanging(this.JobId, value))
                {
                    this.jobId = value;
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }

        public string JobStageGuid
        {
            get { return jobStageGuid; }
            set
            {
                if (OnPropertyChanging(JobStageGuid, value))
                {
                    jobStageGuid = value;
                    OnValidateProperty("JobStageGuid");
                    OnPropertyChanged("JobStageGuid");
                }
            }
        }

        public string ChangeDescription
        {
            get { return changeDescription; }
            set
            {
                if (OnPropertyChanging(ChangeDescription, value))
                {
                    changeDescription = value;
                    OnValidateProperty("ChangeDescription");
                    OnPropertyChanged("ChangeDescription");
                    // FullChangeDescription is computed from changeDescription, so bound views are
                    // told to refresh it as well.
                    OnPropertyChanged("FullChangeDescription");
                }
            }
        }

        public long ProgressChangeId
        {
            get { return this.progressChangeId; }
            set
            {
                if (this.OnPropertyChanging(this.ProgressChangeId, value))
                {
                    this.progressChangeId = value;
                    this.OnValidateProperty("ProgressChangeId");
                    this.OnPropertyChanged("ProgressChangeId");
                }
            }
        }
	
        public DateTime? DateStamp
        {
            get { return dateStamp; }
            set
            {
                if (OnPropertyChanging(DateStamp, value))
                {
                    dateStamp = value;
                    OnValidateProperty("DateStamp");
                    OnPropertyChanged("DateStamp");
                }
            }
        }

        public string Username
        {
            get { return userName; }
            set
            {
                if (OnPropertyChanging(Username, value))
                {
                    userName = value;
                    // Validation and change notice use the name "UserName", while the property is
                    // named Username. Listeners bound to "Username" are not notified.
                    OnValidateProperty("UserName");
                    OnPropertyChanged("UserName");
                }
            }
        }

        public int ThreadGroup
        {
            get { return this.threadGroup; }
            set
            {
                if (this.OnPropertyChanging(this.ThreadGroup, value))
                {
                    this.threadGroup = value;
                    this.OnValidateProperty("ThreadGroup");
                    this.OnPropertyChanged("ThreadGroup");
                }
            }
        }

        public StageProgressHistoryProcessed Processed
        {
            get { return this.processed; }
            set
            {
                if (this.OnPropertyChanging(this.Processed, value))
                {
                    this.processed = value;
                    this.OnValidateProperty("Processed");
                    this.OnPropertyChanged("Processed");
                }
            }
        }

        /// <summary>
        /// Display-only row colour, defaulting to white; it is not saved by Save.
        /// </summary>
        private string rowColor = "#FFFFFF";

        #region New Properties

        //Default values for new objects
        public StageProgressHistory()
        {
            //These can't be null in the DB, but we can't guarantee they'll be provided
            //so set these defaults here to make sure they're never null
            jobStageGuid = "";
            // Save writes these fields into NOT NULL columns. dateStamp defaults to the creation
            // time of the object.
            changeDescription = "";
            dateStamp = DateTime.Now;
            userName = "";
            processed = StageProgressHistoryProcessed.Outstanding;
        }

        /// <summary>
        /// Get a string representation of the change description, translated for the current company and user
        /// </summary>
        public string FullChangeDescription
        {
            get
            {
                return Application.LanguageManager.GetString(this.changeDescription);
            }
        }

        /// <summary>
        /// The job status matching the progress change id, looked up from the client data cache
        /// </summary>
        [XmlIgnore]
        public JobStatus JobStatus
        {
            get
            {
                try
                {
                    if (this.jobStatus == null)
                    {
                        // A lookup only happens for a positive id. A zero or negative id leaves
                        // JobStatus null and HasJobStatusDetails false.
                        if (this.progressChangeId > 0)
                        {
							// The result is cached in jobStatus, so later gets never repeat the
							// lookup, even when ProgressChangeId changes afterwards. If no status
							// matches, it stays null and the lookup runs again on the next get.
							this.jobStatus = ClientDataCache.GetJobStatusCollection().Where(o => o.Id == this.progressChangeId).FirstOrDefault();
                            // HasJobStatusDetails reads only the cached field, so it is refreshed
                            // once the lookup has run.
                            this.OnPropertyChanged("HasJobStatusDetails");
                        }
                    }
                }
                catch (Exception exc)
                {
                    // A failed lookup is logged and swallowed, and the getter returns whatever is
                    // cached, possibly null.
                    ErrorLogger.WriteLog(exc);
                }
                return this.jobStatus;
            }
        }

        [XmlIgnore]
        public bool HasJobStatusDetails
        {
            get{
                // Reflects only a previous read of JobStatus. It stays false until that getter has
                // been called.
                if (this.jobStatus == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        [XmlIgnore]
        public string RowColor
        {
            get { return rowColor; }
            set
            {
                if (OnPropertyChanging(RowColor, value))
                {
                    rowColor = value;
                    OnValidateProperty("RowColor");
                    OnPropertyChanged("RowColor");
                }
            }
        }

        /// <summary>
        /// Writes the row by deleting any row with the same Id and then inserting it, so saving
        /// twice leaves one row. Threadgroup, Processed and RowColor are not stored.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var cmd = DatabaseCommand.Create())
                {
                    // Both statements run in one command under this.Transaction. Without a
                    // transaction, a failed insert after the delete leaves the row removed.
                    cmd.CommandText = "DELETE FROM TMS_JobStageProgressHistory WHERE Id = @Id;"
                                    + "INSERT INTO TMS_JobStageProgressHistory "
                                    + "(Id, CompanyId, JobId, JobStageGuid, ChangeDescription, ProgressChangeId, DateStamp, "
                                    + "UserName, DateTimeCreated, DateTimeUpdated) "
                                    + "VALUES (@Id, @CompanyId, @JobId, @JobStageGuid, @ChangeDescription, @ProgressChangeId, "
                                    + "@DateStamp, @UserName, @DateTimeCreated, @DateTimeUpdated);";
                    DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@JobId", SqlDbType.BigInt).Value = this.jobId;
                    DatabaseCommand.Add(cmd.Parameters, "@JobStageGuid", SqlDbType.VarChar, 50).Value = this.jobStageGuid;
                    // The column is VARCHAR(100) and UserName and JobStageGuid are VARCHAR(50);
                    // longer values do not fit these columns.
                    DatabaseCommand.Add(cmd.Parameters, "@ChangeDescription", SqlDbType.VarChar, 100).Value = this.changeDescription;
                    DatabaseCommand.Add(cmd.Parameters, "@ProgressChangeId", SqlDbType.BigInt).Value = this.progressChangeId;
                    DatabaseCommand.Add(cmd.Parameters, "@DateStamp", SqlDbType.DateTime).Value = this.dateStamp;
                    DatabaseCommand.Add(cmd.Parameters, "@UserName", SqlDbType.VarChar, 50).Value = this.userName;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = this.DateTimeCreated;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = this.DateTimeUpdated;
                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so callers cannot tell from Save whether
                // the row was written.
                Application.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reads a row in the column layout of CreateTableCommand, going through the property
        /// setters, so change notices fire as each value loads.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            JobId = DataField.GetValue<long>(reader["JobId"]);
            JobStageGuid = DataField.GetValue<string>(reader["JobStageGuid"]);
            ChangeDescription = DataField.GetValue<string>(reader["ChangeDescription"]);
            ProgressChangeId = DataField.GetValue<long>(reader["ProgressChangeId"]);
            // The column is NOT NULL, so this always yields a value for the nullable DateStamp.
            DateStamp = DataField.GetValue<DateTime>(reader["DateStamp"]);
            Username = DataField.GetValue<string>(reader["UserName"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
        }

        /// <summary>
        /// Schema matching the columns written by Save; every column is NOT NULL, hence the
        /// non-null defaults in the constructor.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TMS_JobStageProgressHistory" +
                   "(Id BIGINT NOT NULL, " +
                   "CompanyId INT NOT NULL, " +
                   "JobId BIGINT NOT NULL, " +
                   "JobStageGuid VARCHAR(50) NOT NULL, " +
                   "ChangeDescription VARCHAR(100) NOT NULL, " +
                   "ProgressChangeId BIGINT NOT NULL, " +
                   "DateStamp DATETIME NOT NULL, " +
                   "UserName VARCHAR(50) NOT NULL, " +
                   "DateTimeCreated DATETIME NOT NULL, " +
                   "DateTimeUpdated DATETIME NOT NULL) ";
        }

        public static string CreateTableIndexesCommand()
        {
            // Index leads with CompanyId. The Fill query filters on JobStageGuid alone, which is
            // the third key column.
            return "CREATE INDEX [IX_TMS_JobStageProgressHistory_CompanyId_JobId_JobStageGuid] ON [TMS_JobStageProgressHistory] ([CompanyId] ASC, [JobId] ASC, [JobStageGuid] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every row for all companies and stages.
            return "DELETE FROM TMS_JobStageProgressHistory";
        }

        #endregion New Properties

        #region Constants

        /// <summary>
        /// String referring to a load assignment line content in the language resource files
        /// </summary>
        public const string AssignedToLoad = "AssignedToLoad";

        /// <summary>
        /// String referring to a load unassignment line content in the language resource files
        /// </summary>
        public const string RemovedFromLoad = "RemovedFromLoad";

        /// <summary>
        /// String referring to a load sent to driver line content in the language resource files
        /// </summary>
        public const string LoadSentToDriver = "LoadSentToDriver";

        /// <summary>
        /// String referring to a status changed by DCManager interface content in the language resource files
        /// </summary>
        public const string StatusChangedDesktop = "StatusChangedDesktop";

        /// <summary>
        /// String referring to a amendment acknowledged by driver line content in the language resource files
        /// </summary>
        public const string AmendmentAcknowledgedByDriver = "AmendmentAcknowledgedByDriver";

        /// <summary>
        /// String referring to a status changed via Mobile interface content in the language resource files
        /// </summary>
        public const string StatusChangedMobile = "StatusChangedMobile";

        /// <summary>
        /// String referring to a status changed by geofencing content in the language resource files
        /// </summary>
        public const string StatusChangedGeofencing = "StatusChangedGeofencing";

        /// <summary>
        /// String referring to a Proof Of Collection received content in the language resource files
        /// </summary>
        public const string ProofOfCollectionReceived = "ProofOfCollectionReceived";

        /// <summary>
        /// String referring to a Proof Of Delivery received content in the language resource files
        /// </summary>
        public const string ProofOfDeliveryReceived = "ProofOfDeliveryReceived";

        /// <summary>
        /// String referring to a conformance changed line content in the language resource files
        /// </summary>
        public const string ConformanceChanged = "ConformanceChanged";

        /// <summary>
        /// String referring to a goods changed by driver content in the language resource files
        /// </summary>
        public const string GoodsChangedByDriver = "GoodsChangedByDriver";

        /// <summary>
        /// String referring to a status changed via partner portal content in the language resource files
        /// </summary>
        public const string StatusChangedPartner = "StatusChangedPartner";

        #endregion Constants
    }
}
