/*
 * Holds one exported load as a bindable object: the company and who took it, a reference and date,
 * job counts, from and to addresses with optional times, and a status code. Most settable
 * properties pass through the base class's change, validate and notify sequence. The allocated and
 * completed count setters also announce the label properties built from those counts. CompanyName
 * is looked up from the subcontractor partner list on every read, and CheckState bypasses the
 * change check and validation.
 */
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using System;
using System.Linq;

namespace Pelratia.AdvancedServices.Jobs
{
    public class ExportedLoad: BaseObject
    {
        private int companyId;

        public int CompanyId
        {
            get { return companyId; }
            set
            {
                // The new value is stored and announced only when OnPropertyChanging returns true,
                // and validation runs before the change notification is raised.
                if (OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }

        private int takenBy;

        public int TakenBy
        {
            get { return takenBy; }
            set
            {
                if (OnPropertyChanging(takenBy, value))
                {
                    takenBy = value;
                    OnValidateProperty("TakenBy");
                    OnPropertyChanged("TakenBy");
                }
            }
        }

        private string loadReference;

        public string LoadReference
        {
            get { return loadReference; }
            set
            {
                if (OnPropertyChanging(loadReference, value))
                {
                    loadReference = value;
                    OnValidateProperty("LoadReference");
                    OnPropertyChanged("LoadReference");
                }
            }
        }

        /// <summary>
        /// Not backed by a field: each read fetches the partner detail and returns the name of the
        /// first partner whose CompanyId matches, or an empty string when none matches. Setting
        /// CompanyId raises no notification for this property.
        /// </summary>
        public string CompanyName
        {
            get
            {
                var subcontractorPartner = SubcontractorPartnerDetail.Fetch();
                SubcontractorPartnerDetail.Partner partner = subcontractorPartner.PartnerCollection.Where(o => o.CompanyId == companyId).FirstOrDefault();

                if (partner != null)
                {
                    return partner.Name;
                }

                return "";
            }
        }

        private DateTime loadDate;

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

        /// <summary>
        /// JobCount is the second number in both AllocationLabel and ProgressLabel.
        /// </summary>
        private int jobCount;

        public int JobCount
        {
            get { return jobCount; }
            set
            {
                if (OnPropertyChanging(jobCount, value))
                {
                    jobCount = value;
                    OnValidateProperty("JobCount");
                    OnPropertyChanged("JobCount");
                }
            }
        }

        private int allocatedCount;

        public int AllocatedCount
        {
            get { return allocatedCount; }
            set
            {
                if (OnPropertyChanging(allocatedCount, value))
                {
                    allocatedCount = value;
                    OnValidateProperty("AllocatedCount");
                    OnPropertyChanged("AllocatedCount");
                    // AllocationLabel is built from AllocatedCount, so bindings are told that it
                    // changed as well.
                    OnPropertyChanged("AllocationLabel");
                }
            }
        }

        private int completedJobs;

        public int CompletedJobs
        {
            get { return completedJobs; }
            set
            {
                if (OnPropertyChanging(completedJobs, value))
                {
                    completedJobs = value;
                    OnValidateProperty("CompletedJobs");
                    OnPropertyChanged("CompletedJobs");
                    // ProgressLabel is built from CompletedJobs, so bindings are told that it
                    // changed as well.
                    OnPropertyChanged("ProgressLabel");
                }
            }
        }
        
        private Address fromAddress;

        public Address FromAddress
        {
            get { return fromAddress; }
            set
            {
                if (OnPropertyChanging(fromAddress, value))
                {
                    fromAddress = value;
                    OnValidateProperty("FromAddress");
                    OnPropertyChanged("FromAddress");
                }
            }
        }

        /// <summary>
        /// Nullable, so a load can carry no collection time, and the constructor leaves it null.
        /// </summary>
        private DateTime? collectionDateTime;

        public DateTime? CollectionDateTime
        {
            get { return collectionDateTime; }
            set
            {
                if (OnPropertyChanging(collectionDateTime, value))
                {
                    collectionDateTime = value;
                    OnValidateProperty("CollectionDateTime");
                    OnPropertyChanged("CollectionDateTime");
                }
            }
        }

        private Address toAddress;

        public Address ToAddress
        {
            get { return toAddress; }
            set
            {
                if (OnPropertyChanging(toAddress, value))
                {
                    toAddress = value;
                    OnValidateProperty("ToAddress");
                    OnPropertyChanged("ToAddress");
                }
            }
        }


        private DateTime? deliveryDateTime;

        public DateTime? DeliveryDateTime
        {
            get { return deliveryDateTime; }
            set
            {
                if (OnPropertyChanging(deliveryDateTime, value))
                {
                    deliveryDateTime = value;
                    OnValidateProperty("DeliveryDateTime");
                    OnPropertyChanged("DeliveryDateTime");
                }
            }
        }

        private string statusCode;

        public string StatusCode
        {
            get { return statusCode; }
            set
            {
                if (OnPropertyChanging(statusCode, value))
                {
                    statusCode = value;
                    OnValidateProperty("StatusCode");
                    OnPropertyChanged("StatusCode");
                }
            }
        }

        /// <summary>
        /// Starts as false rather than null. Because it is nullable, it can also be set to null.
        /// </summary>
        private bool? checkState = false;

        public bool? CheckState
        {
            get { return checkState; }
            // Unlike the other setters, this one assigns and notifies on every set, even when the
            // value is unchanged, and it runs no validation.
            set
            {
                checkState = value;
                OnPropertyChanged("CheckState");
            }
        }

        /// <summary>
        /// Strings start empty and both addresses start as new Address objects, so none of them
        /// begins as null. Ids and counts start at zero, LoadDate at DateTime.MinValue, and the
        /// optional times at null.
        /// </summary>
        public ExportedLoad()
        {
            loadReference = "";
            fromAddress = new Address();
            toAddress = new Address();
            statusCode = "";
        }

        #region Properties

        public string AllocationLabel
        {
            // With AllocatedCount 3 and JobCount 5, this gives "(Allocated 3 of 5)".
            get { return String.Format("(Allocated {0} of {1})", AllocatedCount, JobCount); }
        }

        public string ProgressLabel
        {
            // With CompletedJobs 2 and JobCount 5, this gives "2/5 complete". No division is done,
            // so a JobCount of 0 simply shows as "0/0 complete".
            get { return String.Format("{0}/{1} complete", CompletedJobs, JobCount); }
        }

        #endregion
    }
}
