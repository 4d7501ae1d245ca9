using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Vehicle Allocation
    /// </summary>
    public class VehicleAllocation : CompanyDataObject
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
        /// Gets or sets the vehicle registration.
        /// </summary>
        /// <value>
        /// The vehicle registration.
        /// </value>
        public string VehicleReg
        {
            get { return vehicleReg; }
            set
            {
                if (OnPropertyChanging(vehicleReg, value))
                {
                    vehicleReg = value;
                    OnValidateProperty("VehicleReg");
                    OnPropertyChanged("VehicleReg");
                }
            }
        }
        private string vehicleReg;

        /// <summary>
        /// Gets or sets the vehicle id.
        /// </summary>
        /// <value>
        /// The vehicle id.
        /// </value>
        public long VehicleId
        {
            get { return vehicleId; }
            set
            {
                if (OnPropertyChanging(vehicleId, value))
                {
                    vehicleId = value;
                    OnValidateProperty("VehicleId");
                    OnPropertyChanged("VehicleId");
                }
            }
        }
        private long vehicleId;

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
        /// Initializes a new instance of the <see cref="VehicleAllocation"/> class.
        /// </summary>
        public VehicleAllocation()
        {
            // VehicleReg is not initialised here and stays null until it is set.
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
                // Only the registration is written. VehicleId, ManifestId and the guids are not
                // stored by this save.
                command.CommandText = @"UPDATE Manifests SET VehicleReg = @VehicleReg WHERE LoadID = @LoadID";

                DatabaseCommand.Add(command.Parameters, "@LoadID", SqlDbType.VarChar, 50).Value = loadId;
                DatabaseCommand.Add(command.Parameters, "@VehicleReg", SqlDbType.VarChar, 50).Value = vehicleReg;

                // The first update writes the manifest, then the same parameters are reused for
                // the planning steps.
                DatabaseCommand.ExecuteNonQuery(command, this.Transaction);

                // Changing CommandText keeps the parameter collection, so @LoadID and @VehicleReg
                // carry over into the second statement. Both updates run on this.Transaction, so
                // with a transaction they commit or roll back together.
                command.CommandText = @"UPDATE ActivityBasedPlanningSteps SET VehicleRegistration = @VehicleReg WHERE LoadId = @LoadID";
                DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
            }
        }
    }
}
