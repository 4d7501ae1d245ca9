/*
 * Holds one company's link to a partner company as a change-notifying data object. It carries the
 * request token, date, addresses and state; the active, receiving and sending flags with their
 * linked ids and notification addresses; soft-delete details; job transfer restrictions and
 * translation codes; both sides' linked systems; and three forwarding preferences. Most properties
 * send writes through the inherited OnPropertyChanging, OnValidateProperty and OnPropertyChanged
 * calls, while a few auto-properties bypass them. The constructor gives every string and reference
 * member a non-null starting value, Clone returns a shallow copy, and IsPartnerAcceptingJobs
 * combines three local flags with a licence it fetches on demand.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.AdvancedServices.Traffic.Partnerships;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.TradeLedger
{
    /// <summary>
    /// Partner link between this company and another, holding request state, notification settings
    /// and the note and instruction forwarding preferences; Clone gives a shallow copy.
    /// </summary>
    public class Partnership : CompanyDataObject, ICloneable
    {
        /// <summary>
        /// Stored as int, while CustomerId, StandardJobId and SubcontractorId are Int64, so values
        /// copied between these ids need matching types.
        /// </summary>
        private int partnerCompanyId;
        private string requestToken;
        /// <summary>
        /// The constructor leaves this unset, so it reads as DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        private DateTime requestDateTime;
        private string ourEmail;
        private string theirEmail;
        /// <summary>
        /// Exposed as PartnerRequestState; the field name differs from the property name that the
        /// validation and change notifications carry.
        /// </summary>
        private PartnerRequestState state;
        /// <summary>
        /// Nullable and not set by the constructor, so it stays null until a link time is assigned.
        /// </summary>
        private DateTime? linkedDateTime;
        private bool partnershipActive;
        private bool receivingJobs;
        private Int64 customerId;
        private Int64 standardJobId;
        private bool receiptEmailNotifications;
        private string receiptEmail;
        private bool sendingJobs;
        private Int64 subcontractorId;
        private bool sentEmailNotifications;
        private string sentEmail;
        /// <summary>
        /// Deleted, DeletedOn and DeletedBy are written through separate setters and none of them
        /// updates the others, so code that marks a partnership deleted must fill all three itself.
        /// </summary>
        private bool deleted;
        private DateTime? deletedOn;
        private string deletedBy;
        private JobTransferFieldRestriction jobTransferFieldRestriction;
        /// <summary>
        /// Only replacing the whole collection goes through the property setter and its events;
        /// adding or removing items changes this same instance without any notification from this
        /// class.
        /// </summary>
        private SuspendableObservableCollection<TranslationImportCodeDetail> translationImportCodeDetailCollection;
        private string manpackSubcontractorCode;
        /// <summary>
        /// companyType and partnerCompanyType describe the two sides separately and are set
        /// independently of each other.
        /// </summary>
        private LinkedSystem companyType;
        private LinkedSystem partnerCompanyType;
        private bool sendingCost;
        // Preferences
        private NotesAndInstructionOptions sendDeliveryInstructions;
        private NotesAndInstructionOptions sendCollectionInstructions;
        private NotesAndInstructionOptions sendNotes;

        public int PartnerCompanyId
        {
            get { return this.partnerCompanyId; }
            set
            {
                // Like every tracked setter here, the field is stored, validated and announced
                // only when OnPropertyChanging returns true, so a refused or unchanged value
                // raises no events.
                if (this.OnPropertyChanging(this.partnerCompanyId, value))
                {
                    // The field is written before OnValidateProperty runs, so any validation that
                    // reads the property sees the new value rather than the old one.
                    this.partnerCompanyId = value;
                    this.OnValidateProperty("PartnerCompanyId");
                    // The name passed here is the property's name as a string literal, so renaming
                    // the property means updating both the validation string and the change string
                    // to match.
                    this.OnPropertyChanged("PartnerCompanyId");
                }
            }
        }

        public string RequestToken
        {
            get { return this.requestToken; }
            set
            {
                if (this.OnPropertyChanging(this.requestToken, value))
                {
                    this.requestToken = value;
                    this.OnValidateProperty("RequestToken");
                    this.OnPropertyChanged("RequestToken");
                }
            }
        }

        public DateTime RequestDateTime
        {
            get { return this.requestDateTime; }
            set
            {
                // Unlike LinkedDateTime and DeletedOn, this is a plain DateTime, so "not set" can
                // only show up as its default value.
                if (this.OnPropertyChanging(this.requestDateTime, value))
                {
                    this.requestDateTime = value;
                    this.OnValidateProperty("RequestDateTime");
                    this.OnPropertyChanged("RequestDateTime");
                }
            }
        }

        public string OurEmail
        {
            get { return this.ourEmail; }
            set
            {
                if (this.OnPropertyChanging(this.ourEmail, value))
                {
                    this.ourEmail = value;
                    this.OnValidateProperty("OurEmail");
                    this.OnPropertyChanged("OurEmail");
                }
            }
        }

        public string TheirEmail
        {
            get { return this.theirEmail; }
            set
            {
                if (this.OnPropertyChanging(this.theirEmail, value))
                {
                    this.theirEmail = value;
                    this.OnValidateProperty("TheirEmail");
                    this.OnPropertyChanged("TheirEmail");
                }
            }
        }

        public PartnerRequestState PartnerRequestState
        {
            // Reads the field named state; the notifications below carry the property name, not
            // the field name.
            get { return this.state; }
            set
            {
                if (this.OnPropertyChanging(this.state, value))
                {
                    this.state = value;
                    this.OnValidateProperty("PartnerRequestState");
                    this.OnPropertyChanged("PartnerRequestState");
                }
            }
        }

        public DateTime? LinkedDateTime
        {
            get { return this.linkedDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.linkedDateTime, value))
                {
                    // Assigning null clears the link time; null goes through OnPropertyChanging
                    // like any other value.
                    this.linkedDateTime = value;
                    this.OnValidateProperty("LinkedDateTime");
                    this.OnPropertyChanged("LinkedDateTime");
                }
            }
        }

        public bool PartnershipActive
        {
            // This flag is independent of Deleted, so a partnership can be both active and
            // deleted; IsPartnerAcceptingJobs treats either a false flag here or a true Deleted as
            // blocking.
            get { return this.partnershipActive; }
            set
            {
                if (this.OnPropertyChanging(this.partnershipActive, value))
                {
                    this.partnershipActive = value;
                    this.OnValidateProperty("PartnershipActive");
                    this.OnPropertyChanged("PartnershipActive");
                }
            }
        }

        public bool ReceivingJobs
        {
            // One of the three local flags that IsPartnerAcceptingJobs requires to pass before it
            // fetches a licence.
            get { return this.receivingJobs; }
            set
            {
                if (this.OnPropertyChanging(this.receivingJobs, value))
                {
                    this.receivingJobs = value;
                    this.OnValidateProperty("ReceivingJobs");
                    this.OnPropertyChanged("ReceivingJobs");
                }
            }
        }

        public Int64 CustomerId
        {
            get { return this.customerId; }
            set
            {
                // CustomerId, StandardJobId and SubcontractorId stay 0 until assigned, and this
                // class does not check them against ReceivingJobs or SendingJobs.
                if (this.OnPropertyChanging(this.customerId, value))
                {
                    this.customerId = value;
                    this.OnValidateProperty("CustomerId");
                    this.OnPropertyChanged("CustomerId");
                }
            }
        }

        public Int64 StandardJobId
        {
            get { return this.standardJobId; }
            set
            {
                if (this.OnPropertyChanging(this.standardJobId, value))
                {
                    this.standardJobId = value;
                    this.OnValidateProperty("StandardJobId");
                    this.OnPropertyChanged("StandardJobId");
                }
            }
        }

        public bool ReceiptEmailNotifications
        {
            // The flag and ReceiptEmail are stored separately; nothing here requires an address
            // when notifications are switched on.
            get { return this.receiptEmailNotifications; }
            set
            {
                if (this.OnPropertyChanging(this.receiptEmailNotifications, value))
                {
                    this.receiptEmailNotifications = value;
                    this.OnValidateProperty("ReceiptEmailNotifications");
                    this.OnPropertyChanged("ReceiptEmailNotifications");
                }
            }
        }

        public string ReceiptEmail
        {
            get { return this.receiptEmail; }
            set
            {
                if (this.OnPropertyChanging(this.receiptEmail, value))
                {
                    this.receiptEmail = value;
                    this.OnValidateProperty("ReceiptEmail");
                    this.OnPropertyChanged("ReceiptEmail");
                }
            }
        }

        public bool SendingJobs
        {
            // IsPartnerAcceptingJobs does not read this flag; only ReceivingJobs counts toward
            // accepting jobs.
            get { return this.sendingJobs; }
            set
            {
                if (this.OnPropertyChanging(this.sendingJobs, value))
                {
                    this.sendingJobs = value;
                    this.OnValidateProperty("SendingJobs");
                    this.OnPropertyChanged("SendingJobs");
                }
            }
        }

        public Int64 SubcontractorId
        {
            get { return this.subcontractorId; }
            set
            {
                if (this.OnPropertyChanging(this.subcontractorId, value))
                {
                    this.subcontractorId = value;
                    this.OnValidateProperty("SubcontractorId");
                    this.OnPropertyChanged("SubcontractorId");
                }
            }
        }

        public bool SentEmailNotifications
        {
            // Like ReceiptEmailNotifications, this flag is stored apart from its SentEmail address
            // and is not checked against it.
            get { return this.sentEmailNotifications; }
            set
            {
                if (this.OnPropertyChanging(this.sentEmailNotifications, value))
                {
                    this.sentEmailNotifications = value;
                    this.OnValidateProperty("SentEmailNotifications");
                    this.OnPropertyChanged("SentEmailNotifications");
                }
            }
        }

        public string SentEmail
        {
            get { return this.sentEmail; }
            set
            {
                if (this.OnPropertyChanging(this.sentEmail, value))
                {
                    this.sentEmail = value;
                    this.OnValidateProperty("SentEmail");
                    this.OnPropertyChanged("SentEmail");
                }
            }
        }

        /// <summary>
        /// Whether the partnership has been deleted.
        /// </summary>
        public bool Deleted
        {
            // Setting this to true leaves DeletedOn and DeletedBy as they were;
            // IsPartnerAcceptingJobs reads the backing field deleted directly.
            get { return this.deleted; }
            set
            {
                if (this.OnPropertyChanging(this.deleted, value))
                {
                    this.deleted = value;
                    this.OnValidateProperty("Deleted");
                    this.OnPropertyChanged("Deleted");
                }
            }
        }

        public DateTime? DeletedOn
        {
            get { return this.deletedOn; }
            set
            {
                if (this.OnPropertyChanging(this.deletedOn, value))
                {
                    this.deletedOn = value;
                    this.OnValidateProperty("DeletedOn");
                    this.OnPropertyChanged("DeletedOn");
                }
            }
        }

        public string DeletedBy
        {
            get { return this.deletedBy; }
            set
            {
                if (this.OnPropertyChanging(this.deletedBy, value))
                {
                    this.deletedBy = value;
                    this.OnValidateProperty("DeletedBy");
                    this.OnPropertyChanged("DeletedBy");
                }
            }
        }

        /// <summary>
        /// CompanyName, CustomerCode, SupplierCode, PartnerUrl and PartnerColor are plain
        /// auto-properties and raise no change or validation events.
        /// </summary>
        public string CompanyName { get; set; }

        public string CustomerCode { get; set; }

        public string SupplierCode { get; set; }

        /// <summary>
        /// Gets or sets JobTransferFieldRestriction.
        /// </summary>
        public JobTransferFieldRestriction JobTransferFieldRestriction
        {
            get
            {
                return this.jobTransferFieldRestriction;
            }
            set
            {
                // Only assigning a different object passes through here; edits to the members of
                // the existing restriction object do not raise this property's events.
                if (this.OnPropertyChanging(this.jobTransferFieldRestriction, value))
                {
                    this.jobTransferFieldRestriction = value;
                    this.OnValidateProperty("JobTransferFieldRestriction");
                    this.OnPropertyChanged("JobTransferFieldRestriction");
                }
            }
        }

        /// <summary>
        /// Gets or sets the translation import code details.
        /// </summary>
        public SuspendableObservableCollection<TranslationImportCodeDetail> TranslationImportCodeDetailCollection
        {
            get
            {
                return this.translationImportCodeDetailCollection;
            }
            set
            {
                if (this.OnPropertyChanging(this.translationImportCodeDetailCollection, value))
                {
                    this.translationImportCodeDetailCollection = value;
                    this.OnValidateProperty("TranslationImportCodeDetailCollection");
                    this.OnPropertyChanged("TranslationImportCodeDetailCollection");
                }
            }
        }

        public string PartnerUrl { get; set; }
        public string PartnerColor { get; set; }

        /// <summary>
        /// Gets or sets the Manpack Subcontractor Code.
        /// </summary>
        public string ManpackSubcontractorCode
        {
            get
            {
                return this.manpackSubcontractorCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.manpackSubcontractorCode, value))
                {
                    this.manpackSubcontractorCode = value;
                    this.OnValidateProperty("ManpackSubcontractorCode");
                    this.OnPropertyChanged("ManpackSubcontractorCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Linked System of the current company.
        /// </summary>
        public LinkedSystem CompanyType
        {
            get
            {
                return this.companyType;
            }
            set
            {
                // The current company's side; PartnerCompanyType holds the other side, and the two
                // may differ.
                if (this.OnPropertyChanging(this.companyType, value))
                {
                    this.companyType = value;
                    this.OnValidateProperty("CompanyType");
                    this.OnPropertyChanged("CompanyType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Linked System of the partner company.
        /// </summary>
        public LinkedSystem PartnerCompanyType
        {
            get
            {
                return this.partnerCompanyType;
            }
            set
            {
                if (this.OnPropertyChanging(this.partnerCompanyType, value))
                {
                    this.partnerCompanyType = value;
                    this.OnValidateProperty("PartnerCompanyType");
                    this.OnPropertyChanged("PartnerCompanyType");
                }
            }
        }

        /// <summary>
        /// Whether or not cost is to be sent with the job;
        /// </summary>
        public bool SendingCost
        {
            get
            {
                return this.sendingCost;
            }
            set
            {
                if (this.OnPropertyChanging(this.sendingCost, value))
                {
                    this.sendingCost = value;
                    this.OnValidateProperty("SendingCost");
                    this.OnPropertyChanged("SendingCost");
                }
            }
        }

        // Preferences
        public NotesAndInstructionOptions SendDeliveryInstructions
        {
            get { return this.sendDeliveryInstructions; }
            set
            {
                // Each of the three preferences is stored on its own, so changing delivery
                // instructions does not affect collection instructions or notes.
                if (this.OnPropertyChanging(this.sendDeliveryInstructions, value))
                {
                    this.sendDeliveryInstructions = value;
                    this.OnValidateProperty("SendDeliveryInstructions");
                    this.OnPropertyChanged("SendDeliveryInstructions");
                }
            }
        }

        public NotesAndInstructionOptions SendCollectionInstructions
        {
            get { return this.sendCollectionInstructions; }
            set
            {
                if (this.OnPropertyChanging(this.sendCollectionInstructions, value))
                {
                    this.sendCollectionInstructions = value;
                    this.OnValidateProperty("SendCollectionInstructions");
                    this.OnPropertyChanged("SendCollectionInstructions");
                }
            }
        }

        public NotesAndInstructionOptions SendNotes
        {
            get { return this.sendNotes; }
            set
            {
                if (this.OnPropertyChanging(this.sendNotes, value))
                {
                    this.sendNotes = value;
                    this.OnValidateProperty("SendNotes");
                    this.OnPropertyChanged("SendNotes");
                }
            }
        }

        /// <summary>
        /// Every string starts empty rather than null, so callers can compare or persist them
        /// without null checks; PartnerColor starts as black.
        /// </summary>
        public Partnership()
        {
            // The constructor writes backing fields directly instead of going through the setters,
            // so building an instance raises no change or validation events.
            this.requestToken = "";
            this.ourEmail = "";
            this.theirEmail = "";
            this.receiptEmail = "";
            this.sentEmail = "";
            this.deletedBy = "";
            this.CompanyName = "";
            this.CustomerCode = "";
            this.SupplierCode = "";
            this.PartnerUrl = "";
            this.PartnerColor = "#000000";
            // The restriction object and the translation code collection are created here, so a
            // new instance never exposes them as null.
            this.jobTransferFieldRestriction = new JobTransferFieldRestriction();
            this.translationImportCodeDetailCollection = new SuspendableObservableCollection<TranslationImportCodeDetail>();
            this.manpackSubcontractorCode = "";
            // Both sides default to LinkedSystem.Go until the stored values are loaded.
            this.companyType = LinkedSystem.Go;
            this.partnerCompanyType = LinkedSystem.Go;
            // Fields not assigned here keep their language defaults: the ids are 0, the other
            // flags are false, LinkedDateTime and DeletedOn are null, RequestDateTime is
            // DateTime.MinValue, and PartnerRequestState holds the enum's zero value.
            this.sendingCost = false;
            // All three forwarding preferences start as AlwaysStage.
            this.sendCollectionInstructions = NotesAndInstructionOptions.AlwaysStage;
            this.sendDeliveryInstructions = NotesAndInstructionOptions.AlwaysStage;
            this.sendNotes = NotesAndInstructionOptions.AlwaysStage;
        }
        
        /// <summary>
        /// MemberwiseClone copies references, so the clone shares JobTransferFieldRestriction and
        /// TranslationImportCodeDetailCollection with the original; changing either through one
        /// instance shows in the other.
        /// </summary>
        public object Clone()
        {
            // Value fields such as ids, flags and dates are copied, and a later assignment through
            // either instance replaces only that instance's own field.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Returns true only when the partnership is not deleted, is active, is receiving jobs, and
        /// the licence fetched for CompanyId allows receiving partner jobs.
        /// </summary>
        public bool IsPartnerAcceptingJobs()
        {
            // b starts true, and each failed check below can only set it to false; no step sets it
            // back to true. For example, with deleted false, partnershipActive true and
            // receivingJobs false, b becomes false at the third check, no licence is fetched and
            // the method returns false.
            bool b = true;
            if (this.deleted)
            {
                b = false;
            }

            // The three flag checks do not stop early: all of them run, and any single failing one
            // is enough to make the result false.
            if (!this.partnershipActive)
            {
                b = false;
            }

            if (!this.receivingJobs)
            {
                b = false;
            }

            // The licence lookup runs only after the local flags pass, so a deleted, inactive or
            // non-receiving partnership never triggers a fetch.
            if (b)
            {
                // The licence is fetched by CompanyId, the inherited company id, not by
                // PartnerCompanyId.
                License partnerLicense = License.Fetch(CompanyId, null);

                // Once all three flags pass, this licence flag alone decides the result: true
                // gives true and false gives false.
                if (!partnerLicense.ReceivePartnerJobs)
                {
                    b = false;
                }
            }

            // A freshly constructed Partnership returns false here, since partnershipActive and
            // receivingJobs both start false and the licence is never fetched.
            return b;
        }
    }
}
