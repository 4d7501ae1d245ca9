#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference.IJobAttachmen" +
        "tService")]
    public interface IJobAttachmentService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/GetJobAttachments", ReplyAction="http://tempuri.org/IJobAttachmentService/GetJobAttachmentsResponse")]
        System.IAsyncResult BeginGetJobAttachments(string jobId, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndGetJobAttachments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/GetJobPODAttachmentById", ReplyAction="http://tempuri.org/IJobAttachmentService/GetJobPODAttachmentByIdResponse")]
        System.IAsyncResult BeginGetJobPODAttachmentById(long podImageId, System.AsyncCallback callback, object asyncState);
        
        string EndGetJobPODAttachmentById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/DeleteJobAttachment", ReplyAction="http://tempuri.org/IJobAttachmentService/DeleteJobAttachmentResponse")]
        System.IAsyncResult BeginDeleteJobAttachment(string compressedfilePreview, string jobId, int companyId, string userName, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobAttachment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/ToggleInternalState", ReplyAction="http://tempuri.org/IJobAttachmentService/ToggleInternalStateResponse")]
        System.IAsyncResult BeginToggleInternalState(string compressedFilePreview, System.AsyncCallback callback, object asyncState);
        
        void EndToggleInternalState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/CheckForJobAttachments", ReplyAction="http://tempuri.org/IJobAttachmentService/CheckForJobAttachmentsResponse")]
        System.IAsyncResult BeginCheckForJobAttachments(string jobId, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckForJobAttachments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/GetAttachementsForQuestionnaire", ReplyAction="http://tempuri.org/IJobAttachmentService/GetAttachementsForQuestionnaireResponse")]
        System.IAsyncResult BeginGetAttachementsForQuestionnaire(string responseGuid, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndGetAttachementsForQuestionnaire(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchJobAttachmentsForJob", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchJobAttachmentsForJobResponse")]
        System.IAsyncResult BeginFetchJobAttachmentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState);

        string EndFetchJobAttachmentsForJob(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchProofDocumentsForJob", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchProofDocumentsForJobResponse")]
        System.IAsyncResult BeginFetchProofDocumentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState);

        string EndFetchProofDocumentsForJob(System.IAsyncResult result);


        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchInvoicesForJob", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchInvoicesForJobResponse")]
        System.IAsyncResult BeginFetchInvoicesForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState);

        string EndFetchInvoicesForJob(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/CountJobAttachmentsForJob", ReplyAction = "http://tempuri.org/IJobAttachmentService/CountJobAttachmentsForJobResponse")]
        System.IAsyncResult BeginCountJobAttachmentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState);

        int EndCountJobAttachmentsForJob(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/CountProofDocumentsForJob", ReplyAction = "http://tempuri.org/IJobAttachmentService/CountProofDocumentsForJobResponse")]
        System.IAsyncResult BeginCountProofDocumentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState);

        int EndCountProofDocumentsForJob(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/CountInvoicesForJob", ReplyAction = "http://tempuri.org/IJobAttachmentService/CountInvoicesForJobResponse")]
        System.IAsyncResult BeginCountInvoicesForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState);

        int EndCountInvoicesForJob(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/FetchTMSDocumentationForJob", ReplyAction="http://tempuri.org/IJobAttachmentService/FetchTMSDocumentationForJobResponse")]
        System.IAsyncResult BeginFetchTMSDocumentationForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTMSDocumentationForJob(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/CountTMSDocumentationForJob", ReplyAction = "http://tempuri.org/IJobAttachmentService/CountTMSDocumentationForJobResponse")]
        System.IAsyncResult BeginCountTMSDocumentationForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState);

        int EndCountTMSDocumentationForJob(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/DeleteTMSDocumentationForJob", ReplyAction="http://tempuri.org/IJobAttachmentService/DeleteTMSDocumentationForJobResponse")]
        System.IAsyncResult BeginDeleteTMSDocumentationForJob(int companyId, string compressedfilePreview, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTMSDocumentationForJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/FetchTMSDocumentationDeletedItemCollection" +
            "", ReplyAction="http://tempuri.org/IJobAttachmentService/FetchTMSDocumentationDeletedItemCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchTMSDocumentationDeletedItemCollection(int companyId, string cabinet, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTMSDocumentationDeletedItemCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/TMSDocumentationHaulierAction", ReplyAction="http://tempuri.org/IJobAttachmentService/TMSDocumentationHaulierActionResponse")]
        System.IAsyncResult BeginTMSDocumentationHaulierAction(string compressedXml, System.AsyncCallback callback, object asyncState);
        
        void EndTMSDocumentationHaulierAction(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/TMSDocumentationDeleteAcknowledge", ReplyAction="http://tempuri.org/IJobAttachmentService/TMSDocumentationDeleteAcknowled" +
            "geResponse")]
        System.IAsyncResult BeginTMSDocumentationDeleteAcknowledge(long id, System.AsyncCallback callback, object asyncState);
        
        void EndTMSDocumentationDeleteAcknowledge(System.IAsyncResult result);


        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchInvoicesForInvoiceNumber", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchInvoicesForInvoiceNumberResponse")]
        System.IAsyncResult BeginFetchInvoicesForInvoiceNumber(string invoiceId, int companyId,long jobNumber, System.AsyncCallback callback, object asyncState);

        string EndFetchInvoicesForInvoiceNumber(System.IAsyncResult result);


        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/DeleteInvoicesForInvoiceNumber", ReplyAction = "http://tempuri.org/IJobAttachmentService/DeleteInvoicesForInvoiceNumberResponse")]
        System.IAsyncResult BeginDeleteInvoicesForInvoiceNumber(string invoiceId, int companyId, System.AsyncCallback callback, object asyncState);

        void EndDeleteInvoicesForInvoiceNumber(System.IAsyncResult result);


        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/CountInvoicesForInvoiceNumber", ReplyAction = "http://tempuri.org/IJobAttachmentService/CountInvoicesForInvoiceNumberResponse")]
        System.IAsyncResult BeginCountInvoicesForInvoiceNumber(string invoiceId, int companyId, System.AsyncCallback callback, object asyncState);

        int EndCountInvoicesForInvoiceNumber(System.IAsyncResult result);


        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchInvoiceMailMessage", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchInvoiceMailMessageResponse")]
        System.IAsyncResult BeginFetchInvoiceMailMessage(int companyId, long invoiceId, System.AsyncCallback callback, object asyncState);

        string EndFetchInvoiceMailMessage(System.IAsyncResult result);


        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/SendInvoiceMailMessage", ReplyAction = "http://tempuri.org/IJobAttachmentService/SendInvoiceMailMessageResponse")]
        System.IAsyncResult BeginSendInvoiceMailMessage(int companyId, string compressedXml, System.AsyncCallback callback, object asyncState);

        void EndSendInvoiceMailMessage(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchQuotesForQuoteNumber", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchQuotesForQuoteNumberResponse")]
        System.IAsyncResult BeginFetchQuotesForQuoteNumber(string quoteId, int companyId, long quoteNumber, System.AsyncCallback callback, object asyncState);

        string EndFetchQuotesForQuoteNumber(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/DeleteQuotesForQuoteNumber", ReplyAction = "http://tempuri.org/IJobAttachmentService/DeleteQuotesForQuoteNumberResponse")]
        System.IAsyncResult BeginDeleteQuotesForQuoteNumber(string quoteId, int companyId, System.AsyncCallback callback, object asyncState);

        void EndDeleteQuotesForQuoteNumber(System.IAsyncResult result);


        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/CountQuotesForQuoteNumber", ReplyAction = "http://tempuri.org/IJobAttachmentService/CountQuotesForQuoteNumberResponse")]
        System.IAsyncResult BeginCountQuotesForQuoteNumber(string invoiceId, int companyId, System.AsyncCallback callback, object asyncState);

        int EndCountQuotesForQuoteNumber(System.IAsyncResult result);


        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchQuoteMailMessage", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchQuoteMailMessageResponse")]
        System.IAsyncResult BeginFetchQuoteMailMessage(int companyId, long quoteId, System.AsyncCallback callback, object asyncState);

        string EndFetchQuoteMailMessage(System.IAsyncResult result);


        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/SendQuoteMailMessage", ReplyAction = "http://tempuri.org/IJobAttachmentService/SendQuoteMailMessageResponse")]
        System.IAsyncResult BeginSendQuoteMailMessage(int companyId, string compressedXml, System.AsyncCallback callback, object asyncState);

        void EndSendQuoteMailMessage(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/FetchCustomerDocuments", ReplyAction="http://tempuri.org/IJobAttachmentService/FetchCustomerDocumentsResponse")]
        System.IAsyncResult BeginFetchCustomerDocuments(int companyId, int customerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerDocuments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/FetchSupplierDocuments", ReplyAction="http://tempuri.org/IJobAttachmentService/FetchSupplierDocumentsResponse")]
        System.IAsyncResult BeginFetchSupplierDocuments(int companyId, int supplierId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSupplierDocuments(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchSupplierInvoiceDocuments", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchSupplierInvoiceDocumentsResponse")]
        System.IAsyncResult BeginFetchSupplierInvoiceDocuments(int companyId, int supplierId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);

        string EndFetchSupplierInvoiceDocuments(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchSupplierInvoiceDocumentsForRangeOfInvoices", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchSupplierInvoiceDocumentsForRangeOfInvoicesResponse")]
        System.IAsyncResult BeginFetchSupplierInvoiceDocumentsForRangeOfInvoices(int companyId, System.Collections.ObjectModel.ObservableCollection<string> invoiceNumberCollection, System.AsyncCallback callback, object asyncState);

        string EndFetchSupplierInvoiceDocumentsForRangeOfInvoices(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/FetchVehicleDocuments", ReplyAction="http://tempuri.org/IJobAttachmentService/FetchVehicleDocumentsResponse")]
        System.IAsyncResult BeginFetchVehicleDocuments(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleDocuments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/FetchDriverDocuments", ReplyAction="http://tempuri.org/IJobAttachmentService/FetchDriverDocumentsResponse")]
        System.IAsyncResult BeginFetchDriverDocuments(int companyId, long driverId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDocuments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/FetchLocationDocuments", ReplyAction="http://tempuri.org/IJobAttachmentService/FetchLocationDocumentsResponse")]
        System.IAsyncResult BeginFetchLocationDocuments(int companyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationDocuments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/FetchStaffDocuments", ReplyAction="http://tempuri.org/IJobAttachmentService/FetchStaffDocumentsResponse")]
        System.IAsyncResult BeginFetchStaffDocuments(int companyId, long staffId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffDocuments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/FetchStaffExpenseDocuments", ReplyAction="http://tempuri.org/IJobAttachmentService/FetchStaffExpenseDocumentsResponse")]
        System.IAsyncResult BeginFetchStaffExpenseDocuments(int companyId, string expenseId, long staffId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffExpenseDocuments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/DeleteDocumentById", ReplyAction="http://tempuri.org/IJobAttachmentService/DeleteDocumentByIdResponse")]
        System.IAsyncResult BeginDeleteDocumentById(string id, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDocumentById(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IJobAttachmentService/FetchComplianceDocument", ReplyAction = "http://tempuri.org/IJobAttachmentService/FetchComplianceDocumentResponse")]
        System.IAsyncResult BeginFetchComplianceDocument(int companyId, string documentGuid, long staffId, System.AsyncCallback callback, object asyncState);

        string EndFetchComplianceDocument(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobAttachmentService/EmailDocumentCollection", ReplyAction="http://tempuri.org/IJobAttachmentService/EmailDocumentCollectionResponse")]
        System.IAsyncResult BeginEmailDocumentCollection(int companyId, Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference.EmailDocumentRequest instance, System.AsyncCallback callback, object asyncState);
        
        string EndEmailDocumentCollection(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
