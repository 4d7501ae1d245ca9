/*
 * Holds one estimated arrival time for a job stage, with its company id, a free-text ETA type, and
 * optional planned and initial ETAs. It derives from DataObject rather than CompanyDataObject and
 * keeps its own companyId field. Each setter stores, validates and notifies only when
 * OnPropertyChanging accepts the change. GeofenceStageETASImport carries the same seven values as
 * plain properties, and GeofenceStageETASCollection groups these objects.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// Property names use an ID suffix for StageID and JobID but Id for CompanyId, and bindings
    /// must match the exact strings passed to the notifications.
    /// </summary>
    public class GeofenceStageETAS : DataObject
    {
        private string stageId;
        private string jobId;
        private int companyId;
        private string etaType;
        /// <summary>
        /// etaDateTime is not nullable, unlike the planned and initial ETAs, so it always holds
        /// some time; the constructor seeds it with the current local time.
        /// </summary>
        private DateTime etaDateTime;
        /// <summary>
        /// Null means no planned or initial ETA is known for the stage.
        /// </summary>
        private DateTime? plannedETA;
        private DateTime? initialETA;

        #region Public Properties

        public string StageID
        {
            get
            {
                return stageId;
            }
            set
            {
                if (OnPropertyChanging(this.stageId, value))
                {
                    this.stageId = value;

                    OnValidateProperty("StageID");

                    OnPropertyChanged("StageID");
                }
            }
        }

        public string JobID
        {
            get
            {
                return jobId;
            }
            set
            {
                if (OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;

                    OnValidateProperty("JobID");

                    OnPropertyChanged("JobID");
                }
            }
        }

        public int CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                if (OnPropertyChanging(this.companyId, value))
                {
                    this.companyId = value;

                    OnValidateProperty("CompanyId");

                    OnPropertyChanged("CompanyId");
                }
            }
        }

        public string ETAType
        {
            get
            {
                return etaType;
            }
            set
            {
                if (OnPropertyChanging(this.etaType, value))
                {
                    this.etaType = value;

                    OnValidateProperty("ETAType");

                    OnPropertyChanged("ETAType");
                }
            }
        }

        public DateTime ETADateTime
        {
            get
            {
                return etaDateTime;
            }
            set
            {
                if (OnPropertyChanging(this.etaDateTime, value))
                {
                    this.etaDateTime = value;

                    OnValidateProperty("ETADateTime");

                    OnPropertyChanged("ETADateTime");
                }
            }
        }

        public DateTime? PlannedETA
        {
            get
            {
                return plannedETA;
            }
            set
            {
                if (OnPropertyChanging(this.plannedETA, value))
                {
                    this.plannedETA = value;

                    OnValidateProperty("PlannedETA");

                    OnPropertyChanged("PlannedETA");
                }
            }
        }

        public DateTime? InitialETA
        {
            get
            {
                return initialETA;
            }
            set
            {
                if (OnPropertyChanging(this.initialETA, value))
                {
                    this.initialETA = value;

                    OnValidateProperty("InitialETA");

                    OnPropertyChanged("InitialETA");
                }
            }
        }

        #endregion Public Properties

        #region Constructors

        public GeofenceStageETAS()
        {
            this.stageId = "";
            this.jobId = "";
            this.companyId = 0;
            this.etaType = "";
            // Assigned through the property, not the field, so OnPropertyChanging,
            // OnValidateProperty and OnPropertyChanged all run during construction for this one
            // value, while the other fields are written directly. DateTime.Now gives local time,
            // not UTC.
            this.ETADateTime = DateTime.Now;
            this.plannedETA = null;
            this.initialETA = null;

            // IsNew is set last, so the ETADateTime notifications above fire while IsNew still
            // holds its earlier value.
            this.IsNew = true;
        }


        #endregion Constructors
    }
}
