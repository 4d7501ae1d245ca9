/*
 * Records one timestamped fence event for a vehicle on a job stage. It holds the stage, job and
 * fence it belongs to, the rule type, vehicle registration, post code, a direction code, RpID and
 * the odometer reading. Like the other geofence data objects, every setter stores, validates and
 * notifies in that order, and only when OnPropertyChanging returns true. The constructor seeds
 * strings with empty text, numbers with zero and the timestamp with null.
 * GeofenceTurnaroundTimesCollection holds a list of these records.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using Pelratia.AdvancedServices.Core.ObjectModel;
    using System;

    #endregion

    public class GeofenceTurnaroundTimes : CompanyDataObject
    {
        private string stageId;
        private string jobId;
        /// <summary>
        /// fenceId is an int here but a long in GeofenceCrossedDetails, so ids above int.MaxValue
        /// cannot be held by this class.
        /// </summary>
        private int fenceId;
        /// <summary>
        /// Nullable, so an event can exist without a time; null is what the constructor sets.
        /// </summary>
        private DateTime? time_Stamp;
        /// <summary>
        /// ruleType is free text, and nothing in this class restricts which values it may hold.
        /// </summary>
        private string ruleType;
        private string vehicleReg;
        private string postCode;
        /// <summary>
        /// direction is a bare int; this class gives its values no meaning and does not limit their
        /// range.
        /// </summary>
        private int direction;
        private int rpID;
        /// <summary>
        /// Stored as a double, so fractional readings are kept.
        /// </summary>
        private double odometer;

        #region Public Properties

        public string StageID
        {
            get
            {
                return this.stageId;
            }
            set
            {
                if (this.OnPropertyChanging(this.stageId, value))
                {
                    this.stageId = value;

                    this.OnValidateProperty("StageID");

                    this.OnPropertyChanged("StageID");
                }
            }
        }

        public string JobId
        {
            get
            {
                return this.jobId;
            }
            set
            {
                if (this.OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;

                    this.OnValidateProperty("JobId");

                    this.OnPropertyChanged("JobId");
                }
            }
        }

        public int FenceId
        {
            get
            {
                return this.fenceId;
            }
            set
            {
                if (this.OnPropertyChanging(this.fenceId, value))
                {
                    this.fenceId = value;

                    this.OnValidateProperty("FenceId");

                    this.OnPropertyChanged("FenceId");
                }
            }
        }

        /// <summary>
        /// The underscore is part of the name passed to the notifications, so bindings and
        /// validators must use "Time_Stamp" exactly.
        /// </summary>
        public DateTime? Time_Stamp
        {
            get
            {
                return this.time_Stamp;
            }
            set
            {
                if (this.OnPropertyChanging(this.time_Stamp, value))
                {
                    this.time_Stamp = value;

                    this.OnValidateProperty("Time_Stamp");

                    this.OnPropertyChanged("Time_Stamp");
                }
            }
        }

        public string RuleType
        {
            get
            {
                return this.ruleType;
            }
            set
            {
                if (this.OnPropertyChanging(this.ruleType, value))
                {
                    this.ruleType = value;

                    this.OnValidateProperty("RuleType");

                    this.OnPropertyChanged("RuleType");
                }
            }
        }

        public string VehicleReg
        {
            get
            {
                return this.vehicleReg;
            }
            set
            {
                if (this.OnPropertyChanging(this.vehicleReg, value))
                {
                    this.vehicleReg = value;

                    this.OnValidateProperty("VehicleReg");

                    this.OnPropertyChanged("VehicleReg");
                }
            }
        }

        /// <summary>
        /// Independent of FenceId; setting a post code does not look up or change the fence.
        /// </summary>
        public string PostCode
        {
            get
            {
                return this.postCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.postCode, value))
                {
                    this.postCode = value;

                    this.OnValidateProperty("PostCode");

                    this.OnPropertyChanged("PostCode");
                }
            }
        }

        public int Direction
        {
            get
            {
                return this.direction;
            }
            set
            {
                if (this.OnPropertyChanging(this.direction, value))
                {
                    this.direction = value;

                    this.OnValidateProperty("Direction");

                    this.OnPropertyChanged("Direction");
                }
            }
        }

        public int RpID
        {
            get
            {
                return this.rpID;
            }
            set
            {
                if (this.OnPropertyChanging(this.rpID, value))
                {
                    this.rpID = value;

                    this.OnValidateProperty("RpID");

                    this.OnPropertyChanged("RpID");
                }
            }
        }

        /// <summary>
        /// OnPropertyChanging receives the two doubles and decides whether the change goes ahead; a
        /// rejected change leaves the previous reading in place.
        /// </summary>
        public double Odometer
        {
            get
            {
                return this.odometer;
            }
            set
            {
                if (this.OnPropertyChanging(this.odometer, value))
                {
                    this.odometer = value;

                    this.OnValidateProperty("Odometer");

                    this.OnPropertyChanged("Odometer");
                }
            }
        }

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Fields are written directly, so building an instance raises no notifications.
        /// </summary>
        public GeofenceTurnaroundTimes()
        {
            this.stageId = "";
            this.jobId = "";
            this.fenceId = 0;
            this.time_Stamp = null;
            this.ruleType = "";
            this.vehicleReg = "";
            this.postCode = "";
            this.direction = 0;
            this.rpID = 0;
            // A new instance reads 0, so a stored 0 cannot be told apart from a reading that was
            // never set.
            this.odometer = 0;
        }

        #endregion Constructors
    }
}
