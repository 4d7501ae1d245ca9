/*
 * Holds a pending amendment to a job as a bindable object. It carries the job and stage
 * identifiers, a set of named field values to change, who made the change and when, and flags
 * named for web origin and manifest updates. Every property setter follows the same BaseObject
 * pattern: it asks OnPropertyChanging first, and only then stores, validates and notifies.
 * ToLocalManifestAmendment turns the amendment into a ManifestAmendment, drops a fixed set of
 * field names, and saves it with the caller's transaction.
 */
namespace Pelratia.AdvancedServices.Drivers
{
    using Pelratia.Base.ObjectModel;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class JobAmendment : BaseObject
    {
        private string jobGuid;
        private string stageGuid;
        /// <summary>
        /// Name/value pairs to change. The constructor creates it empty, and
        /// ToLocalManifestAmendment filters it.
        /// </summary>
        private NameValueItemCollection fieldsToAmend;
        private int companyId;
        private int amendedByCompany;
        private string amendedByUser;
        private DateTime amendedDateTime;
        private bool isWebAmendment;
        private bool updateManifest;
        private bool updateLocalManifest;

        /// <summary>
        /// Starts with empty strings, an empty field set, zero company ids and 1 January 1900 as
        /// the amendment time, so no reference field is null until a caller fills it.
        /// updateLocalManifest is not assigned here, so it starts at the language default, false.
        /// </summary>
        public JobAmendment()
        {
            this.jobGuid = "";
            this.stageGuid = "";
            this.fieldsToAmend = new NameValueItemCollection();
            this.companyId = 0;
            this.amendedByCompany = 0;
            this.amendedByUser = "";
            // Fixed placeholder date, kept until a real amendment time is set.
            this.amendedDateTime = new DateTime(1900, 1, 1);
            // A new amendment counts as a web amendment unless a caller clears the flag.
            this.isWebAmendment = true;
            this.updateManifest = false;
        }

        public string JobGuid
        {
            get => 
                this.jobGuid;
            set
            {
                // If the base class refuses the change, the setter returns before storing, so the
                // field, validation and change notification are all skipped. Every other setter in
                // these classes works the same way.
                if (!base.OnPropertyChanging(this.jobGuid, value))
                {
                    return;
                }
                this.jobGuid = value;
                base.OnValidateProperty("JobGuid");
                this.OnPropertyChanged("JobGuid");
            }
        }

        public string StageGuid
        {
            get => 
                this.stageGuid;
            set
            {
                if (!base.OnPropertyChanging(this.stageGuid, value))
                {
                    return;
                }
                this.stageGuid = value;
                base.OnValidateProperty("StageGuid");
                this.OnPropertyChanged("StageGuid");
            }
        }

        public NameValueItemCollection FieldsToAmend
        {
            get => 
                this.fieldsToAmend;
            set
            {
                if (!base.OnPropertyChanging(this.fieldsToAmend, value))
                {
                    return;
                }
                this.fieldsToAmend = value;
                base.OnValidateProperty("FieldsToAmend");
                this.OnPropertyChanged("FieldsToAmend");
            }
        }

        public int CompanyId
        {
            get => 
                this.companyId;
            set
            {
                if (!base.OnPropertyChanging(this.companyId, value))
                {
                    return;
                }
                this.companyId = value;
                base.OnValidateProperty("CompanyId");
                this.OnPropertyChanged("CompanyId");
            }
        }

        public int AmendedByCompany
        {
            get => 
                this.amendedByCompany;
            set
            {
                if (!base.OnPropertyChanging(this.amendedByCompany, value))
                {
                    return;
                }
                this.amendedByCompany = value;
                base.OnValidateProperty("AmendedByCompany");
                this.OnPropertyChanged("AmendedByCompany");
            }
        }

        public string AmendedByUser
        {
            get => 
                this.amendedByUser;
            set
            {
                if (!base.OnPropertyChanging(this.amendedByUser, value))
                {
                    return;
                }
                this.amendedByUser = value;
                base.OnValidateProperty("AmendedByUser");
                this.OnPropertyChanged("AmendedByUser");
            }
        }

        public DateTime AmendedDatetime
        {
            get => 
                this.amendedDateTime;
            set
            {
                if (!base.OnPropertyChanging(this.amendedDateTime, value))
                {
                    return;
                }
                this.amendedDateTime = value;
                base.OnValidateProperty("AmendedDatetime");
                this.OnPropertyChanged("AmendedDatetime");
            }
        }

        public bool IsWebAmendment
        {
            get => 
                this.isWebAmendment;
            set
            {
                if (!base.OnPropertyChanging(this.isWebAmendment, value))
                {
                    return;
                }
                this.isWebAmendment = value;
                base.OnValidateProperty("IsWebAmendment");
                this.OnPropertyChanged("IsWebAmendment");
            }
        }

        public bool UpdateManifest
        {
            get => 
                this.updateManifest;
            set
            {
                if (!base.OnPropertyChanging(this.updateManifest, value))
                {
                    return;
                }
                this.updateManifest = value;
                base.OnValidateProperty("UpdateManifest");
                this.OnPropertyChanged("UpdateManifest");
            }
        }

        public bool UpdateLocalManifest
        {
            get => 
                this.updateLocalManifest;
            set
            {
                if (!base.OnPropertyChanging(this.updateLocalManifest, value))
                {
                    return;
                }
                this.updateLocalManifest = value;
                base.OnValidateProperty("UpdateLocalManifest");
                this.OnPropertyChanged("UpdateLocalManifest");
            }
        }

        /// <summary>
        /// Only JobGuid and the filtered field values reach the ManifestAmendment. Stage, company,
        /// user, time and the flags of this amendment are not copied.
        /// </summary>
        public void ToLocalManifestAmendment(IDbTransaction transaction)
        {
            ManifestAmendment amendment = new ManifestAmendment {
                JobGuid = this.jobGuid
            };
            // Field names that are never passed on. Contains uses the default ordinal string
            // comparison, so the match is case-sensitive: given keys "JobNo", "Distance" and
            // "jobno", only "jobno" is copied.
            List<string> list = new List<string> { 
                "AmendedBy", "AmendedByUser", "AmendedDateTime", "CancellationReason", "Cancelled", "ColAddBook", "CollectCountry", "Complete", "Confirmed", "Conformed", 
                "DelAddBook", "DeliverCountry", "Distance", "EmailAddr", "EstDistance", "EstQuantity", "EstVolume", "EstWeight", "InvStatus", "JobAction", 
                "JobNo", "LoadRef", "OrigDepot", "PODRecd", "RejectionReason", "RoutingCode", "StdJobKey"
             };
            foreach (NameValueItem item in this.fieldsToAmend)
            {
                if (!list.Contains(item.Key))
                {
                    amendment.FieldsToAmend.Add(item);
                }
            }
            // AddToTransaction is called before Save so that the transaction is already attached
            // when the save starts.
            amendment.AddToTransaction(transaction);
            amendment.Save();
        }
    }
}
