/*
 * Holds the data of one job as a bindable object. Each value sits in a private field behind a
 * property whose setter first asks OnPropertyChanging, and only when that returns true stores the
 * value, calls OnValidateProperty and then OnPropertyChanged with the property's name. The two
 * auto-properties CannotBeCancelledMessage and IsCancelledByHaulier are the exceptions. The
 * constructor fills the strings, two Stop objects, two JobCharge objects and five
 * SuspendableObservableCollection instances so a new job starts with them non-null.
 * InitializeBusinessRules adds one zero-distance check under both ChargeBy and Distance, and those
 * two setters each validate both names so either change refreshes the pair. HasBeenLoaded reports
 * from the stage collection whether any stage has a nonzero LoadId.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Relies on members from its base classes: OnPropertyChanging, OnValidateProperty,
    /// OnPropertyChanged, AddBusinessRule and the overridable InitializeBusinessRules used below.
    /// </summary>
    public class Job : CompanyDataObject
    {
        #region Public Fields

        /// <summary>
        /// The getter and setter shape here is repeated by every notifying property in the class,
        /// so a change to how one property notifies or validates usually has to be copied to all
        /// the others to keep them consistent.
        /// </summary>
        public long CustomerId
        {
            get
            {
                return customerId;
            }
            set
            {
                // OnPropertyChanging receives the old and the new value; when it returns false the
                // field keeps its old value and neither validation nor the change notification
                // happens.
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value;
                    // Validation for the name is requested before the change is announced, and the
                    // name is a string literal, so renaming the property means updating this
                    // literal and the one on the next line as well.
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        /// <summary>
        /// Held as a long and left at 0 by the constructor, so a new job reports job number 0 until
        /// one is assigned; compare OriginalJobNumber, which is a string.
        /// </summary>
        public long JobNumber
        {
            get
            {
                return jobNumber;
            }
            set
            {
                if (OnPropertyChanging(jobNumber, value))
                {
                    jobNumber = value;
                    OnValidateProperty("JobNumber");
                    OnPropertyChanged("JobNumber");
                }
            }
        }

        /// <summary>
        /// The constructor sets the backing field from PelratiaGuid.Generate(), so each new Job
        /// gets its own call's result; the setter replaces it with whatever string is given, with
        /// no format check in this class.
        /// </summary>
        public string WebGuid
        {
            get
            {
                return webGuid;
            }
            set
            {
                if (OnPropertyChanging(webGuid, value))
                {
                    webGuid = value;
                    OnValidateProperty("WebGuid");
                    OnPropertyChanged("WebGuid");
                }
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string DiaryNote
        {
            get
            {
                return diaryNote;
            }
            set
            {
                if (OnPropertyChanging(diaryNote, value))
                {
                    diaryNote = value;
                    OnValidateProperty("DiaryNote");
                    OnPropertyChanged("DiaryNote");
                }
            }
        }

        /// <summary>
        /// Kept apart from CustomerId; nothing in this class copies one into the other, so both
        /// start at 0 and each must be set on its own.
        /// </summary>
        public long InvoiceToCustomerId
        {
            get
            {
                return invoiceToCustomerId;
            }
            set
            {
                if (OnPropertyChanging(invoiceToCustomerId, value))
                {
                    invoiceToCustomerId = value;
                    OnValidateProperty("InvoiceToCustomerId");
                    OnPropertyChanged("InvoiceToCustomerId");
                }
            }
        }

        /// <summary>
        /// Zero until set; no business rule in this class looks at it.
        /// </summary>
        public long StandardJobId
        {
            get
            {
                return standardJobId;
            }
            set
            {
                if (OnPropertyChanging(standardJobId, value))
                {
                    standardJobId = value;
                    OnValidateProperty("StandardJobId");
                    OnPropertyChanged("StandardJobId");
                }
            }
        }

        /// <summary>
        /// Zero until set; no business rule in this class looks at it.
        /// </summary>
        public long DepotId
        {
            get
            {
                return depotId;
            }
            set
            {
                if (OnPropertyChanging(depotId, value))
                {
                    depotId = value;
                    OnValidateProperty("DepotId");
                    OnPropertyChanged("DepotId");
                }
            }
        }

        /// <summary>
        /// The constructor creates one Stop for Collection and another for Delivery, so they never
        /// share an instance at construction. Assigning a new Stop raises change only for the name
        /// "Collection", not for the members of the Stop.
        /// </summary>
        public Stop Collection
        {
            get
            {
                return collection;
            }

            set
            {
                if (OnPropertyChanging(collection, value))
                {
                    collection = value;
                    OnValidateProperty("Collection");
                    OnPropertyChanged("Collection");
                }
            }
        }

        /// <summary>
        /// Separate Stop from Collection; replacing this one leaves the Collection stop as it was.
        /// </summary>
        public Stop Delivery
        {
            get
            {
                return delivery;
            }

            set
            {
                if (OnPropertyChanging(delivery, value))
                {
                    delivery = value;
                    OnValidateProperty("Delivery");
                    OnPropertyChanged("Delivery");
                }
            }
        }

        /// <summary>
        /// Part of the zero-distance rule registered under both "Distance" and "ChargeBy" in
        /// InitializeBusinessRules.
        /// </summary>
        public double Distance
        {
            get
            {
                return distance;
            }
            set
            {
                if (OnPropertyChanging(distance, value))
                {
                    distance = value;
                    OnValidateProperty("Distance");
                    // Validating "ChargeBy" as well refreshes the rule result held under that name
                    // when the distance changes. Example: with ChargeBy set to Distance, setting
                    // Distance from 0 to 25 makes the shared rule return true, and without this
                    // call only the "Distance" result would be re-evaluated.
                    OnValidateProperty("ChargeBy");
                    // Change is announced for Distance only, even though two names were validated
                    // above.
                    OnPropertyChanged("Distance");
                }
            }
        }

        /// <summary>
        /// Stored independently of Distance; setting it does not recompute Distance anywhere in
        /// this class.
        /// </summary>
        public DistanceCalculation DistanceCalculation
        {
            get
            {
                return distanceCalculation;
            }
            set
            {
                if (OnPropertyChanging(distanceCalculation, value))
                {
                    distanceCalculation = value;
                    OnValidateProperty("DistanceCalculation");
                    OnPropertyChanged("DistanceCalculation");
                }
            }
        }

        /// <summary>
        /// Starts empty; like the other strings here, no length or format rule is added in this
        /// class.
        /// </summary>
        public string OrderNumber
        {
            get
            {
                return orderNumber;
            }
            set
            {
                if (OnPropertyChanging(orderNumber, value))
                {
                    orderNumber = value;
                    OnValidateProperty("OrderNumber");
                    OnPropertyChanged("OrderNumber");
                }
            }
        }

        /// <summary>
        /// Starts empty, as does ReferenceThree.
        /// </summary>
        public string ReferenceTwo
        {
            get
            {
                return referenceTwo;
            }
            set
            {
                if (OnPropertyChanging(referenceTwo, value))
                {
                    referenceTwo = value;
                    OnValidateProperty("ReferenceTwo");
                    OnPropertyChanged("ReferenceTwo");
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
                if (OnPropertyChanging(referenceThree, value))
                {
                    referenceThree = value;
                    OnValidateProperty("ReferenceThree");
                    OnPropertyChanged("ReferenceThree");
                }
            }
        }

        /// <summary>
        /// Stored separately from JobTypeCode and JobTypeDescription; setting the id does not
        /// update those strings in this class, so the caller keeps them in step.
        /// </summary>
        public long JobTypeId
        {
            get
            {
                return jobTypeId;
            }
            set
            {
                if (OnPropertyChanging(jobTypeId, value))
                {
                    jobTypeId = value;
                    OnValidateProperty("JobTypeId");
                    OnPropertyChanged("JobTypeId");
                }
            }
        }

        /// <summary>
        /// Same split as JobTypeId: WorkTypesCode and WorkTypesDescription are not refreshed when
        /// this id changes.
        /// </summary>
        public long WorkTypeId
        {
            get
            {
                return workTypeId;
            }
            set
            {
                if (OnPropertyChanging(workTypeId, value))
                {
                    workTypeId = value;
                    OnValidateProperty("WorkTypeId");
                    OnPropertyChanged("WorkTypeId");
                }
            }
        }

        /// <summary>
        /// Same split again: DeliveryTypeCode and DeliveryTypeDescription are set on their own.
        /// </summary>
        public long DeliveryTypeId
        {
            get
            {
                return deliveryTypeId;
            }
            set
            {
                if (OnPropertyChanging(deliveryTypeId, value))
                {
                    deliveryTypeId = value;
                    OnValidateProperty("DeliveryTypeId");
                    OnPropertyChanged("DeliveryTypeId");
                }
            }
        }

        /// <summary>
        /// Stored as given; no rule in this class depends on it, unlike ChargeBy.
        /// </summary>
        public ChargeType ChargeType
        {
            get
            {
                return chargeType;
            }
            set
            {
                if (OnPropertyChanging(chargeType, value))
                {
                    chargeType = value;
                    OnValidateProperty("ChargeType");
                    OnPropertyChanged("ChargeType");
                }
            }
        }

        /// <summary>
        /// PalletNetworkCode and PalletNetworkDescription are not updated when this id changes.
        /// </summary>
        public long PalletNetworkId
        {
            get
            {
                return palletNetworkId;
            }
            set
            {
                if (OnPropertyChanging(palletNetworkId, value))
                {
                    palletNetworkId = value;
                    OnValidateProperty("PalletNetworkId");
                    OnPropertyChanged("PalletNetworkId");
                }
            }
        }

        public long StandardSplitId
        {
            get
            {
                return standardSplitId;
            }
            set
            {
                if (OnPropertyChanging(standardSplitId, value))
                {
                    standardSplitId = value;
                    OnValidateProperty("StandardSplitId");
                    OnPropertyChanged("StandardSplitId");
                }
            }
        }

        public long RateScheduleId
        {
            get
            {
                return rateScheduleId;
            }
            set
            {
                if (OnPropertyChanging(rateScheduleId, value))
                {
                    rateScheduleId = value;
                    OnValidateProperty("RateScheduleId");
                    OnPropertyChanged("RateScheduleId");
                }
            }
        }

        public long RateTableId
        {
            get
            {
                return rateTableId;
            }
            set
            {
                if (OnPropertyChanging(rateTableId, value))
                {
                    rateTableId = value;
                    OnValidateProperty("RateTableId");
                    OnPropertyChanged("RateTableId");
                }
            }
        }

        /// <summary>
        /// Together with Distance, the only property whose value feeds a business rule added in
        /// this class.
        /// </summary>
        public ChargeBy ChargeBy
        {
            get
            {
                return chargeBy;
            }
            set
            {
                if (OnPropertyChanging(chargeBy, value))
                {
                    chargeBy = value;
                    OnValidateProperty("ChargeBy");
                    // Mirrors the Distance setter. Example: switching ChargeBy to Distance while
                    // Distance is 0 makes the shared rule return false, and validating "Distance"
                    // here lets that result show under the Distance name too.
                    OnValidateProperty("Distance");
                    OnPropertyChanged("ChargeBy");
                }
            }
        }

        public long ChargeUnitId
        {
            get
            {
                return chargeUnitId;
            }
            set
            {
                if (OnPropertyChanging(chargeUnitId, value))
                {
                    chargeUnitId = value;
                    OnValidateProperty("ChargeUnitId");
                    OnPropertyChanged("ChargeUnitId");
                }
            }
        }

        public long VatCodeId
        {
            get
            {
                return vatCodeId;
            }
            set
            {
                if (OnPropertyChanging(vatCodeId, value))
                {
                    vatCodeId = value;
                    OnValidateProperty("VatCodeId");
                    OnPropertyChanged("VatCodeId");
                }
            }
        }

        /// <summary>
        /// A double, so fractional quantities such as 2.5 are kept as given.
        /// </summary>
        public double ChargeQuantity
        {
            get
            {
                return chargeQuantity;
            }
            set
            {
                if (OnPropertyChanging(chargeQuantity, value))
                {
                    chargeQuantity = value;
                    OnValidateProperty("ChargeQuantity");
                    OnPropertyChanged("ChargeQuantity");
                }
            }
        }

        /// <summary>
        /// The constructor gives Charge and ForeignCharge two separate JobCharge instances;
        /// replacing one through its setter does not affect the other.
        /// </summary>
        public JobCharge Charge
        {
            get
            {
                return charge;
            }
            set
            {
                if (OnPropertyChanging(charge, value))
                {
                    charge = value;
                    OnValidateProperty("Charge");
                    OnPropertyChanged("Charge");
                }
            }
        }

        public JobCharge ForeignCharge
        {
            get
            {
                return foreignCharge;
            }
            set
            {
                if (OnPropertyChanging(foreignCharge, value))
                {
                    foreignCharge = value;
                    OnValidateProperty("ForeignCharge");
                    OnPropertyChanged("ForeignCharge");
                }
            }
        }

        /// <summary>
        /// No rule in this class ties Complete, Cancelled and CancelledReason together; each is set
        /// on its own.
        /// </summary>
        public bool Complete
        {
            get
            {
                return complete;
            }
            set
            {
                if (OnPropertyChanging(complete, value))
                {
                    complete = value;
                    OnValidateProperty("Complete");
                    OnPropertyChanged("Complete");
                }
            }
        }

        public bool Cancelled
        {
            get
            {
                return cancelled;
            }
            set
            {
                if (OnPropertyChanging(cancelled, value))
                {
                    cancelled = value;
                    OnValidateProperty("Cancelled");
                    OnPropertyChanged("Cancelled");
                }
            }
        }

        /// <summary>
        /// Starts empty; setting Cancelled does not require or clear it here.
        /// </summary>
        public string CancelledReason
        {
            get
            {
                return cancelledReason;
            }
            set
            {

                if (OnPropertyChanging(cancelledReason, value))
                {
                    cancelledReason = value;
                    OnValidateProperty("CancelledReason");
                    OnPropertyChanged("CancelledReason");
                }
            }
        }

        /// <summary>
        /// Plain auto-property: setting it raises no change notification and runs no validation, so
        /// bound views will not see updates made after binding.
        /// </summary>
        public string CannotBeCancelledMessage { get; set; }

        /// <summary>
        /// Setting this flag does not touch InvoiceBatchId, InvoiceId or InvoiceNumber.
        /// </summary>
        public bool Invoiced
        {
            get
            {
                return invoiced;
            }

            set
            {
                if (OnPropertyChanging(invoiced, value))
                {
                    invoiced = value;
                    OnValidateProperty("Invoiced");
                    OnPropertyChanged("Invoiced");
                }
            }
        }

        public bool ProofDocuments
        {
            get
            {
                return proofDocuments;
            }

            set
            {
                if (OnPropertyChanging(proofDocuments, value))
                {
                    proofDocuments = value;
                    OnValidateProperty("ProofDocuments");
                    OnPropertyChanged("ProofDocuments");
                }
            }
        }

        /// <summary>
        /// The only flag the constructor sets to true; every other bool here starts false.
        /// </summary>
        public bool Conformed
        {
            get
            {
                return conformed;
            }

            set
            {
                if (OnPropertyChanging(conformed, value))
                {
                    conformed = value;
                    OnValidateProperty("Conformed");
                    OnPropertyChanged("Conformed");
                }
            }
        }

        /// <summary>
        /// InvoiceBatchId, InvoiceId and InvoiceNumber are independent longs, each 0 until set.
        /// </summary>
        public long InvoiceBatchId
        {
            get
            {
                return invoiceBatchId;
            }
            set
            {
                if (OnPropertyChanging(invoiceBatchId, value))
                {
                    invoiceBatchId = value;
                    OnValidateProperty("InvoiceBatchId");
                    OnPropertyChanged("InvoiceBatchId");
                }
            }
        }
        public long InvoiceId
        {
            get
            {
                return invoiceId;
            }
            set
            {
                if (OnPropertyChanging(invoiceId, value))
                {
                    invoiceId = value;
                    OnValidateProperty("InvoiceId");
                    OnPropertyChanged("InvoiceId");
                }
            }
        }

        public long InvoiceNumber
        {
            get
            {
                return invoiceNumber;
            }
            set
            {
                if (OnPropertyChanging(invoiceNumber, value))
                {
                    invoiceNumber = value;
                    OnValidateProperty("InvoiceNumber");
                    OnPropertyChanged("InvoiceNumber");
                }
            }
        }

        /// <summary>
        /// Replacing the whole collection goes through this setter and raises change for the
        /// property name. Adding or removing items acts on the collection object itself and does
        /// not pass through here.
        /// </summary>
        public SuspendableObservableCollection<GoodsLine> GoodsLineCollection
        {
            get
            {
                return goodsLineCollection;
            }
            set
            {
                if (OnPropertyChanging(goodsLineCollection, value))
                {
                    goodsLineCollection = value;
                    OnValidateProperty("GoodsLineCollection");
                    OnPropertyChanged("GoodsLineCollection");
                }
            }
        }

        /// <summary>
        /// Created empty by the constructor, as are the other four collections.
        /// </summary>
        public SuspendableObservableCollection<ExtraCharge> ExtraChargeCollection
        {
            get
            {
                return extraChargeCollection;
            }
            set
            {
                if (OnPropertyChanging(extraChargeCollection, value))
                {
                    extraChargeCollection = value;
                    OnValidateProperty("ExtraChargeCollection");
                    OnPropertyChanged("ExtraChargeCollection");
                }
            }
        }

        /// <summary>
        /// Created empty by the constructor; no other member of this class reads it.
        /// </summary>
        public SuspendableObservableCollection<TorveLin> TorveLinCollection
        {
            get
            {
                return torveLinCollection;
            }
            set
            {
                if (OnPropertyChanging(torveLinCollection, value))
                {
                    torveLinCollection = value;
                    OnValidateProperty("TorveLinCollection");
                    OnPropertyChanged("TorveLinCollection");
                }
            }
        }

        /// <summary>
        /// HasBeenLoaded reads the backing field directly, so it inspects whichever collection this
        /// setter last stored.
        /// </summary>
        public SuspendableObservableCollection<Stage> StageCollection
        {
            get
            {
                return stageCollection;
            }
            set
            {
                if (OnPropertyChanging(stageCollection, value))
                {
                    stageCollection = value;
                    OnValidateProperty("StageCollection");
                    OnPropertyChanged("StageCollection");
                }
            }
        }

        /// <summary>
        /// Created empty by the constructor; PalletNetworkId is stored separately and is not
        /// derived from these entries here.
        /// </summary>
        public SuspendableObservableCollection<PalletNetworkQuantity> PalletNetworkQuantityCollection
        {
            get
            {
                return palletNetworkQuantityCollection;
            }
            set
            {
                if (OnPropertyChanging(palletNetworkQuantityCollection, value))
                {
                    palletNetworkQuantityCollection = value;
                    OnValidateProperty("PalletNetworkQuantityCollection");
                    OnPropertyChanged("PalletNetworkQuantityCollection");
                }
            }
        }

        /// <summary>
        /// Starts empty, as do CollectionInstructions and DeliveryInstructions.
        /// </summary>
        public string Notes
        {
            get
            {
                return notes;
            }

            set
            {
                if (OnPropertyChanging(notes, value))
                {
                    notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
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
                if (OnPropertyChanging(collectionInstructions, value))
                {
                    collectionInstructions = value;
                    OnValidateProperty("CollectionInstructions");
                    OnPropertyChanged("CollectionInstructions");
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
                if (OnPropertyChanging(deliveryInstructions, value))
                {
                    deliveryInstructions = value;
                    OnValidateProperty("DeliveryInstructions");
                    OnPropertyChanged("DeliveryInstructions");
                }
            }
        }

        /// <summary>
        /// A stored flag that HasBeenLoaded neither reads nor updates, so the two can disagree; for
        /// example, a stage with LoadId 7 and StageLoaded false.
        /// </summary>
        public bool StageLoaded
        {
            get
            {
                return stageLoaded;
            }

            set
            {
                if (OnPropertyChanging(stageLoaded, value))
                {
                    stageLoaded = value;
                    OnValidateProperty("StageLoaded");
                    OnPropertyChanged("StageLoaded");
                }
            }
        }

        /// <summary>
        /// Starts empty; nothing in this class writes to it apart from the setter and the
        /// constructor.
        /// </summary>
        public string ErrorValue
        {
            get
            {
                return errorValue;
            }

            set
            {
                if (OnPropertyChanging(errorValue, value))
                {
                    errorValue = value;
                    OnValidateProperty("ErrorValue");
                    OnPropertyChanged("ErrorValue");
                }
            }
        }

        public long SurchargeRevenueAnalysisId
        {
            get
            {
                return surchargeRevenueAnalysisId;
            }

            set
            {
                if (OnPropertyChanging(surchargeRevenueAnalysisId, value))
                {
                    surchargeRevenueAnalysisId = value;
                    OnValidateProperty("SurchargeRevenueAnalysisId");
                    OnPropertyChanged("SurchargeRevenueAnalysisId");
                }
            }
        }

        /// <summary>
        /// False until set.
        /// </summary>
        public bool ExportedToPartner
        {
            get
            {
                return exportedToPartner;
            }

            set
            {
                if (OnPropertyChanging(exportedToPartner, value))
                {
                    exportedToPartner = value;
                    OnValidateProperty("ExportedToPartner");
                    OnPropertyChanged("ExportedToPartner");
                }
            }
        }

        /// <summary>
        /// Plain auto-property like CannotBeCancelledMessage: no notification, no validation.
        /// </summary>
        public bool IsCancelledByHaulier { get; set; }

        /// <summary>
        /// Held as int while the other ids in this class are long, so a long value needs an
        /// explicit cast to be assigned.
        /// </summary>
        public int ReceivedFromPartnerCompanyId
        {
            get
            {
                return receivedFromPartnerCompanyId;
            }

            set
            {
                if (OnPropertyChanging(receivedFromPartnerCompanyId, value))
                {
                    receivedFromPartnerCompanyId = value;
                    OnValidateProperty("ReceivedFromPartnerCompanyId");
                    OnPropertyChanged("ReceivedFromPartnerCompanyId");
                }
            }
        }

        /// <summary>
        /// Its backing field gets its empty-string start from the field initializer, not from the
        /// constructor.
        /// </summary>
        public string ReceivedFromPartnerCompany
        {
            get
            {
                return receivedFromPartnerCompany;
            }
            set
            {
                if (OnPropertyChanging(receivedFromPartnerCompany, value))
                {
                    receivedFromPartnerCompany = value;
                    OnValidateProperty("ReceivedFromPartnerCompany");
                    OnPropertyChanged("ReceivedFromPartnerCompany");
                }
            }
        }

        public long ContactId
        {
            get
            {
                return contactId;
            }

            set
            {
                if (OnPropertyChanging(contactId, value))
                {
                    contactId = value;
                    OnValidateProperty("ContactId");
                    OnPropertyChanged("ContactId");
                }
            }
        }

        /// <summary>
        /// Starts as OverallJobStatus.Outstanding; nothing in this class moves it on when Complete,
        /// Cancelled or Invoiced change.
        /// </summary>
        public OverallJobStatus OverallStatus
        {
            get
            {
                return overallStatus;
            }

            set
            {
                if (OnPropertyChanging(overallStatus, value))
                {
                    overallStatus = value;
                    OnValidateProperty("OverallStatus");
                    OnPropertyChanged("OverallStatus");
                }
            }
        }

        /// <summary>
        /// QuotedJobId and QuoteId are independent longs, each 0 until set.
        /// </summary>
        public long QuotedJobId
        {
            get
            {
                return quotedJobId;
            }

            set
            {
                if (OnPropertyChanging(quotedJobId, value))
                {
                    quotedJobId = value;
                    OnValidateProperty("QuotedJobId");
                    OnPropertyChanged("QuotedJobId");
                }
            }
        }

        public long QuoteId
        {
            get
            {
                return quoteId;
            }

            set
            {
                if (OnPropertyChanging(quoteId, value))
                {
                    quoteId = value;
                    OnValidateProperty("QuoteId");
                    OnPropertyChanged("QuoteId");
                }
            }
        }

        /// <summary>
        /// Starts empty, while SelfBillInvoiceDate starts null.
        /// </summary>
        public string SelfBillInvoiceNumber
        {
            get
            {
                return selfBillInvoiceNumber;
            }

            set
            {
                if (OnPropertyChanging(selfBillInvoiceNumber, value))
                {
                    selfBillInvoiceNumber = value;
                    OnValidateProperty("SelfBillInvoiceNumber");
                    OnPropertyChanged("SelfBillInvoiceNumber");
                }
            }
        }


        /// <summary>
        /// Nullable, so "no date" is null rather than DateTime.MinValue; the constructor leaves it
        /// null.
        /// </summary>
        public DateTime? SelfBillInvoiceDate
        {
            get
            {
                return selfBillInvoiceDate;
            }

            set
            {
                if (OnPropertyChanging(selfBillInvoiceDate, value))
                {
                    selfBillInvoiceDate = value;
                    OnValidateProperty("SelfBillInvoiceDate");
                    OnPropertyChanged("SelfBillInvoiceDate");
                }
            }
        }

        /// <summary>
        /// The constructor does not initialise this or the other code and description strings that
        /// follow, so they stay null until set.
        /// </summary>
        public string JobTypeCode
        {
            get
            {
                return jobTypeCode;
            }

            set
            {
                if (OnPropertyChanging(jobTypeCode, value))
                {
                    jobTypeCode = value;
                    OnValidateProperty("JobTypeCode");
                    OnPropertyChanged("JobTypeCode");
                }
            }
        }

        public string JobTypeDescription
        {
            get
            {
                return jobTypeDescription;
            }

            set
            {
                if (OnPropertyChanging(jobTypeDescription, value))
                {
                    jobTypeDescription = value;
                    OnValidateProperty("JobTypeDescription");
                    OnPropertyChanged("JobTypeDescription");
                }
            }
        }

        public string WorkTypesCode
        {
            get
            {
                return workTypesCode;
            }

            set
            {
                if (OnPropertyChanging(workTypesCode, value))
                {
                    workTypesCode = value;
                    OnValidateProperty("WorkTypesCode");
                    OnPropertyChanged("WorkTypesCode");
                }
            }
        }

        public string WorkTypesDescription
        {
            get
            {
                return workTypesDescription;
            }

            set
            {
                if (OnPropertyChanging(workTypesDescription, value))
                {
                    workTypesDescription = value;
                    OnValidateProperty("WorkTypesDescription");
                    OnPropertyChanged("WorkTypesDescription");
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
                if (OnPropertyChanging(deliveryTypeCode, value))
                {
                    deliveryTypeCode = value;
                    OnValidateProperty("DeliveryTypeCode");
                    OnPropertyChanged("DeliveryTypeCode");
                }
            }
        }

        public string DeliveryTypeDescription
        {
            get
            {
                return deliveryTypeDescription;
            }

            set
            {
                if (OnPropertyChanging(deliveryTypeDescription, value))
                {
                    deliveryTypeDescription = value;
                    OnValidateProperty("DeliveryTypeDescription");
                    OnPropertyChanged("DeliveryTypeDescription");
                }
            }
        }

        public string PalletNetworkCode
        {
            get
            {
                return palletNetworkCode;
            }

            set
            {
                if (OnPropertyChanging(palletNetworkCode, value))
                {
                    palletNetworkCode = value;
                    OnValidateProperty("PalletNetworkCode");
                    OnPropertyChanged("PalletNetworkCode");
                }
            }
        }

        public string PalletNetworkDescription
        {
            get
            {
                return palletNetworkDescription;
            }

            set
            {
                if (OnPropertyChanging(palletNetworkDescription, value))
                {
                    palletNetworkDescription = value;
                    OnValidateProperty("PalletNetworkDescription");
                    OnPropertyChanged("PalletNetworkDescription");
                }
            }
        }

        /// <summary>
        /// A long that starts at 0; nothing in this class increments it.
        /// </summary>
        public long LastBarcodeSerialNo
        {
            get
            {
                return lastBarcodeSerialNo;
            }

            set
            {
                if (OnPropertyChanging(lastBarcodeSerialNo, value))
                {
                    lastBarcodeSerialNo = value;
                    OnValidateProperty("LastBarcodeSerialNo");
                    OnPropertyChanged("LastBarcodeSerialNo");
                }
            }
        }

        /// <summary>
        /// Held as a string and started as empty, unlike JobNumber, which is a long.
        /// </summary>
        public string OriginalJobNumber
        {
            get
            {
                return originalJobNumber;
            }

            set
            {
                if (OnPropertyChanging(originalJobNumber, value))
                {
                    originalJobNumber = value;
                    OnValidateProperty("OriginalJobNumber");
                    OnPropertyChanged("OriginalJobNumber");
                }
            }
        }


        #endregion
        #region Public Constructors

        /// <summary>
        /// Assigns backing fields directly rather than through the setters, so construction
        /// triggers no OnPropertyChanging, validation or change notification. JobTypeCode,
        /// JobTypeDescription, WorkTypesCode, WorkTypesDescription, DeliveryTypeCode,
        /// DeliveryTypeDescription, PalletNetworkCode, PalletNetworkDescription and
        /// SelfBillInvoiceDate are left null.
        /// </summary>
        public Job()
        {
            webGuid = PelratiaGuid.Generate();
            diaryNote = "";
            collection = new Stop();
            delivery = new Stop();
            orderNumber = "";
            referenceTwo = "";
            referenceThree = "";
            cancelledReason = "";
            // The one bool given a non-default starting value.
            conformed = true;
            charge = new JobCharge();
            foreignCharge = new JobCharge();
            goodsLineCollection = new SuspendableObservableCollection<GoodsLine>();
            extraChargeCollection = new SuspendableObservableCollection<ExtraCharge>();
            torveLinCollection = new SuspendableObservableCollection<TorveLin>();
            stageCollection = new SuspendableObservableCollection<Stage>();
            palletNetworkQuantityCollection = new SuspendableObservableCollection<PalletNetworkQuantity>();
            notes = "";
            collectionInstructions = "";
            deliveryInstructions = "";
            errorValue = "";
            // Goes through the auto-property, which has no notification to skip.
            CannotBeCancelledMessage = "";
            // Outstanding is the starting state for every new job.
            overallStatus = OverallJobStatus.Outstanding;
            selfBillInvoiceNumber = "";
            originalJobNumber = "";
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Returns true when at least one stage carries a nonzero LoadId; an empty stage
        /// collection, as on a new job, gives false.
        /// </summary>
        public bool HasBeenLoaded()
        {
            // Example: stages with LoadId 0, 0 and 42 leave one element after the filter, so the
            // count is 1 and the result is true. With LoadIds 0 and 0 the count is 0 and the
            // result is false.
            return stageCollection.Where(o => o.LoadId != 0).Count() > 0;
        }

        /// <summary>
        /// Calls the base implementation before adding this class's own two rules.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            // Returns true when the data is acceptable and false when it is not; it reads ChargeBy
            // and Distance through their properties each time it runs, not once at registration.
            Func<bool> ThrowsInvalidDistanceIfNotZero = delegate ()
            {
                // Only an exact 0 fails: ChargeBy Distance with Distance 0 returns false, with 0.5
                // or even -3 returns true, and any other ChargeBy returns true whatever the
                // distance.
                if ((this.ChargeBy == ChargeBy.Distance) && (this.Distance == 0))
                {
                    return false;
                }
                return true;
            };

            // The same delegate and message are registered under both property names, which is why
            // the ChargeBy and Distance setters each validate the other's name too.
            AddBusinessRule(new BusinessRule("ChargeBy", "Invalid distance of zero.", ThrowsInvalidDistanceIfNotZero));
            AddBusinessRule(new BusinessRule("Distance", "Invalid distance of zero.", ThrowsInvalidDistanceIfNotZero));
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// Backing fields; each is written only through its property's setter, the constructor, or
        /// for receivedFromPartnerCompany its initializer.
        /// </summary>
        private long customerId;
        private long jobNumber;
        private string webGuid;
        private string diaryNote;
        private long invoiceToCustomerId;
        private long standardJobId;
        private long depotId;
        private Stop collection;
        private Stop delivery;
        private double distance;
        private DistanceCalculation distanceCalculation;
        private string orderNumber;
        private string referenceTwo;
        private string referenceThree;
        private long jobTypeId;
        private long workTypeId;
        private long deliveryTypeId;
        private ChargeType chargeType;
        private long palletNetworkId;
        private long standardSplitId;
        private long rateScheduleId;
        private long rateTableId;
        private ChargeBy chargeBy;
        private long chargeUnitId;
        private long vatCodeId;
        private double chargeQuantity;
        private JobCharge charge;
        private JobCharge foreignCharge;
        private bool complete;
        private bool cancelled;
        private string cancelledReason;
        private bool invoiced;
        private bool proofDocuments;
        private bool conformed;
        private long invoiceBatchId;
        private long invoiceId;
        private long invoiceNumber;
        private SuspendableObservableCollection<GoodsLine> goodsLineCollection;
        private SuspendableObservableCollection<ExtraCharge> extraChargeCollection;
        private SuspendableObservableCollection<TorveLin> torveLinCollection;
        private SuspendableObservableCollection<Stage> stageCollection;
        private SuspendableObservableCollection<PalletNetworkQuantity> palletNetworkQuantityCollection;
        private string notes;
        private string collectionInstructions;
        private string deliveryInstructions;
        private bool stageLoaded;
        private string errorValue;
        private long surchargeRevenueAnalysisId;
        private bool exportedToPartner;
        private int receivedFromPartnerCompanyId;
        private long contactId;
        private OverallJobStatus overallStatus;
        private long quotedJobId;
        private long quoteId;
        private string selfBillInvoiceNumber;
        private DateTime? selfBillInvoiceDate;
        private string jobTypeCode;
        private string jobTypeDescription;
        private string workTypesCode;
        private string workTypesDescription;
        private string deliveryTypeCode;
        private string deliveryTypeDescription;
        private string palletNetworkCode;
        private string palletNetworkDescription;
        private long lastBarcodeSerialNo;
        /// <summary>
        /// The only field given a starting value at its declaration instead of in the constructor.
        /// </summary>
        private string receivedFromPartnerCompany = "";
        private string originalJobNumber;

        #endregion
    }
}
