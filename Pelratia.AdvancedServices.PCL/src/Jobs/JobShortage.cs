/*
 * Holds one shortage record for a job: ordered and actual quantities plus free-text description,
 * reference and reason. Each value sits behind a property whose setter runs the base class change
 * hooks. A matching collection type groups these records. Every setter follows the same three-step
 * pattern, so a new property should copy it, including passing its exact name as a string.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobShortage : CompanyDataObject
    {
        private String jobId;
        /// <summary>
        /// Both quantities start at 0 because the constructor leaves them unset. Nothing here
        /// compares them, so any shortage amount has to be worked out by the caller.
        /// </summary>
        private Double orderedQuantity;
        private Double actualQuantity;
        private String description;
        private String reference;
        private String reason;

        public String JobId
        {
            get
            {
                return this.jobId;
            }
            set
            {
                // The field is written, validated and announced only when OnPropertyChanging
                // returns true; otherwise the old value stays and neither later hook runs.
                // Validation comes after the assignment so it sees the new value, and the change
                // notice comes last.
                if (OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;
                    // The string must match the property name exactly, because listeners identify
                    // the changed property by it. Renaming the property without updating the
                    // string breaks them.
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }

        public Double OrderedQuantity
        {
            get
            {
                return this.orderedQuantity;
            }
            set
            {
                if (OnPropertyChanging(this.orderedQuantity, value))
                {
                    this.orderedQuantity = value;
                    this.OnValidateProperty("OrderedQuantity");
                    this.OnPropertyChanged("OrderedQuantity");
                }
            }
        }

        public Double ActualQuantity
        {
            get
            {
                return this.actualQuantity;
            }
            set
            {
                if (OnPropertyChanging(this.actualQuantity, value))
                {
                    this.actualQuantity = value;
                    this.OnValidateProperty("ActualQuantity");
                    this.OnPropertyChanged("ActualQuantity");
                }
            }
        }

        public String Description
        {
            get
            {
                return this.description;
            }
            set
            {
                if (OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    this.OnValidateProperty("Description");
                    this.OnPropertyChanged("Description");
                }
            }
        }

        public String Reference
        {
            get
            {
                return this.reference;
            }
            set
            {
                if (OnPropertyChanging(this.reference, value))
                {
                    this.reference = value;
                    this.OnValidateProperty("Reference");
                    this.OnPropertyChanged("Reference");
                }
            }
        }

        public String Reason
        {
            get
            {
                return this.reason;
            }
            set
            {
                if (OnPropertyChanging(this.reason, value))
                {
                    this.reason = value;
                    this.OnValidateProperty("Reason");
                    this.OnPropertyChanged("Reason");
                }
            }
        }

        // Constructor
        public JobShortage()
            : base()
        {
            // Strings start as empty rather than null, so a new record can be read without null
            // checks, though a setter can still store null.
            this.jobId = "";
            this.description = "";
            this.reason = "";
            this.reference = "";
        }
    }

    /// <summary>
    /// Adds nothing to the base collection except a parameterless constructor, giving a concrete
    /// type for lists of shortage records.
    /// </summary>
    public class JobShortageCollection : BaseObjectCollection<JobShortage>
    {
        public JobShortageCollection()
            : base()
        {
        }
    }
}
