/*
 * Gathers, for one job stage, the job, stage, load, vehicle and date details into a single
 * bindable record, together with its proof of collection, proof of delivery and job conformance
 * documents. It only holds values: nothing here loads or derives them, so whoever builds the
 * record must fill every field, including DisplayDate. Every setter follows the same gated order
 * of OnPropertyChanging, store, OnValidateProperty and OnPropertyChanged, keyed by the property's
 * own name. The constructor guarantees non-null document objects and web guids but leaves the
 * other strings null.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Object used to store a load, job and stage and its relevant documents for display in 
    /// the web interface
    /// </summary>
    public class StageProofDocument : CompanyDataObject
    {
		/// <summary>
		/// Job-level identity and reference fields; the numeric ones default to 0 and the strings
		/// to null, except jobWebGuid.
		/// </summary>
		private long jobId;
        private long jobNumber;
        private string jobWebGuid;
        private string customerCode;
        private string orderNumber;
        private long invoiceNumber;
        private string goodsDescription;
        /// <summary>
        /// Stage-level fields; jobStageId and stageNumber are independent values, and the class
        /// never checks that they describe the same stage.
        /// </summary>
        private long jobStageId;
        private int stageNumber;
        private string stageWebGuid;
        private StageType stageType;
        /// <summary>
        /// Plain stored number; this class does not look it up or map it to a status.
        /// </summary>
        private long progressId;
        /// <summary>
        /// Both dates default to DateTime.MinValue until set, so an unset date cannot be told apart
        /// from a real minimum date.
        /// </summary>
        private DateTime collectionDate;
        private string collectionDiaryLine;
        private string deliveryDiaryLine;
        private DateTime deliveryDate;
        /// <summary>
        /// Stored already formatted; no formatting happens in this class.
        /// </summary>
        private string loadNumberString;
        /// <summary>
        /// Independent flags; setting the conformance or proof objects does not change them, and
        /// they do not change those objects.
        /// </summary>
        private bool conformed;
        private bool complete;
        /// <summary>
        /// Free text for the vehicle, trailer and driver, null until assigned.
        /// </summary>
        private string vehicle;
        private string trailer;
        private string driver;
        /// <summary>
        /// Not derived from stageType, collectionDate or deliveryDate anywhere in this class.
        /// </summary>
        private DateTime displayDate;
        /// <summary>
        /// Created empty by the constructor; replacing them is the only change that raises a
        /// notification for these three properties.
        /// </summary>
        private ProofDocument proofOfCollection;
        private ProofDocument proofOfDelivery;
        private Conformance conformance;
        
        /// <summary>
        /// Job Id
        /// </summary>
        public long JobId
        {
            get { return this.jobId; }
            set
            {
                // If OnPropertyChanging returns false nothing is stored, so a rejected value
                // leaves the old JobId in place and raises no event.
                if (this.OnPropertyChanging(this.JobId, value))
                {
                    this.jobId = value;
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Job number
        /// </summary>
        public long JobNumber
        {
            get { return this.jobNumber; }
            set
            {
                if (this.OnPropertyChanging(this.JobNumber, value))
                {
                    this.jobNumber = value;
                    this.OnValidateProperty("JobNumber");
                    this.OnPropertyChanged("JobNumber");
                }
            }
        }
        
        /// <summary>
        /// Job web guid
        /// </summary>
        public string JobWebGuid
        {
            get { return this.jobWebGuid; }
            set
            {
                // No null check runs here; a null value passes to OnPropertyChanging like any
                // other and, if accepted, replaces the constructor's empty string.
                if (this.OnPropertyChanging(this.JobWebGuid, value))
                {
                    this.jobWebGuid = value;
                    this.OnValidateProperty("JobWebGuid");
                    this.OnPropertyChanged("JobWebGuid");
                }
            }
        }
        
        /// <summary>
        /// Customer Code
        /// </summary>
        public string CustomerCode
        {
            get { return this.customerCode; }
            set
            {
                // CustomerCode starts null and is stored as given, with no case or length
                // handling.
                if (this.OnPropertyChanging(this.CustomerCode, value))
                {
                    this.customerCode = value;
                    this.OnValidateProperty("CustomerCode");
                    this.OnPropertyChanged("CustomerCode");
                }
            }
        }

        /// <summary>
		/// Consignor/Consignee Order Number
        /// </summary>
        public string OrderNumber
        {
            get { return this.orderNumber; }
            set
            {
                if (this.OnPropertyChanging(this.OrderNumber, value))
                {
                    this.orderNumber = value;
                    this.OnValidateProperty("OrderNumber");
                    this.OnPropertyChanged("OrderNumber");
                }
            }
        }

        /// <summary>
		/// Invoice Number
        /// </summary>
        public long InvoiceNumber
        {
            get { return this.invoiceNumber; }
            set
            {
                // A value of 0, the default, is stored like any other; the class gives no special
                // meaning to a missing invoice.
                if (this.OnPropertyChanging(this.InvoiceNumber, value))
                {
                    this.invoiceNumber = value;
                    this.OnValidateProperty("InvoiceNumber");
                    this.OnPropertyChanged("InvoiceNumber");
                }
            }
        }
        
        /// <summary>
        /// Free-form goods description
        /// </summary>
        public string GoodsDescription
        {
            get { return this.goodsDescription; }
            set
            {
                // GoodsDescription has no length limit in the setter, and a null value is accepted
                // like any other.
                if (this.OnPropertyChanging(this.GoodsDescription, value))
                {
                    this.goodsDescription = value;
                    this.OnValidateProperty("GoodsDescription");
                    this.OnPropertyChanged("GoodsDescription");
                }
            }
        }
        
        /// <summary>
        /// Stage id
        /// </summary>
        public long JobStageId
        {
            get { return this.jobStageId; }
            set
            {
                // Changing JobStageId does not update StageNumber or StageWebGuid; the three are
                // set separately.
                if (this.OnPropertyChanging(this.JobStageId, value))
                {
                    this.jobStageId = value;
                    this.OnValidateProperty("JobStageId");
                    this.OnPropertyChanged("JobStageId");
                }
            }
        }
        
        /// <summary>
        /// Stage number within job
        /// </summary>
        public int StageNumber
        {
            get { return this.stageNumber; }
            set
            {
                // No range check runs in the setter itself; 0 and negative values reach
                // OnPropertyChanging like any other value.
                if (this.OnPropertyChanging(this.StageNumber, value))
                {
                    this.stageNumber = value;
                    this.OnValidateProperty("StageNumber");
                    this.OnPropertyChanged("StageNumber");
                }
            }
        }
        
        /// <summary>
        /// Stage web guid for securely identifying the specific load
        /// </summary>
        public string StageWebGuid
        {
            get { return this.stageWebGuid; }
            set
            {
                // No format or uniqueness check runs before the value is stored; the constructor's
                // empty string stays until it is replaced.
                if (this.OnPropertyChanging(this.StageWebGuid, value))
                {
                    this.stageWebGuid = value;
                    this.OnValidateProperty("StageWebGuid");
                    this.OnPropertyChanged("StageWebGuid");
                }
            }
        }
        
        /// <summary>
        /// Type of stage - i.e. Delivery or Collection
        /// </summary>
        public StageType StageType
        {
            get { return this.stageType; }
            set
            {
                // Changing StageType raises only StageType's notification and does not recompute
                // DisplayDate, so a caller switching the type must also set DisplayDate.
                if (this.OnPropertyChanging(this.StageType, value))
                {
                    this.stageType = value;
                    this.OnValidateProperty("StageType");
                    this.OnPropertyChanged("StageType");
                }
            }
        }
        
        /// <summary>
        /// Progress id for the mobile
        /// </summary>
        public long ProgressId
        {
            get { return this.progressId; }
            set
            {
                // ProgressId is a bare number; it is not resolved to a status object or checked
                // against any list here.
                if (this.OnPropertyChanging(this.ProgressId, value))
                {
                    this.progressId = value;
                    this.OnValidateProperty("ProgressId");
                    this.OnPropertyChanged("ProgressId");
                }
            }
        }
        
        /// <summary>
        /// Collection date of job
        /// </summary>
        public DateTime CollectionDate
        {
            get { return this.collectionDate; }
            set
            {
                // CollectionDate and DeliveryDate each notify only under their own names; neither
                // setter touches DisplayDate.
                if (this.OnPropertyChanging(this.CollectionDate, value))
                {
                    this.collectionDate = value;
                    this.OnValidateProperty("CollectionDate");
                    this.OnPropertyChanged("CollectionDate");
                }
            }
        }
        
        /// <summary>
        /// Diary line of collection
        /// </summary>
        public string CollectionDiaryLine
        {
            get { return this.collectionDiaryLine; }
            set
            {
                if (this.OnPropertyChanging(this.CollectionDiaryLine, value))
                {
                    this.collectionDiaryLine = value;
                    this.OnValidateProperty("CollectionDiaryLine");
                    this.OnPropertyChanged("CollectionDiaryLine");
                }
            }
        }

        /// <summary>
        /// Diary line of delivery
        /// </summary>
        public string DeliveryDiaryLine
        {
            get { return this.deliveryDiaryLine; }
            set
            {
                // Diary lines are stored as given, with no trimming or length limit in the setter.
                if (this.OnPropertyChanging(this.DeliveryDiaryLine, value))
                {
                    this.deliveryDiaryLine = value;
                    this.OnValidateProperty("DeliveryDiaryLine");
                    this.OnPropertyChanged("DeliveryDiaryLine");
                }
            }
        }
        
        /// <summary>
        /// Delivery date of stage
        /// </summary>
        public DateTime DeliveryDate
        {
            get { return this.deliveryDate; }
            set
            {
                if (this.OnPropertyChanging(this.DeliveryDate, value))
                {
                    this.deliveryDate = value;
                    this.OnValidateProperty("DeliveryDate");
                    this.OnPropertyChanged("DeliveryDate");
                }
            }
        }
        
        /// <summary>
        /// Load number prefixed with load number format
        /// </summary>
        public string LoadNumberString
        {
            get { return this.loadNumberString; }
            set
            {
                // The text is kept exactly as passed in, so any prefix must already be applied by
                // the caller.
                if (this.OnPropertyChanging(this.LoadNumberString, value))
                {
                    this.loadNumberString = value;
                    this.OnValidateProperty("LoadNumberString");
                    this.OnPropertyChanged("LoadNumberString");
                }
            }
        }
        
        /// <summary>
        /// Conformed - whole job confirmed by customer or not
        /// </summary>
        public bool Conformed
        {
            get { return this.conformed; }
            set
            {
                // Conformed is not tied to the Conformance object; setting one leaves the other as
                // it was.
                if (this.OnPropertyChanging(this.Conformed, value))
                {
                    this.conformed = value;
                    this.OnValidateProperty("Conformed");
                    this.OnPropertyChanged("Conformed");
                }
            }
        }
        
        /// <summary>
        /// Complete - whole load recorded as complete or not
        /// </summary>
        public bool Complete
        {
            get { return this.complete; }
            set
            {
                // Complete is a plain stored flag; nothing here checks it against the proof
                // documents.
                if (this.OnPropertyChanging(this.Complete, value))
                {
                    this.complete = value;
                    this.OnValidateProperty("Complete");
                    this.OnPropertyChanged("Complete");
                }
            }
        }
        
        /// <summary>
        /// Vehicle registration
        /// </summary>
        public string Vehicle
        {
            get { return this.vehicle; }
            set
            {
                // Vehicle, Trailer and Driver start null, unlike the web guids, so display code
                // must handle null until they are set.
                if (this.OnPropertyChanging(this.Vehicle, value))
                {
                    this.vehicle = value;
                    this.OnValidateProperty("Vehicle");
                    this.OnPropertyChanged("Vehicle");
                }
            }
        }
        
        /// <summary>
        /// Trailer registration
        /// </summary>
        public string Trailer
        {
            get { return this.trailer; }
            set
            {
                if (this.OnPropertyChanging(this.Trailer, value))
                {
                    this.trailer = value;
                    this.OnValidateProperty("Trailer");
                    this.OnPropertyChanged("Trailer");
                }
            }
        }
        
        /// <summary>
        /// Driver name
        /// </summary>
        public string Driver
        {
            get { return this.driver; }
            set
            {
                if (this.OnPropertyChanging(this.Driver, value))
                {
                    this.driver = value;
                    this.OnValidateProperty("Driver");
                    this.OnPropertyChanged("Driver");
                }
            }
        }
        
        /// <summary>
        /// Date to display - modified by stage type to either collection or delivery date
        /// </summary>
        public DateTime DisplayDate
        {
            get { return this.displayDate; }
            set
            {
                // Callers choose which date goes here; for example, a record built with StageType
                // set and DisplayDate never assigned still reads DateTime.MinValue.
                if (this.OnPropertyChanging(this.DisplayDate, value))
                {
                    this.displayDate = value;
                    this.OnValidateProperty("DisplayDate");
                    this.OnPropertyChanged("DisplayDate");
                }
            }
        }
        
        /// <summary>
        /// A proof of collection document and its metadata
        /// </summary>
        public ProofDocument ProofOfCollection
        {
            get { return this.proofOfCollection; }
            set
            {
                // Only swapping in a different ProofDocument reaches this setter; edits made
                // inside the current ProofDocument raise no ProofOfCollection change.
                if (this.OnPropertyChanging(this.ProofOfCollection, value))
                {
                    this.proofOfCollection = value;
                    this.OnValidateProperty("ProofOfCollection");
                    this.OnPropertyChanged("ProofOfCollection");
                }
            }
        }
        
        /// <summary>
        /// A proof of delivery document and its metadata
        /// </summary>
        public ProofDocument ProofOfDelivery
        {
            get { return this.proofOfDelivery; }
            set
            {
                // The same rule as ProofOfCollection applies: in-place edits to the delivery
                // document bypass this notification.
                if (this.OnPropertyChanging(this.ProofOfDelivery, value))
                {
                    this.proofOfDelivery = value;
                    this.OnValidateProperty("ProofOfDelivery");
                    this.OnPropertyChanged("ProofOfDelivery");
                }
            }
        }
        
        /// <summary>
        /// A conformance document and its metadata for the whole job
        /// </summary>
        public Conformance Conformance
        {
            get { return this.conformance; }
            set
            {
                // Assigning null is not blocked here, so code that reads Conformance after a
                // caller clears it must handle null despite the constructor default.
                if (this.OnPropertyChanging(this.Conformance, value))
                {
                    this.conformance = value;
                    this.OnValidateProperty("Conformance");
                    this.OnPropertyChanged("Conformance");
                }
            }
        }

        /// <summary>
        /// Class constructor to set sensible defaults for string values to avoid
        /// null reference exceptions
        /// </summary>
        public StageProofDocument()
        {
            // The fields are written directly, so these defaults skip OnPropertyChanging,
            // validation and change events.
            proofOfCollection = new ProofDocument();
            proofOfDelivery = new ProofDocument();
            // With all three document objects created up front, a fresh record can be bound and
            // its nested documents read without null checks until a caller replaces them.
            conformance = new Conformance();
            // Only the two web guids get empty-string defaults; customerCode, orderNumber,
            // goodsDescription, the diary lines, loadNumberString, vehicle, trailer and driver
            // stay null.
            jobWebGuid = "";
            stageWebGuid = "";
        }
    }
}
