using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Trailer Allocation
    /// </summary>
    public class TrailerAllocation : CompanyDataObject
    {
        /// <summary>
        /// Gets or sets the load id.
        /// </summary>
        /// <value>
        /// The load id.
        /// </value>
        public string LoadId
        {
            get { return loadId; }
            set
            {
                if (OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }
        private string loadId;

        /// <summary>
        /// Gets or sets the load date.
        /// </summary>
        /// <value>
        /// The load date.
        /// </value>
        public DateTime LoadDate
        {
            get { return loadDate; }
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
        private DateTime loadDate;

        /// <summary>
        /// Gets or sets the trailer id.
        /// </summary>
        /// <value>
        /// The trailer id.
        /// </value>
        public string TrailerId
        {
            get { return trailerId; }
            set
            {
                if (OnPropertyChanging(trailerId, value))
                {
                    trailerId = value;
                    OnValidateProperty("TrailerId");
                    OnPropertyChanged("TrailerId");
                }
            }
        }
        private string trailerId;

        /// <summary>
        /// Gets or sets the trailer table id.
        /// </summary>
        /// <value>
        /// The trailer table id.
        /// </value>
        public long TrailerTableId
        {
            get { return trailerTableId; }
            set
            {
                if (OnPropertyChanging(trailerTableId, value))
                {
                    trailerTableId = value;
                    OnValidateProperty("TrailerTableId");
                    OnPropertyChanged("TrailerTableId");
                }
            }
        }
        private long trailerTableId;

        /// <summary>
        /// Gets or sets the manifest id.
        /// </summary>
        /// <value>
        /// The manifest id.
        /// </value>
        public long ManifestId
        {
            get { return manifestId; }
            set
            {
                if (OnPropertyChanging(manifestId, value))
                {
                    manifestId = value;
                    OnValidateProperty("ManifestId");
                    OnPropertyChanged("ManifestId");
                }
            }
        }
        private long manifestId;

        /// <summary>
        /// Gets or sets the stage guid.
        /// </summary>
        /// <value>
        /// The stage guid.
        /// </value>
        public string StageGuid
        {
            get { return stageGuid; }
            set
            {
                if (OnPropertyChanging(stageGuid, value))
                {
                    stageGuid = value;
                    OnValidateProperty("StageGuid");
                    OnPropertyChanged("StageGuid");
                }
            }
        }
        private string stageGuid;

        /// <summary>
        /// Gets or sets the job guid.
        /// </summary>
        /// <value>
        /// The job guid.
        /// </value>
        public string JobGuid
        {
            get { return jobGuid; }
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
        private string jobGuid;

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>
        /// The username.
        /// </value>
        public string Username
        {
            get { return username; }
            set
            {
                if (OnPropertyChanging(username, value))
                {
                    username = value;
                    OnValidateProperty("Username");
                    OnPropertyChanged("Username");
                }
            }
        }
        private string username;

        /// <summary>
        /// Initializes a new instance of the <see cref="TrailerAllocation"/> class.
        /// </summary>
        public TrailerAllocation()
        {
            // The string keys start empty rather than null. TrailerId is not initialised here and
            // stays null until it is set.
            loadId = "";
            stageGuid = "";
            jobGuid = "";
            username = "";
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public override void Save()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Only TrailerReg on Manifests is updated, using TrailerId as the registration
                // value. TrailerTableId, ManifestId, StageGuid, JobGuid and Username are not
                // written. Every manifest row with this LoadID is updated.
                command.CommandText = @"UPDATE Manifests SET TrailerReg = @TrailerReg WHERE LoadID = @LoadID";

                // Both values are sent as VarChar(50).
                DatabaseCommand.Add(command.Parameters, "@LoadID", SqlDbType.VarChar, 50).Value = loadId;
                DatabaseCommand.Add(command.Parameters, "@TrailerReg", SqlDbType.VarChar, 50).Value = trailerId;

                // Uses the transaction this object was given, if any, so it can commit alongside
                // other saves.
                DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
            }
        }
    }
}
