using System;
using System.ComponentModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.SalesLedger
{
    /// <summary>
    /// Contains preferences that are specific for a customer.
    /// </summary>
    [Serializable]
    public class CustomerPrefences : BaseObject
    {
        /// <summary>
        /// Every preference field keeps the language default (false or 0) until it is set, so a new
        /// instance starts with no proof requirement, no mandatory field and no design chosen.
        /// </summary>
        private bool requireProofOfDelivery;
        private bool requireProofOfCollection;
        private bool requireProofDocumentsOnStages;
        private bool requireProofDocumentsOnStagesEnabled;
        private bool completeJobsAutomatically;
        
        private bool jobTypeInputRequired;        
        private bool deliveryTypeInputRequired;
        private bool workTypeInputRequired;
        private bool orderNumberInputRequired;
        private bool customerReferenceTwoInputRequired;
        private bool customerReferenceThreeInputRequired;

        private long deliveryNoteDesignId;
        private long invoiceDesignId;
        private long selfBillInvoiceDesignId;
        private long palletLabelDesignId;
        private long manualInvoiceDesignId;
        private long defaultCollectionNoteDesignId;
        private long invoiceEmailTemplateId;
        private MyBusinessBool includeDeliveryNoteInInvoiceEmail;
        private MyBusinessBool includeCollectionNoteInInvoiceEmail;
        private MyBusinessBool includeWasteTransferNoteInInvoiceEmail;

        private long quoteDesignId;
        private long quoteEmailTemplate;
        private long quoteTermsAndConditionsId;

        private bool dontZipEmailAttachments;
        private bool turnOffDefaultFencesWhenCustomerFencesAreUsed;
        private bool doNotCreateJobFencesForThisCustomer;

        /// <summary>
        /// Indicates that a proof of delivery document is required before jobs can be invoiced.
        /// </summary>
        [Description("Indicates that a proof of delivery document is required before jobs can be invoiced.")]
        [Display(Name = "Proof of delivery required", Order = 20, GroupName = "Proof documentation")]
        public bool RequireProofOfDelivery
        {
            // Every setter in this class follows one order. The field is written only when
            // OnPropertyChanging returns true. It is assigned before OnValidateProperty so
            // validation sees the new value, and listeners are notified last, after validation has
            // run.
            get { return requireProofOfDelivery; }
            set
            {
                // If OnPropertyChanging returns false, the old value stays and no validation or
                // notification happens.
                if (OnPropertyChanging(requireProofOfDelivery, value))
                {
                    requireProofOfDelivery = value;
                    OnValidateProperty("RequireProofOfDelivery");
                    OnPropertyChanged("RequireProofOfDelivery");                
                }
            }
        }

        /// <summary>
        /// Indicates that a proof of collection document is required before jobs can be invoiced.
        /// </summary>
        [Description("Indicates that a proof of collection document is required before jobs can be invoiced.")]
        [Display(Name = "Proof of collection required", Order = 21, GroupName = "Proof documentation")]
        public bool RequireProofOfCollection
        {
            // Same guarded order as RequireProofOfDelivery. This flag also feeds
            // OnRefreshRequireProofDocumentsOnStagesEnabled.
            get { return requireProofOfCollection; }
            set
            {
                if (OnPropertyChanging(requireProofOfCollection, value))
                {
                    requireProofOfCollection = value;
                    OnValidateProperty("RequireProofOfCollection");
                    OnPropertyChanged("RequireProofOfCollection");                
                }
            }
        }


        /// <summary>
        /// Indicates that individual proof documents are required for each stage of a job rather than a single document for the job.
        /// </summary>
        [Description("Indicates that individual proof documents are required for each stage of a job rather than a single document for the job.")]
        [Display(Name = "Proof documents required on all stages", Order = 22, GroupName = "Proof documentation")]
        public bool RequireProofDocumentsOnStages
        {
            // This flag only makes sense while delivery or collection proof is required.
            // OnRefreshRequireProofDocumentsOnStagesEnabled forces it back to false when neither
            // is.
            get { return requireProofDocumentsOnStages; }
            set
            {
                if (OnPropertyChanging(requireProofDocumentsOnStages, value))
                {
                    requireProofDocumentsOnStages = value;
                    OnValidateProperty("RequireProofDocumentsOnStages");
                    OnPropertyChanged("RequireProofDocumentsOnStages");                
                }
            }
        }

        /// <summary>
        /// Keeps the per-stage option in step with the two proof flags. Neither proof setter calls
        /// this method, so a caller must run it after changing RequireProofOfDelivery or
        /// RequireProofOfCollection. Otherwise the stage option can stay enabled, or stay true,
        /// with no proof required.
        /// </summary>
        public void OnRefreshRequireProofDocumentsOnStagesEnabled()
        {
            // This reads the backing fields, so it sees values already written by the setters even
            // if their change notifications are still being handled.
            if (!requireProofOfCollection && !requireProofOfDelivery)
            {
                // This goes through the property, not the field, so the change is still validated
                // and announced. The value is cleared before the option is disabled, so a disabled
                // option never stays true.
                RequireProofDocumentsOnStages = false;
                RequireProofDocumentsOnStagesEnabled = false;
                return;
            }
            // This is only reached when at least one proof flag is true. For example, delivery
            // true and collection false enables the option, but RequireProofDocumentsOnStages
            // keeps whatever value it had.
            RequireProofDocumentsOnStagesEnabled = true;
        }

        /// <summary>
        /// This is a user interface state, not a stored preference. It has no Description or
        /// Display attribute, and its setter skips OnPropertyChanging and validation.
        /// </summary>
        public bool RequireProofDocumentsOnStagesEnabled
        {
            get { return requireProofDocumentsOnStagesEnabled; }
            set
            {              
                // There is no equality check, so every assignment raises a notification, even when
                // the value is unchanged.
                requireProofDocumentsOnStagesEnabled = value;
                OnPropertyChanged("RequireProofDocumentsOnStagesEnabled");
            }
        }

        /// <summary>
        /// Indicates that jobs will automatically be marked as complete when they are created, allowing them to be invoiced immediately.
        /// </summary>
        [Description("Indicates that jobs will automatically be marked as complete when they are created, allowing them to be invoiced immediately.")]
        [Display(Name = "Automatically complete jobs", Order = 23, GroupName = "Proof documentation")]
        public bool CompleteJobsAutomatically
        {
            // This is independent of the proof flags. Nothing here stops it being true while proof
            // documents are required.
            get { return completeJobsAutomatically; }
            set
            {
                if (OnPropertyChanging(completeJobsAutomatically, value))
                {
                    completeJobsAutomatically = value;
                    OnValidateProperty("CompleteJobsAutomatically");
                    OnPropertyChanged("CompleteJobsAutomatically");
                }
            }
        }


        /// <summary>
        /// The job type must be entered when a job is created.
        /// </summary>
        [Description("The job type must be entered when a job is created.")]
        [Display(Name = "Job type input required", Order = 30, GroupName = "Mandatory job fields")]
        public bool JobTypeInputRequired
        {
            // The mandatory job field flags are plain switches with the same guarded setter
            // pattern. No flag here depends on another.
            get { return jobTypeInputRequired; }
            set
            {
                if (OnPropertyChanging(jobTypeInputRequired, value))
                {
                    jobTypeInputRequired = value;
                    OnValidateProperty("JobTypeInputRequired");
                    OnPropertyChanged("JobTypeInputRequired");
                }
            }
        }

        /// <summary>
        /// The delivery type must be entered when a job is created.
        /// </summary>
        [Description("The delivery type must be entered when a job is created.")]
        [Display(Name = "Delivery type input required", Order = 31, GroupName = "Mandatory job fields")]
        public bool DeliveryTypeInputRequired
        {
            get { return deliveryTypeInputRequired; }
            set
            {
                if (OnPropertyChanging(deliveryTypeInputRequired, value))
                {
                    deliveryTypeInputRequired = value;
                    OnValidateProperty("DeliveryTypeInputRequired");
                    OnPropertyChanged("DeliveryTypeInputRequired");
                }
            }
        }

        /// <summary>
        /// The work type must be entered when a job is created.
        /// </summary>
        [Description("The work type must be entered when a job is created.")]
        [Display(Name = "Work type input required", Order = 32, GroupName = "Mandatory job fields")]
        public bool WorkTypeInputRequired
        {
            get { return workTypeInputRequired; }
            set
            {
                if (OnPropertyChanging(workTypeInputRequired, value))
                {
                    workTypeInputRequired = value;
                    OnValidateProperty("WorkTypeInputRequired");
                    OnPropertyChanged("WorkTypeInputRequired");
                }
            }
        }


        /// <summary>
        /// The order number must be entered when a job is created.
        /// </summary>
        [Description("The order number must be entered when a job is created.")]
        [Display(Name = "Order number input required", Order = 33, GroupName = "Mandatory job fields")]
        public bool OrderNumberInputRequired
        {
            get { return orderNumberInputRequired; }
            set
            {
                if (OnPropertyChanging(orderNumberInputRequired, value))
                {
                    orderNumberInputRequired = value;
                    OnValidateProperty("OrderNumberInputRequired");
                    OnPropertyChanged("OrderNumberInputRequired");
                }
            }
        }

        /// <summary>
        /// The second reference must be entered when a job is created.
        /// </summary>
        [Description("The second reference must be entered when a job is created.")]
        [Display(Name = "Reference 2 input required", Order = 34, GroupName = "Mandatory job fields")]
        public bool CustomerReferenceTwoInputRequired
        {
            get { return customerReferenceTwoInputRequired; }
            set
            {
                if (OnPropertyChanging(customerReferenceTwoInputRequired, value))
                {
                    customerReferenceTwoInputRequired = value;
                    OnValidateProperty("CustomerReferenceTwoInputRequired");
                    OnPropertyChanged("CustomerReferenceTwoInputRequired");
                }
            }
        }

        /// <summary>
        /// The third reference must be entered when a job is created.
        /// </summary>
        [Description("The third reference must be entered when a job is created.")]
        [Display(Name = "Reference 3 input required", Order = 35, GroupName = "Mandatory job fields")]
        public bool CustomerReferenceThreeInputRequired
        {
            get { return customerReferenceThreeInputRequired; }
            set
            {
                if (OnPropertyChanging(customerReferenceThreeInputRequired, value))
                {
                    customerReferenceThreeInputRequired = value;
                    OnValidateProperty("CustomerReferenceThreeInputRequired");
                    OnPropertyChanged("CustomerReferenceThreeInputRequired");
                }
            }
        }

        /// <summary>
        /// This is the delivery note design that will be used when printing delivery notes for this customer.  It will be used instead of the usual design set up on the my business form.
        /// </summary>
        [Description("This is the delivery note design that will be used when printing delivery notes for this customer.  It will be used instead of the usual design set up on the my business form.")]
        [Display(Name = "Delivery note design", Order = 40, GroupName = "Documents")]
        public long DeliveryNoteDesignId
        {
            // The design and template ids are stored as plain numbers. This class does not check
            // that an id refers to an existing design.
            get { return deliveryNoteDesignId; }
            set
            {
                if (OnPropertyChanging(deliveryNoteDesignId, value))
                {
                    deliveryNoteDesignId = value;
                    OnValidateProperty("DeliveryNoteDesignId");
                    OnPropertyChanged("DeliveryNoteDesignId");
                }
            }
        }

        /// <summary>
        /// This is the invoice design that will be used when printing invoices for this customer.  It will be used instead of the usual design set up on the my business form.
        /// </summary>
        [Description("This is the invoice design that will be used when printing invoices for this customer.  It will be used instead of the usual design set up on the my business form.")]
        [Display(Name = "Invoice design", Order = 41, GroupName = "Documents")]
        public long InvoiceDesignId
        {
            get { return invoiceDesignId; }
            set
            {
                if (OnPropertyChanging(invoiceDesignId, value))
                {
                    invoiceDesignId = value;
                    OnValidateProperty("InvoiceDesignId");
                    OnPropertyChanged("InvoiceDesignId");
                }
            }
        }

        /// <summary>
        /// This is the self-bill invoice design that will be used when printing self bill invoices for this customer.  It will be used instead of the usual design set up on the my business form.
        /// </summary>
        [Description("This is the self-bill invoice design that will be used when printing self bill invoices for this customer.  It will be used instead of the usual design set up on the my business form.")]
        [Display(Name = "Self-bill invoice design", Order = 41, GroupName = "Documents")]
        public long SelfBillInvoiceDesignId
        {
            get { return selfBillInvoiceDesignId; }
            set
            {
                if (OnPropertyChanging(selfBillInvoiceDesignId, value))
                {
                    selfBillInvoiceDesignId = value;
                    OnValidateProperty("SelfBillInvoiceDesignId");
                    OnPropertyChanged("SelfBillInvoiceDesignId");
                }
            }
        }

        /// <summary>
        /// This is the pallet label design that will be used when printing pallet labels for this customer.  It will be used instead of the usual design set up on the my business form.
        /// </summary>
        [Description("This is the pallet label design that will be used when printing pallet labels for this customer.  It will be used instead of the usual design set up on the my business form.")]
        [Display(Name = "Pallet label design", Order = 42, GroupName = "Documents")]
        public long PalletLabelDesignId
        {
            get { return palletLabelDesignId; }
            set
            {
                if (OnPropertyChanging(palletLabelDesignId, value))
                {
                    palletLabelDesignId = value;
                    OnValidateProperty("PalletLabelDesignId");
                    OnPropertyChanged("PalletLabelDesignId");
                }
            }
        }

        /// <summary>
        /// This is the manual invoice design that will be used when printing manual invoices for this customer.  It will be used instead of the usual design set up on the my business form.
        /// </summary>
        [Description("This is the manual invoice design that will be used when printing manual invoices for this customer.  It will be used instead of the usual design set up on the my business form.")]
        [Display(Name = "Manual invoice design", Order = 42, GroupName = "Documents")]
        public long ManualInvoiceDesignId
        {
            get { return manualInvoiceDesignId; }
            set
            {
                if (OnPropertyChanging(manualInvoiceDesignId, value))
                {
                    manualInvoiceDesignId = value;
                    OnValidateProperty("ManualInvoiceDesignId");
                    OnPropertyChanged("ManualInvoiceDesignId");
                }
            }
        }

        /// <summary>
        /// This is the collection note design that will be used when printing collection notes for this customer.  It will be used instead of the usual design set up on the my business form.
        /// </summary>
        [Description("This is the collection note design that will be used when printing collection notes for this customer.  It will be used instead of the usual design set up on the my business form.")]
        [Display(Name = "Collection note design", Order = 43, GroupName = "Documents")]
        public long DefaultCollectionNoteDesignId
        {
            get { return defaultCollectionNoteDesignId; }
            set
            {
                if (OnPropertyChanging(defaultCollectionNoteDesignId, value))
                {
                    defaultCollectionNoteDesignId = value;
                    OnValidateProperty("DefaultCollectionNoteDesignId");
                    OnPropertyChanged("DefaultCollectionNoteDesignId");
                }
            }
        }

        /// <summary>
        /// This is the email that will be sent to your customer with the invoice.
        /// </summary>
        [Description("This is the email that will be sent to your customer with the invoice.")]
        [Display(Name = "Default invoice email design", Order = 44, GroupName = "Documents")]
        public long InvoiceEmailTemplateId
        {
            get { return invoiceEmailTemplateId; }
            set
            {
                if (OnPropertyChanging(invoiceEmailTemplateId, value))
                {
                    invoiceEmailTemplateId = value;
                    OnValidateProperty("InvoiceEmailTemplateId");
                    OnPropertyChanged("InvoiceEmailTemplateId");
                }
            }
        }

        /// <summary>
        /// Generate delivery notes with the POD signature when invoicing.
        /// </summary>
        [Description("Generate delivery notes with the POD signature when invoicing.")]
        [Display(Name = "Generate delivery note when invoicing", Order = 45, GroupName = "Documents")]
        public MyBusinessBool IncludeDeliveryNoteInInvoiceEmail
        {
            // This uses MyBusinessBool rather than bool, so its allowed values come from that
            // type, not from a true/false switch.
            get { return includeDeliveryNoteInInvoiceEmail; }
            set
            {
                if (OnPropertyChanging(includeDeliveryNoteInInvoiceEmail, value))
                {
                    includeDeliveryNoteInInvoiceEmail = value;
                    OnValidateProperty("IncludeDeliveryNoteInInvoiceEmail");
                    OnPropertyChanged("IncludeDeliveryNoteInInvoiceEmail");
                }
            }
        }

        /// <summary>
        /// Generate collection notes with the POC signature when invoicing.
        /// </summary>
        [Description("Generate collection notes with the POC signature when invoicing.")]
        [Display(Name = "Generate collection note when invoicing", Order = 46, GroupName = "Documents")]
        public MyBusinessBool IncludeCollectionNoteInInvoiceEmail
        {
            get { return includeCollectionNoteInInvoiceEmail; }
            set
            {
                if (OnPropertyChanging(includeCollectionNoteInInvoiceEmail, value))
                {
                    includeCollectionNoteInInvoiceEmail = value;
                    OnValidateProperty("IncludeCollectionNoteInInvoiceEmail");
                    OnPropertyChanged("IncludeCollectionNoteInInvoiceEmail");
                }
            }
        }

        /// <summary>
        /// Generate waste transfer notes with the document signatures when invoicing.
        /// </summary>
        [Description("Generate waste transfer notes with the document signatures when invoicing.")]
        [Display(Name = "Generate waste transfer notes when invoicing", Order = 47, GroupName = "Documents")]
        public MyBusinessBool IncludeWasteTransferNoteInInvoiceEmail
        {
            get { return includeWasteTransferNoteInInvoiceEmail; }
            set
            {
                if (OnPropertyChanging(includeWasteTransferNoteInInvoiceEmail, value))
                {
                    includeWasteTransferNoteInInvoiceEmail = value;
                    OnValidateProperty("IncludeWasteTransferNoteInInvoiceEmail");
                    OnPropertyChanged("IncludeWasteTransferNoteInInvoiceEmail");
                }
            }
        }

        /// <summary>
        /// This is the quotation design that will be used when printing quotation for this customer.  It will be used instead of the usual design set up on the my business form.
        /// </summary>
        [Description("This is the quotation design that will be used when printing quotation for this customer.  It will be used instead of the usual design set up on the my business form.")]
        [Display(Name = "Quotation design", Order = 48, GroupName = "Documents")]
        public long QuoteDesignId
        {
            get { return quoteDesignId; }
            set
            {
                if (OnPropertyChanging(quoteDesignId, value))
                {
                    quoteDesignId = value;
                    OnValidateProperty("QuoteDesignId");
                    OnPropertyChanged("QuoteDesignId");
                }
            }
        }

        /// <summary>
        /// This is the email that will be sent to your customer with the quotation.
        /// </summary>
        [Description("This is the email that will be sent to your customer with the quotation.")]
        [Display(Name = "Default quotation email design", Order = 49, GroupName = "Documents")]
        public long QuoteEmailTemplate
        {
            // Unlike the other ids, this template id has no "Id" suffix. The name is also used as
            // the change-notification string, so renaming it means changing both.
            get { return quoteEmailTemplate; }
            set
            {
                if (OnPropertyChanging(quoteEmailTemplate, value))
                {
                    quoteEmailTemplate = value;
                    OnValidateProperty("QuoteEmailTemplate");
                    OnPropertyChanged("QuoteEmailTemplate");
                }
            }
        }

        /// <summary>
        /// These are the terms and conditions tthat will be used when printing quotation for this customer.  It will be used instead of the usual design set up on the my business form.
        /// </summary>
        [Description("These are the terms and conditions tthat will be used when printing quotation for this customer.  It will be used instead of the usual design set up on the my business form.")]
        [Display(Name = "Quotation terms and conditions", Order = 50, GroupName = "Documents")]
        public long QuoteTermsAndConditionsId
        {
            get { return quoteTermsAndConditionsId; }
            set
            {
                if (OnPropertyChanging(quoteTermsAndConditionsId, value))
                {
                    quoteTermsAndConditionsId = value;
                    OnValidateProperty("QuoteTermsAndConditionsId");
                    OnPropertyChanged("QuoteTermsAndConditionsId");
                }
            }
        }

        /// <summary>
        /// Stops email attachments that the system generates from being zipped before they are emailed to this customer.
        /// </summary>
        [Description("Stops email attachments that the system generates from being zipped before they are emailed to this customer.")]
        [Display(Name = "Dont zip email attachments", Order = 51, GroupName = "Documents")]
        public bool DontZipEmailAttachments
        {
            // This only affects attachments emailed to this customer. It uses the same guarded
            // setter as the rest of the class.
            get { return dontZipEmailAttachments; }
            set
            {
                if (OnPropertyChanging(dontZipEmailAttachments, value))
                {
                    dontZipEmailAttachments = value;
                    OnValidateProperty("DontZipEmailAttachments");
                    OnPropertyChanged("DontZipEmailAttachments");
                }
            }
        }


        /// <summary>
        /// If this customer has customer specific job geofences, do not create the usual default job geofences for jobs belonging to this customer.  If this option is not checked, both the default fences and the customer fences will both be applied.
        /// </summary>
        [Description("If this customer has customer specific job geofences, do not create the usual default job geofences for jobs belonging to this customer.  If this option is not checked, both the default fences and the customer fences will both be applied.")]
        [Display(Name = "Turn off default job fences when customer fences are used", Order = 70, GroupName = "Job geofences")]
        public bool TurnOffDefaultFencesWhenCustomerFencesAreUsed
        {
            // This takes effect only when the customer has its own job fences. If it is false,
            // default and customer fences both apply.
            get { return turnOffDefaultFencesWhenCustomerFencesAreUsed; }
            set
            {
                if (OnPropertyChanging(turnOffDefaultFencesWhenCustomerFencesAreUsed, value))
                {
                    turnOffDefaultFencesWhenCustomerFencesAreUsed = value;
                    OnValidateProperty("TurnOffDefaultFencesWhenCustomerFencesAreUsed");
                    OnPropertyChanged("TurnOffDefaultFencesWhenCustomerFencesAreUsed");
                }
            }
        }


        /// <summary>
        /// For jobs belonging to this customer, do not create any job geofences at all.  Progress status changes and alerts will not be generated.
        /// </summary>
        [Description("For jobs belonging to this customer, do not create any job geofences at all.  Progress status changes and alerts will not be generated.")]
        [Display(Name = "Don’t create any job fences for this customer", Order = 71, GroupName = "Job geofences")]
        public bool DoNotCreateJobFencesForThisCustomer
        {
            // This is not tied to TurnOffDefaultFencesWhenCustomerFencesAreUsed in this class.
            // When both are true, this one is wider, because no job fences are created at all.
            get { return doNotCreateJobFencesForThisCustomer; }
            set
            {
                if (OnPropertyChanging(doNotCreateJobFencesForThisCustomer, value))
                {
                    doNotCreateJobFencesForThisCustomer = value;
                    OnValidateProperty("DoNotCreateJobFencesForThisCustomer");
                    OnPropertyChanged("DoNotCreateJobFencesForThisCustomer");
                }
            }
        }
    }
}
