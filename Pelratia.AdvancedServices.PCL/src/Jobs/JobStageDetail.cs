/*
 * Holds the detail record for one job stage: company and haulier company numbers, job and stage
 * identifiers, load information, a second job number and the originating job. Unlike the other job
 * types it derives from BaseObject directly and keeps its own company number as a property. Each
 * setter hands the old and new values to OnPropertyChanging. Only on true does it store the value,
 * validate it and raise the change, passing the property name as a string.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobStageDetail : BaseObject
    {
        /// <summary>
        /// The company and haulier company numbers start at 0 because the constructor does not set
        /// them.
        /// </summary>
        private int companyId;
        private String jobId;
        private String stageId;
        private int haulierCompanyId;
        /// <summary>
        /// LoadId and OriginatingJobId are left null by the constructor, whereas JobId, StageId and
        /// the second job number start empty. Readers must therefore check these two for null.
        /// </summary>
        private String loadId;
        /// <summary>
        /// LoadDate is nullable and stays null until assigned.
        /// </summary>
        private DateTime? loadDate;
        private String manpack3JobNumber;
        private String originatingJobId;

        public int CompanyId
        {
            get
            {
                return this.companyId;
            }
            set
            {
                if (OnPropertyChanging(this.companyId, value))
                {
                    this.companyId = value;
                    this.OnValidateProperty("CompanyId");
                    this.OnPropertyChanged("CompanyId");
                }
            }
        }

        public String JobId
        {
            get
            {
                return this.jobId;
            }
            set
            {
                if (OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }

        public String StageId
        {
            get
            {
                return this.stageId;
            }
            set
            {
                if (OnPropertyChanging(this.stageId, value))
                {
                    this.stageId = value;
                    // "StageId" here differs in case from "StageID" in JobStage, so name-based
                    // listeners must use the string that belongs to this type.
                    this.OnValidateProperty("StageId");
                    this.OnPropertyChanged("StageId");
                }
            }
        }

        public int HaulierCompanyId
        {
            get
            {
                return this.haulierCompanyId;
            }
            set
            {
                if (OnPropertyChanging(this.haulierCompanyId, value))
                {
                    this.haulierCompanyId = value;
                    this.OnValidateProperty("HaulierCompanyId");
                    this.OnPropertyChanged("HaulierCompanyId");
                }
            }
        }

        public String LoadId
        {
            get
            {
                return this.loadId;
            }
            set
            {
                if (OnPropertyChanging(this.loadId, value))
                {
                    this.loadId = value;
                    this.OnValidateProperty("LoadId");
                    this.OnPropertyChanged("LoadId");
                }
            }
        }

        public DateTime? LoadDate
        {
            get
            {
                return this.loadDate;
            }
            set
            {
                if (OnPropertyChanging(this.loadDate, value))
                {
                    this.loadDate = value;
                    this.OnValidateProperty("LoadDate");
                    this.OnPropertyChanged("LoadDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the reference of the equivalent Manpack 3 job.
        /// </summary>
        public String Manpack3JobNumber
        {
            get
            {
                return this.manpack3JobNumber;
            }
            set
            {
                if (OnPropertyChanging(this.manpack3JobNumber, value))
                {
                    this.manpack3JobNumber = value;
                    this.OnValidateProperty("Manpack3JobNumber");
                    this.OnPropertyChanged("Manpack3JobNumber");
                }
            }
        }

        public String OriginatingJobId
        {
            // Written in compact form, but it follows the same store, validate and notify pattern
            // as the other setters.
            get { return this.originatingJobId; }
            set
            {
                if (this.OnPropertyChanging(this.originatingJobId, value))
                {
                    this.originatingJobId = value;
                    this.OnValidateProperty("OriginatingJobId");
                    this.OnPropertyChanged("OriginatingJobId");
                }
            }
        }

        public JobStageDetail()
            : base()
        {
            // These three start empty so a new record can be compared or concatenated without null
            // checks.
            this.jobId = "";
            this.stageId = "";
            this.manpack3JobNumber = "";
        }
    }
}
