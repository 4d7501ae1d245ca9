/*
 * Holds one partner job as a change-tracked data object mapped through ModelSource. Each tracked
 * field sits behind a property whose setter writes the field only when OnPropertyChanging returns
 * true, then calls OnValidateProperty and OnPropertyChanged with the property's name. The job
 * carries customer, depot, job-type, work-type and delivery-type references as separate id and
 * code pairs, contact details, a collection Stop and a delivery Stop with their own country id and
 * code, notes and instructions, and partner load data. Goods lines and TorveLin lines sit in plain
 * List properties outside change tracking, and the constructor gives most strings, both Stops and
 * both lists non-null starting values.
 */
using System;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    /// <summary>
    /// The three arguments name Traffic, PartnerJobs and PartnerJobUid; no field declared in this
    /// class holds PartnerJobUid itself.
    /// </summary>
    [ModelSource("Traffic", "PartnerJobs", "PartnerJobUid")]
    public class PartnerJob : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        #region "Properties"
        #region "Private Variables"
        /// <summary>
        /// Backing fields for the tracked properties. The constructor writes them directly,
        /// bypassing the setters, and after that writes through the properties pass the change
        /// gate. Value-type fields the constructor skips start at their defaults: DateTime.MinValue
        /// for the two dates, 0 for the ids and jobValue, and the zero value of each enum.
        /// </summary>
        private DateTime submittedOn;
        private StagePartnerTransfeStatus transferStatus;
        private PartnerJobType partnerJobType;
        /// <summary>
        /// webGuid is the one string field the constructor leaves unassigned, so WebGuid reads null
        /// on a new job while the other strings read empty.
        /// </summary>
        private string webGuid;
        private long acceptedJobId;
        private long processedByUserId;
        private DateTime processedOn;
        /// <summary>
        /// partnerCompanyId is an int while the other ids are long, so copying a long id into it
        /// needs an explicit narrowing cast.
        /// </summary>
        private int partnerCompanyId;
        private long customerId;
        private string customerCode;
        private long depotId;
        private string depotCode;
        private long jobTypeId;
        private string jobTypeCode;
        private long workTypeId;
        private string workTypeCode;
        private long deliveryTypeId;
        private string deliveryTypeCode;
        private string orderNumber;
        private string referenceTwo;
        private string referenceThree;
        private string contactName;
        private string contactTelephone;
        private string contactEmail;
        /// <summary>
        /// Each stop's country is stored beside it as a separate id and code rather than read from
        /// the Stop, and nothing in this class derives one of these values from another, so whoever
        /// sets a stop also sets its country pair.
        /// </summary>
        private Stop collection;
        private long collectionCountryId;
        private string collectionCountryCode;
        private Stop delivery;
        private long deliveryCountryId;
        private string deliveryCountryCode;
        private string notes;
        private string deliveryInstructions;
        private string rejectionReason;
        private string partnerLoadNumber;
        /// <summary>
        /// The only nullable field; a new job has no partner load date until one is assigned.
        /// </summary>
        private DateTime? partnerLoadDate;
        /// <summary>
        /// A double, so totals built from many job values can carry binary rounding error.
        /// </summary>
        private double jobValue;
        private string jobNotes;
        private string jobCollectionInstructions;
        private string jobDeliveryInstructions;
        private string collectionInstructions;
        private string originalJobNumber;
        #endregion
        #region "Field Properties"
        /// <summary>
        /// Non-nullable: a new job reads DateTime.MinValue here until a date is assigned, so there
        /// is no null state to test for.
        /// </summary>
        public System.DateTime SubmittedOn
        {
            get
            {
                return submittedOn;
            }
            set
            {
                // On false the assignment is dropped with no exception, and neither validation nor
                // notification runs, so the setter alone does not tell the caller whether the
                // value was kept; reading the property back shows it.
                if (this.OnPropertyChanging(submittedOn, value) == true)
                {
                    submittedOn = value;
                    // Validation runs before the change notification, and both are keyed by this
                    // literal string, so renaming the property without editing both strings leaves
                    // them using the old name.
                    this.OnValidateProperty("SubmittedOn");
                    this.OnPropertyChanged("SubmittedOn");
                }
            }
        }

        /// <summary>
        /// Shares its enum with PartnerTransfer.TransferStatus, whose constructor starts it at New;
        /// here no default is set, so a new job holds the enum's zero value.
        /// </summary>
        public StagePartnerTransfeStatus TransferStatus
        {
            get
            {
                return transferStatus;
            }
            set
            {
                if (this.OnPropertyChanging(transferStatus, value) == true)
                {
                    transferStatus = value;
                    this.OnValidateProperty("TransferStatus");
                    this.OnPropertyChanged("TransferStatus");
                }
            }
        }

        /// <summary>
        /// The property has the same name as its type; C# resolves the bare name PartnerJobType by
        /// context, so the enum's members stay reachable through the type name inside this class.
        /// </summary>
        public PartnerJobType PartnerJobType
        {
            get
            {
                return partnerJobType;
            }
            set
            {
                if (this.OnPropertyChanging(partnerJobType, value) == true)
                {
                    partnerJobType = value;
                    this.OnValidateProperty("PartnerJobType");
                    this.OnPropertyChanged("PartnerJobType");
                }
            }
        }

        public string WebGuid
        {
            get
            {
                return webGuid;
            }
            set
            {
                if (this.OnPropertyChanging(webGuid, value) == true)
                {
                    webGuid = value;
                    this.OnValidateProperty("WebGuid");
                    this.OnPropertyChanged("WebGuid");
                }
            }
        }

        /// <summary>
        /// Zero on a new job; nothing in this class sets it, so a non-zero value only appears after
        /// a caller assigns it.
        /// </summary>
        public long AcceptedJobId
        {
            get
            {
                return acceptedJobId;
            }
            set
            {
                if (this.OnPropertyChanging(acceptedJobId, value) == true)
                {
                    acceptedJobId = value;
                    this.OnValidateProperty("AcceptedJobId");
                    this.OnPropertyChanged("AcceptedJobId");
                }
            }
        }

        public long ProcessedByUserId
        {
            get
            {
                return processedByUserId;
            }
            set
            {
                if (this.OnPropertyChanging(processedByUserId, value) == true)
                {
                    processedByUserId = value;
                    this.OnValidateProperty("ProcessedByUserId");
                    this.OnPropertyChanged("ProcessedByUserId");
                }
            }
        }

        /// <summary>
        /// Like SubmittedOn, non-nullable and DateTime.MinValue on a new job; it is not updated
        /// when ProcessedByUserId changes, each property being set on its own.
        /// </summary>
        public System.DateTime ProcessedOn
        {
            get
            {
                return processedOn;
            }
            set
            {
                if (this.OnPropertyChanging(processedOn, value) == true)
                {
                    processedOn = value;
                    this.OnValidateProperty("ProcessedOn");
                    this.OnPropertyChanged("ProcessedOn");
                }
            }
        }



        /// <summary>
        /// Int-typed, matching PartnerCompanyId on PartnerTransfer and PartnerTransferQueue, so
        /// values pass between these classes without a cast.
        /// </summary>
        public int PartnerCompanyId
        {
            get
            {
                return partnerCompanyId;
            }
            set
            {
                if (this.OnPropertyChanging(partnerCompanyId, value) == true)
                {
                    partnerCompanyId = value;
                    this.OnValidateProperty("PartnerCompanyId");
                    this.OnPropertyChanged("PartnerCompanyId");
                }
            }
        }

        /// <summary>
        /// CustomerId and CustomerCode are independent properties, as are the depot, job-type,
        /// work-type and delivery-type pairs below; setting an id never refreshes its code, so
        /// callers keep each pair consistent themselves.
        /// </summary>
        public long CustomerId
        {
            get
            {
                return customerId;
            }
            set
            {
                if (this.OnPropertyChanging(customerId, value) == true)
                {
                    customerId = value;
                    this.OnValidateProperty("CustomerId");
                    this.OnPropertyChanged("CustomerId");
                }
            }
        }

        public string CustomerCode
        {
            get
            {
                return customerCode;
            }
            set
            {
                if (this.OnPropertyChanging(customerCode, value) == true)
                {
                    customerCode = value;
                    this.OnValidateProperty("CustomerCode");
                    this.OnPropertyChanged("CustomerCode");
                }
            }
        }

        public long DepotId
        {
            get
            {
                return depotId;
            }
            set
            {
                if (this.OnPropertyChanging(depotId, value) == true)
                {
                    depotId = value;
                    this.OnValidateProperty("DepotId");
                    this.OnPropertyChanged("DepotId");
                }
            }
        }

        public string DepotCode
        {
            get
            {
                return depotCode;
            }
            set
            {
                if (this.OnPropertyChanging(depotCode, value) == true)
                {
                    depotCode = value;
                    this.OnValidateProperty("DepotCode");
                    this.OnPropertyChanged("DepotCode");
                }
            }
        }

        public long JobTypeId
        {
            get
            {
                return jobTypeId;
            }
            set
            {
                if (this.OnPropertyChanging(jobTypeId, value) == true)
                {
                    jobTypeId = value;
                    this.OnValidateProperty("JobTypeId");
                    this.OnPropertyChanged("JobTypeId");
                }
            }
        }

        public string JobTypeCode
        {
            get
            {
                return jobTypeCode;
            }
            set
            {
                if (this.OnPropertyChanging(jobTypeCode, value) == true)
                {
                    jobTypeCode = value;
                    this.OnValidateProperty("JobTypeCode");
                    this.OnPropertyChanged("JobTypeCode");
                }
            }
        }

        public long WorkTypeId
        {
            get
            {
                return workTypeId;
            }
            set
            {
                if (this.OnPropertyChanging(workTypeId, value) == true)
                {
                    workTypeId = value;
                    this.OnValidateProperty("WorkTypeId");
                    this.OnPropertyChanged("WorkTypeId");
                }
            }
        }

        public string WorkTypeCode
        {
            get
            {
                return workTypeCode;
            }
            set
            {
                if (this.OnPropertyChanging(workTypeCode, value) == true)
                {
                    workTypeCode = value;
                    this.OnValidateProperty("WorkTypeCode");
                    this.OnPropertyChanged("WorkTypeCode");
                }
            }
        }

        public long DeliveryTypeId
        {
            get
            {
                return deliveryTypeId;
            }
            set
            {
                if (this.OnPropertyChanging(deliveryTypeId, value) == true)
                {
                    deliveryTypeId = value;
                    this.OnValidateProperty("DeliveryTypeId");
                    this.OnPropertyChanged("DeliveryTypeId");
                }
            }
        }

        public string DeliveryTypeCode
        {
            get
            {
                return deliveryTypeCode;
            }
            set
            {
                if (this.OnPropertyChanging(deliveryTypeCode, value) == true)
                {
                    deliveryTypeCode = value;
                    this.OnValidateProperty("DeliveryTypeCode");
                    this.OnPropertyChanged("DeliveryTypeCode");
                }
            }
        }

        public string OrderNumber
        {
            get
            {
                return orderNumber;
            }
            set
            {
                if (this.OnPropertyChanging(orderNumber, value) == true)
                {
                    orderNumber = value;
                    this.OnValidateProperty("OrderNumber");
                    this.OnPropertyChanged("OrderNumber");
                }
            }
        }

        public string ReferenceTwo
        {
            get
            {
                return referenceTwo;
            }
            set
            {
                if (this.OnPropertyChanging(referenceTwo, value) == true)
                {
                    referenceTwo = value;
                    this.OnValidateProperty("ReferenceTwo");
                    this.OnPropertyChanged("ReferenceTwo");
                }
            }
        }

        public string ReferenceThree
        {
            get
            {
                return referenceThree;
            }
            set
            {
                if (this.OnPropertyChanging(referenceThree, value) == true)
                {
                    referenceThree = value;
                    this.OnValidateProperty("ReferenceThree");
                    this.OnPropertyChanged("ReferenceThree");
                }
            }
        }

        public string ContactName
        {
            get
            {
                return contactName;
            }
            set
            {
                if (this.OnPropertyChanging(contactName, value) == true)
                {
                    contactName = value;
                    this.OnValidateProperty("ContactName");
                    this.OnPropertyChanged("ContactName");
                }
            }
        }

        public string ContactTelephone
        {
            get
            {
                return contactTelephone;
            }
            set
            {
                if (this.OnPropertyChanging(contactTelephone, value) == true)
                {
                    contactTelephone = value;
                    this.OnValidateProperty("ContactTelephone");
                    this.OnPropertyChanged("ContactTelephone");
                }
            }
        }

        public string ContactEmail
        {
            get
            {
                return contactEmail;
            }
            set
            {
                if (this.OnPropertyChanging(contactEmail, value) == true)
                {
                    contactEmail = value;
                    this.OnValidateProperty("ContactEmail");
                    this.OnPropertyChanged("ContactEmail");
                }
            }
        }

        /// <summary>
        /// The constructor supplies a new Stop here, so reading Collection on a fresh job does not
        /// return null; replacing it goes through the usual change gate.
        /// </summary>
        public Stop Collection
        {
            get
            {
                return collection;
            }
            set
            {
                if (this.OnPropertyChanging(collection, value) == true)
                {
                    collection = value;
                    this.OnValidateProperty("Collection");
                    this.OnPropertyChanged("Collection");
                }
            }
        }

        /// <summary>
        /// Separate from Collection; replacing the Stop does not change this id or
        /// CollectionCountryCode.
        /// </summary>
        public long CollectionCountryId
        {
            get
            {
                return collectionCountryId;
            }
            set
            {
                if (this.OnPropertyChanging(collectionCountryId, value) == true)
                {
                    collectionCountryId = value;
                    this.OnValidateProperty("CollectionCountryId");
                    this.OnPropertyChanged("CollectionCountryId");
                }
            }
        }

        public string CollectionCountryCode
        {
            get
            {
                return collectionCountryCode;
            }
            set
            {
                if (this.OnPropertyChanging(collectionCountryCode, value) == true)
                {
                    collectionCountryCode = value;
                    this.OnValidateProperty("CollectionCountryCode");
                    this.OnPropertyChanged("CollectionCountryCode");
                }
            }
        }

        /// <summary>
        /// Starts as its own new Stop, distinct from the collection Stop, so the two stops of a new
        /// job are separate objects.
        /// </summary>
        public Stop Delivery
        {
            get
            {
                return delivery;
            }
            set
            {
                if (this.OnPropertyChanging(delivery, value) == true)
                {
                    delivery = value;
                    this.OnValidateProperty("Delivery");
                    this.OnPropertyChanged("Delivery");
                }
            }
        }

        /// <summary>
        /// Like CollectionCountryId, 0 on a new job and independent of the Delivery Stop.
        /// </summary>
        public long DeliveryCountryId
        {
            get
            {
                return deliveryCountryId;
            }
            set
            {
                if (this.OnPropertyChanging(deliveryCountryId, value) == true)
                {
                    deliveryCountryId = value;
                    this.OnValidateProperty("DeliveryCountryId");
                    this.OnPropertyChanged("DeliveryCountryId");
                }
            }
        }

        public string DeliveryCountryCode
        {
            get
            {
                return deliveryCountryCode;
            }
            set
            {
                if (this.OnPropertyChanging(deliveryCountryCode, value) == true)
                {
                    deliveryCountryCode = value;
                    this.OnValidateProperty("DeliveryCountryCode");
                    this.OnPropertyChanged("DeliveryCountryCode");
                }
            }
        }

        public string Notes
        {
            get
            {
                return notes;
            }
            set
            {
                if (this.OnPropertyChanging(notes, value) == true)
                {
                    notes = value;
                    this.OnValidateProperty("Notes");
                    this.OnPropertyChanged("Notes");
                }
            }
        }

        public string DeliveryInstructions
        {
            get
            {
                return deliveryInstructions;
            }
            set
            {
                if (this.OnPropertyChanging(deliveryInstructions, value) == true)
                {
                    deliveryInstructions = value;
                    this.OnValidateProperty("DeliveryInstructions");
                    this.OnPropertyChanged("DeliveryInstructions");
                }
            }
        }

        /// <summary>
        /// Plain auto-properties: adding, removing or replacing lines raises no OnPropertyChanging,
        /// validation or change notification, so listeners on this object's property events do not
        /// see line edits. Both start as empty lists, but the public setters can still replace
        /// them.
        /// </summary>
        public List<PartnerGoodsLine> GoodsLineCollection { get; set; } 
        public List<PartnerJobTorveLin> TorveLinCollection { get; set; }

        /// <summary>
        /// Also plain auto-properties outside change tracking; the constructor sets neither, so
        /// they start at the enum's zero value and false.
        /// </summary>
        public StagePartnerTransfeStatus OriginalTransferStatus {get; set;}
        public bool SaveLifeCycleEvent { get; set; }

        /// <summary>
        /// Unlike the other setters in this class, this one has no OnPropertyChanging gate and no
        /// OnValidateProperty call: every assignment stores the value and raises the
        /// RejectionReason notification, even when the new value equals the old.
        /// </summary>
        public string RejectionReason
        {
            get
            {
                return rejectionReason;
            }
            set
            {
                rejectionReason = value;
                this.OnPropertyChanged("RejectionReason");
            }
        }

        /// <summary>
        /// Starts empty, while PartnerLoadDate beside it starts null, so a new job has neither a
        /// load number nor a load date.
        /// </summary>
        public string PartnerLoadNumber
        {
            get
            {
                return partnerLoadNumber;
            }
            set
            {
                if (this.OnPropertyChanging(partnerLoadNumber, value) == true)
                {
                    partnerLoadNumber = value;
                    this.OnValidateProperty("PartnerLoadNumber");
                    this.OnPropertyChanged("PartnerLoadNumber");
                }
            }
        }

        /// <summary>
        /// OnPropertyChanging receives the nullable old and new values, so clearing the date passes
        /// null through the same gate.
        /// </summary>
        public DateTime? PartnerLoadDate
        {
            get
            {
                return partnerLoadDate;
            }
            set
            {
                if (this.OnPropertyChanging(partnerLoadDate, value) == true)
                {
                    partnerLoadDate = value;
                    this.OnValidateProperty("PartnerLoadDate");
                    this.OnPropertyChanged("PartnerLoadDate");
                }
            }
        }

        /// <summary>
        /// 0.0 on a new job; changes pass the same tracked gate as the other fields.
        /// </summary>
        public double JobValue
        {
            get
            {
                return jobValue;
            }
            set
            {
                if (this.OnPropertyChanging(jobValue, value) == true)
                {
                    jobValue = value;
                    this.OnValidateProperty("JobValue");
                    this.OnPropertyChanged("JobValue");
                }
            }
        }

        /// <summary>
        /// JobNotes, JobCollectionInstructions and JobDeliveryInstructions are held separately from
        /// Notes, CollectionInstructions and DeliveryInstructions; nothing in this class copies
        /// between the two sets.
        /// </summary>
        public string JobNotes
        {
            get
            {
                return jobNotes;
            }
            set
            {
                if (this.OnPropertyChanging(jobNotes, value) == true)
                {
                    jobNotes = value;
                    this.OnValidateProperty("JobNotes");
                    this.OnPropertyChanged("JobNotes");
                }
            }
        }

        public string JobCollectionInstructions
        {
            get
            {
                return jobCollectionInstructions;
            }
            set
            {
                if (this.OnPropertyChanging(jobCollectionInstructions, value) == true)
                {
                    jobCollectionInstructions = value;
                    this.OnValidateProperty("JobCollectionInstructions");
                    this.OnPropertyChanged("JobCollectionInstructions");
                }
            }
        }

        public string JobDeliveryInstructions
        {
            get
            {
                return jobDeliveryInstructions;
            }
            set
            {
                if (this.OnPropertyChanging(jobDeliveryInstructions, value) == true)
                {
                    jobDeliveryInstructions = value;
                    this.OnValidateProperty("JobDeliveryInstructions");
                    this.OnPropertyChanged("JobDeliveryInstructions");
                }
            }
        }

        public string CollectionInstructions
        {
            get
            {
                return collectionInstructions;
            }
            set
            {
                if (this.OnPropertyChanging(collectionInstructions, value) == true)
                {
                    collectionInstructions = value;
                    this.OnValidateProperty("CollectionInstructions");
                    this.OnPropertyChanged("CollectionInstructions");
                }
            }
        }

        /// <summary>
        /// Starts empty; nothing here fills it from OrderNumber or any other field.
        /// </summary>
        public string OriginalJobNumber
        {
            get
            {
                return originalJobNumber;
            }
            set
            {
                if (this.OnPropertyChanging(originalJobNumber, value) == true)
                {
                    originalJobNumber = value;
                    this.OnValidateProperty("OriginalJobNumber");
                    this.OnPropertyChanged("OriginalJobNumber");
                }
            }
        }
        #endregion
        #region "Sub Objects"
        #endregion
        #region "References"
        #endregion
        #region "Construction"
        /// <summary>
        /// Sets the non-null starting values for a new job: empty strings, two new Stops and two
        /// empty lists. WebGuid, the dates, ids, enums, JobValue, PartnerLoadDate,
        /// OriginalTransferStatus and SaveLifeCycleEvent stay at their defaults.
        /// </summary>
        [PreferredConstructor]
        public PartnerJob()
            : base()
            {
                // Fields are written directly rather than through the properties, so construction
                // raises no change or validation events and the OnPropertyChanging gate is not
                // consulted.
                customerCode = "";
                depotCode = "";
                jobTypeCode = "";
                workTypeCode = "";
                deliveryTypeCode = "";
                orderNumber = "";
                referenceTwo = "";
                referenceThree = "";
                contactName = "";
                contactTelephone = "";
                contactEmail = "";

                // Collection and delivery each get their own Stop together with an empty country
                // code; the country ids stay 0.
                collection = new Stop();
                collectionCountryCode = "";

                delivery = new Stop();
                deliveryCountryCode = "";

                notes = "";
                deliveryInstructions = "";
                // The lists are set through their auto-properties, which carry no change tracking,
                // so this raises no events either.
                this.GoodsLineCollection = new List<PartnerGoodsLine>();
                this.TorveLinCollection = new List<PartnerJobTorveLin>();
                // The remaining strings, including rejectionReason, start empty so none of their
                // properties reads null on a new job.
                rejectionReason= "";
                partnerLoadNumber= "";
                jobNotes="";
                jobCollectionInstructions="";
                jobDeliveryInstructions="";
                collectionInstructions="";
                originalJobNumber="";
            }
        #endregion
        #endregion
    }
}
