/*
 * Persists which mobile user holds a job, keyed by a job GUID string, with a load date and an
 * IsDeleted flag for soft deletion. Fetch builds a parameterised query for one GUID and passes it
 * to the inherited Fetch; LoadFromReader maps a row's columns onto the fields by the same names
 * that CreateTableCommand declares. The index created by CreateTableIndexesCommand covers the
 * JobGuid and IsDeleted pair that the queries filter on.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Security;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;

namespace Pelratia.AdvancedServices.Jobs
{
    public class MobileJobOwner : DataObject
    {
        /// <summary>
        /// Held as text; the VarChar(50) query parameter matches the JobGuid VARCHAR(50) column.
        /// </summary>
        private string jobGuid;
        private MobileUser mobileUser;
        private DateTime loadDate;
        private bool isDeleted;

        public string JobGuid
        {
            get
            {
                return jobGuid;
            }
            set
            {
                if (OnPropertyChanging(jobGuid, value))
                {
                    jobGuid = value;
                    OnValidateProperty("JobGuid");
                    OnPropertyChanged("JobGuid");
                }
            }
        }

        public MobileUser MobileUser
        {
            get
            {
                return mobileUser;
            }
            set
            {
                if (OnPropertyChanging(mobileUser, value))
                {
                    mobileUser = value;
                    OnValidateProperty("MobileUser");
                    OnPropertyChanged("MobileUser");
                }
            }
        }

        public DateTime LoadDate
        {
            get
            {
                return loadDate;
            }
            set
            {
                if (OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        public bool IsDeleted
        {
            get
            {
                return isDeleted;
            }
            set
            {
                if (OnPropertyChanging(isDeleted, value))
                {
                    isDeleted = value;
                    OnValidateProperty("IsDeleted");
                    OnPropertyChanged("IsDeleted");
                }
            }
        }

        public MobileJobOwner()
        {
            // Starts with the unallocated user, so ToString has a user before any row is loaded.
            this.mobileUser = MobileUser.UnAllocated();
        }

        #region Misc
        public override string ToString()
        {
            // The owner's text is simply its user's text.
            return mobileUser.ToString();
        }
        #endregion

        #region Database
        
        public static MobileJobOwner Fetch(string jobGuid)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Rows with IsDeleted set are excluded, so a soft-deleted owner is not returned.
                cmd.CommandText = "SELECT * FROM JB_MobileJobOwner WHERE JobGuid = @JobGuid AND IsDeleted = 0";
                DatabaseCommand.Add(cmd.Parameters, "@JobGuid", SqlDbType.VarChar, 50).Value = jobGuid;

                return Fetch<MobileJobOwner>(cmd);
            }
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // Fields are written directly, bypassing the setters and their validation and change
            // calls.
            this.Id = DataField.GetValue<long>(reader["ID"]);

            this.jobGuid = DataField.GetValue<string>(reader["JobGuid"]);

            // Only MobileUserID is stored in the row; the user object is resolved through
            // MobileUser.Fetch with that id.
            this.mobileUser = MobileUser.Fetch(DataField.GetValue<long>(reader["MobileUserID"]));

            this.loadDate = DataField.GetValue<DateTime>(reader["LoadDate"]);
            this.isDeleted = DataField.GetValue<bool>(reader["IsDeleted"]);
        }

        public static string CreateTableCommand()
        {
            return "CREATE TABLE JB_MobileJobOwner ([ID] [BigInt] NOT NULL,JobGuid VARCHAR(50),MobileUserID BIGINT,LoadDate DATETIME, IsDeleted BIT)";
        }

        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_JB_MobileJobOwner_JobGuid_IsDeleted] ON [JB_MobileJobOwner] ([JobGuid] ASC, [IsDeleted] ASC);";
        }
        public static string ClearTableCommand()
        {
            // Removes every row outright, unlike the per-row IsDeleted flag.
            return "DELETE FROM JB_MobileJobOwner";
        }
        #endregion
    }
}
