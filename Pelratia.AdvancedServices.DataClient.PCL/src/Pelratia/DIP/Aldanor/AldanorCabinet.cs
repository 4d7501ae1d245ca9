using System;

namespace Pelratia.DIP.Aldanor
{
    /// <summary>
    /// Denotes a cabinet in the Aldanor document system.
    /// </summary>
    public enum AldanorCabinet
    {
        // Marked as a 0 here because it wasn't in the original implementation
        /// <summary>
        /// UnKnown
        /// </summary>
        UnKnown = 0,

        // These are found in the Attachment view and are EDM_Link Linkcodes.
        /// <summary>
        /// The cabinet that corresponds to the 'Job' Attachment folder.
        /// </summary>
        [Obsolete("Replaced by the DocStorageAttachments value.")] Jobs = 1,

        /// <summary>
        /// The cabinet that corresponds to the 'Questionnaires' Attachment folder (i.e. 'Forms').
        /// </summary>
        [Obsolete("Replaced by the DocStorageQuestionnaires value.")] Questionnaires = 2,

        /// <summary>
        /// The cabinet that corresponds to the 'Attachments' Attachment folder (i.e. 'Other').
        /// </summary>
        DocStorageAttachments = 3,

        /// <summary>
        /// The cabinet that correponds to the 'Invoices' Attachment folder.
        /// </summary>
        DocStorageInvoices = 4,

        /// <summary>
        /// The cabinet that corresponds to the 'PODs' Attachment folder.
        /// </summary>
        DocStoragePODs = 5,

        /// <summary>
        /// The cabinet that corresponds to the 'Questionnaires' Attachment folder.
        /// </summary>
        DocStorageQuestionnaires = 6,

        /// <summary>
        /// The cabinet that corresponds to the 'TMS Documentation' Attachment folder.
        /// </summary>
        DocStorageTMSDocumentation = 7,

        /// <summary>
        /// The cabinet that corresponds to the 'TMS Invoice' Attachment folder.
        /// </summary>
        DocStorageTMSInvoice = 8,

        /// <summary>
        /// The cabinet that corresponds to the Vehicle Document folder.
        /// </summary>
        VehicleCabinet = 9,

        /// <summary>
        /// The cabinet that represents the Driver Document folder.
        /// </summary>
        DriverCabinet = 10,

        /// <summary>
        /// The cabinet that represents the Customer Document folder.
        /// </summary>
        CustomerCabinet = 11,

        /// <summary>
        /// The cabinet that represents the Supplier Document folder.
        /// </summary>
        SupplierCabinet = 12,

        /// <summary>
        /// The cabinet that represents the Supplier Invoice Document folder.
        /// </summary>
        SupplierInvoiceCabinet = 13,

        /// <summary>
        /// The cabinet that represents the Location Document folder.
        /// </summary>
        LocationCabinet = 14,

        /// <summary>
        /// The cabinet that represents the Staff Document folder.
        /// </summary>
        StaffCabinet = 15,

        /// <summary>
        /// The cabinet that represents the Staff Expense Document folder.
        /// </summary>
        StaffExpenseCabinet = 16,

        /// <summary>
        /// The cabinet that corresponds to the 'Quotation Invoices' Attachment folder.
        /// </summary>
        DocStorageTMSQuotation = 17,

        /// <summary>
        /// The cabinet that corresponds to the 'Staff Compliance' Attachment folder.
        /// </summary>
        StaffComplianceCabinet = 18,

        // The names the job attachment screens use for the cabinets above.
        /// <summary>
        /// No cabinet chosen yet (UnKnown).
        /// </summary>
        None = UnKnown,

        /// <summary>
        /// The 'PODs' folder: proof-of-delivery files captured, stored and shown for a job.
        /// </summary>
        PODStore = DocStoragePODs,
        PODCapture = DocStoragePODs,
        JobProofs = DocStoragePODs,
        DocStoragePODsCabinet = DocStoragePODs,
        Pod = DocStoragePODs,
        Proof = DocStoragePODs,
        DriverProofDocument = DocStoragePODs,
        JobPODCabinet = DocStoragePODs,
        Driver = DocStoragePODs,

        /// <summary>
        /// The 'Attachments' folder: other files attached to a job.
        /// </summary>
        Attachments = DocStorageAttachments,
        DocStorageJobAttachmentsCabinet = DocStorageAttachments,
        JobFile = DocStorageAttachments,
        Documents = DocStorageAttachments,
        Drivers = DocStorageAttachments,

        /// <summary>
        /// The 'Invoices' folder.
        /// </summary>
        Invoices = DocStorageInvoices,
        DocStorageInvoicesCabinet = DocStorageInvoices,

        DocStorageQuestionnairesCabinet = DocStorageQuestionnaires,
        DocStorageTmsDocumentsCabinet = DocStorageTMSDocumentation,
        DocStorageTmsInvoicesCabinet = DocStorageTMSInvoice,
        DocStorageVehicleCabinet = VehicleCabinet,
        DocStorageDriverCabinet = DriverCabinet,
        DocStorageCustomersCabinet = CustomerCabinet,
        DocStorageSubcontractorsCabinet = SupplierCabinet,
        DocStorageSubcontractorsInvoicesCabinet = SupplierInvoiceCabinet,
        DocStorageLocationCabinet = LocationCabinet,
        DocStorageStaffCabinet = StaffCabinet,
        DocStorageStaffExpenseCabinet = StaffExpenseCabinet
    }
}
