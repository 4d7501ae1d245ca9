/*
 * Describes one stage of a job: its identifiers, sequence and type, plus the vehicle, trailer and
 * driver assigned to it. Every setter passes the old and new values to OnPropertyChanging first.
 * Only when that returns true does it store the value, run OnValidateProperty and then raise
 * OnPropertyChanged, both keyed by the property name. The constructor puts every field into a
 * known state, so a fresh stage has empty strings and zero numbers.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobStage : CompanyDataObject
    {
        private String jobId;
        private String stageId;
        /// <summary>
        /// Sequence and stage number are two separate integers. Nothing here links them, so setting
        /// one never changes the other.
        /// </summary>
        private int stageSequence;
        private String stageType;
        private int stage;
        private String vehicleRegistration;
        private String trailerRegistration;
        private String driverName;

        public String JobId
        {
            get { return this.jobId; }
            set
            {
                if(this.OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }

        public String StageID
        {
            get { return this.stageId; }
            set
            {
                if(this.OnPropertyChanging(this.stageId, value))
                {
                    this.stageId = value;
                    // The name passed here is "StageID" with a capital D, matching this property,
                    // while JobStageDetail uses "StageId". Code that matches change notices by
                    // name must use the exact string for each type.
                    this.OnValidateProperty("StageID");
                    this.OnPropertyChanged("StageID");
                }
            }
        }

        public int StageSequence
        {
            get { return this.stageSequence; }
            set
            {
                if(this.OnPropertyChanging(this.stageSequence, value))
                {
                    this.stageSequence = value;
                    this.OnValidateProperty("StageSequence");
                    this.OnPropertyChanged("StageSequence");
                }
            }
        }

        public String StageType
        {
            get { return this.stageType; }
            set
            {
                if(this.OnPropertyChanging(this.stageType, value))
                {
                    this.stageType = value;
                    this.OnValidateProperty("StageType");
                    this.OnPropertyChanged("StageType");
                }
            }
        }

        public int Stage
        {
            get { return this.stage; }
            set
            {
                if(this.OnPropertyChanging(this.stage, value))
                {
                    this.stage = value;
                    this.OnValidateProperty("Stage");
                    this.OnPropertyChanged("Stage");
                }
            }
        }

        public String VehicleRegistration
        {
            get { return this.vehicleRegistration; }
            set
            {
                // This class checks no format on registrations or the driver name itself. Only
                // OnValidateProperty, run after the store, gets a chance to react to the value.
                if(this.OnPropertyChanging(this.vehicleRegistration, value))
                {
                    this.vehicleRegistration = value;
                    this.OnValidateProperty("VehicleRegistration");
                    this.OnPropertyChanged("VehicleRegistration");
                }
            }
        }

        public String TrailerRegistration
        {
            get { return this.trailerRegistration; }
            set
            {
                if(this.OnPropertyChanging(this.trailerRegistration, value))
                {
                    this.trailerRegistration = value;
                    this.OnValidateProperty("TrailerRegistration");
                    this.OnPropertyChanged("TrailerRegistration");
                }
            }
        }

        public String DriverName
        {
            get { return this.driverName; }
            set
            {
                if(this.OnPropertyChanging(this.driverName, value))
                {
                    this.driverName = value;
                    this.OnValidateProperty("DriverName");
                    this.OnPropertyChanged("DriverName");
                }
            }
        }

        // Constructor
        public JobStage()
            : base()
        {
            // Every field is set here, including the two integers that would default to 0 anyway.
            // As a result a new stage never returns null from its string properties until a setter
            // stores null.
            this.jobId = "";
            this.stageId = "";
            this.stageSequence = 0;
            this.stageType = "";
            this.stage = 0;
            this.vehicleRegistration = "";
            this.trailerRegistration = "";
            this.driverName = "";
        }
    }
}
