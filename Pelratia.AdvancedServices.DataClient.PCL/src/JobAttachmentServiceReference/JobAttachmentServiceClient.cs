namespace Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference {
    using System;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class JobAttachmentServiceClient : System.ServiceModel.ClientBase<IJobAttachmentService>, IJobAttachmentService {
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginGetJobAttachmentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndGetJobAttachmentsDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobAttachmentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginGetJobPODAttachmentByIdDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndGetJobPODAttachmentByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobPODAttachmentByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginDeleteJobAttachmentDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndDeleteJobAttachmentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobAttachmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginToggleInternalStateDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndToggleInternalStateDelegate;
        
        private System.Threading.SendOrPostCallback onToggleInternalStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginCheckForJobAttachmentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndCheckForJobAttachmentsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckForJobAttachmentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginGetAttachementsForQuestionnaireDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndGetAttachementsForQuestionnaireDelegate;
        
        private System.Threading.SendOrPostCallback onGetAttachementsForQuestionnaireCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchJobAttachmentsForJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchJobAttachmentsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobAttachmentsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchProofDocumentsForJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchProofDocumentsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchProofDocumentsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchInvoicesForJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchInvoicesForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInvoicesForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginCountJobAttachmentsForJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndCountJobAttachmentsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onCountJobAttachmentsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginCountProofDocumentsForJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndCountProofDocumentsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onCountProofDocumentsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginCountInvoicesForJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndCountInvoicesForJobDelegate;
        
        private System.Threading.SendOrPostCallback onCountInvoicesForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchTMSDocumentationForJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchTMSDocumentationForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTMSDocumentationForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginCountTMSDocumentationForJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndCountTMSDocumentationForJobDelegate;
        
        private System.Threading.SendOrPostCallback onCountTMSDocumentationForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginDeleteTMSDocumentationForJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndDeleteTMSDocumentationForJobDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTMSDocumentationForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchTMSDocumentationDeletedItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchTMSDocumentationDeletedItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTMSDocumentationDeletedItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginTMSDocumentationHaulierActionDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndTMSDocumentationHaulierActionDelegate;
        
        private System.Threading.SendOrPostCallback onTMSDocumentationHaulierActionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginTMSDocumentationDeleteAcknowledgeDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndTMSDocumentationDeleteAcknowledgeDelegate;
        
        private System.Threading.SendOrPostCallback onTMSDocumentationDeleteAcknowledgeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchInvoicesForInvoiceNumberDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchInvoicesForInvoiceNumberDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInvoicesForInvoiceNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginDeleteInvoicesForInvoiceNumberDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndDeleteInvoicesForInvoiceNumberDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInvoicesForInvoiceNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginCountInvoicesForInvoiceNumberDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndCountInvoicesForInvoiceNumberDelegate;
        
        private System.Threading.SendOrPostCallback onCountInvoicesForInvoiceNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchInvoiceMailMessageDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchInvoiceMailMessageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInvoiceMailMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginSendInvoiceMailMessageDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndSendInvoiceMailMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSendInvoiceMailMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchQuotesForQuoteNumberDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchQuotesForQuoteNumberDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuotesForQuoteNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginDeleteQuotesForQuoteNumberDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndDeleteQuotesForQuoteNumberDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteQuotesForQuoteNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginCountQuotesForQuoteNumberDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndCountQuotesForQuoteNumberDelegate;
        
        private System.Threading.SendOrPostCallback onCountQuotesForQuoteNumberCompletedDelegate;

        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchQuoteMailMessageDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchQuoteMailMessageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuoteMailMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginSendQuoteMailMessageDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndSendQuoteMailMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSendQuoteMailMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchCustomerDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchCustomerDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchSupplierDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchSupplierDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSupplierDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchSupplierInvoiceDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchSupplierInvoiceDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSupplierInvoiceDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchSupplierInvoiceDocumentsForRangeOfInvoicesDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchSupplierInvoiceDocumentsForRangeOfInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSupplierInvoiceDocumentsForRangeOfInvoicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchVehicleDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchVehicleDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchDriverDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchDriverDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchLocationDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchLocationDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchStaffDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchStaffDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchStaffExpenseDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchStaffExpenseDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffExpenseDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginDeleteDocumentByIdDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndDeleteDocumentByIdDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDocumentByIdCompletedDelegate;

        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginFetchComplianceDocumentDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndFetchComplianceDocumentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchComplianceDocumentCompletedDelegate;

        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginEmailDocumentCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndEmailDocumentCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onEmailDocumentCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public JobAttachmentServiceClient() {
        }
        
        public JobAttachmentServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetJobAttachmentsCompletedEventArgs> GetJobAttachmentsCompleted;
        
        public event System.EventHandler<GetJobPODAttachmentByIdCompletedEventArgs> GetJobPODAttachmentByIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobAttachmentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ToggleInternalStateCompleted;
        
        public event System.EventHandler<CheckForJobAttachmentsCompletedEventArgs> CheckForJobAttachmentsCompleted;
        
        public event System.EventHandler<GetAttachementsForQuestionnaireCompletedEventArgs> GetAttachementsForQuestionnaireCompleted;
        
        public event System.EventHandler<FetchJobAttachmentsForJobCompletedEventArgs> FetchJobAttachmentsForJobCompleted;
        
        public event System.EventHandler<FetchProofDocumentsForJobCompletedEventArgs> FetchProofDocumentsForJobCompleted;
        
        public event System.EventHandler<FetchInvoicesForJobCompletedEventArgs> FetchInvoicesForJobCompleted;
        
        public event System.EventHandler<CountJobAttachmentsForJobCompletedEventArgs> CountJobAttachmentsForJobCompleted;
        
        public event System.EventHandler<CountProofDocumentsForJobCompletedEventArgs> CountProofDocumentsForJobCompleted;
        
        public event System.EventHandler<CountInvoicesForJobCompletedEventArgs> CountInvoicesForJobCompleted;
        
        public event System.EventHandler<FetchTMSDocumentationForJobCompletedEventArgs> FetchTMSDocumentationForJobCompleted;
        
        public event System.EventHandler<CountTMSDocumentationForJobCompletedEventArgs> CountTMSDocumentationForJobCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTMSDocumentationForJobCompleted;
        
        public event System.EventHandler<FetchTMSDocumentationDeletedItemCollectionCompletedEventArgs> FetchTMSDocumentationDeletedItemCollectionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> TMSDocumentationHaulierActionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> TMSDocumentationDeleteAcknowledgeCompleted;
        
        public event System.EventHandler<FetchInvoicesForInvoiceNumberCompletedEventArgs> FetchInvoicesForInvoiceNumberCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteInvoicesForInvoiceNumberCompleted;
        
        public event System.EventHandler<CountInvoicesForInvoiceNumberCompletedEventArgs> CountInvoicesForInvoiceNumberCompleted;
        
        public event System.EventHandler<FetchInvoiceMailMessageCompletedEventArgs> FetchInvoiceMailMessageCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendInvoiceMailMessageCompleted;
        
        public event System.EventHandler<FetchQuotesForQuoteNumberCompletedEventArgs> FetchQuotesForQuoteNumberCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteQuotesForQuoteNumberCompleted;
        
        public event System.EventHandler<CountQuotesForQuoteNumberCompletedEventArgs> CountQuotesForQuoteNumberCompleted;
        
        public event System.EventHandler<FetchQuoteMailMessageCompletedEventArgs> FetchQuoteMailMessageCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendQuoteMailMessageCompleted;
        
        public event System.EventHandler<FetchCustomerDocumentsCompletedEventArgs> FetchCustomerDocumentsCompleted;
        
        public event System.EventHandler<FetchSupplierDocumentsCompletedEventArgs> FetchSupplierDocumentsCompleted;
        
        public event System.EventHandler<FetchSupplierInvoiceDocumentsCompletedEventArgs> FetchSupplierInvoiceDocumentsCompleted;
        
        public event System.EventHandler<FetchSupplierInvoiceDocumentsForRangeOfInvoicesCompletedEventArgs> FetchSupplierInvoiceDocumentsForRangeOfInvoicesCompleted;
        
        public event System.EventHandler<FetchVehicleDocumentsCompletedEventArgs> FetchVehicleDocumentsCompleted;
        
        public event System.EventHandler<FetchDriverDocumentsCompletedEventArgs> FetchDriverDocumentsCompleted;
        
        public event System.EventHandler<FetchLocationDocumentsCompletedEventArgs> FetchLocationDocumentsCompleted;

        public event System.EventHandler<FetchStaffDocumentsCompletedEventArgs> FetchStaffDocumentsCompleted;
        
        public event System.EventHandler<FetchStaffExpenseDocumentsCompletedEventArgs> FetchStaffExpenseDocumentsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDocumentByIdCompleted;

        public event System.EventHandler<FetchComplianceDocumentCompletedEventArgs> FetchComplianceDocumentCompleted;

        public event System.EventHandler<EmailDocumentCollectionCompletedEventArgs> EmailDocumentCollectionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginGetJobAttachments(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobAttachments(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndGetJobAttachments(System.IAsyncResult result) {
            return base.Channel.EndGetJobAttachments(result);
        }
        
        private System.IAsyncResult OnBeginGetJobAttachments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginGetJobAttachments(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndGetJobAttachments(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndGetJobAttachments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJobAttachmentsCompleted(object state) {
            if ((this.GetJobAttachmentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobAttachmentsCompleted(this, new GetJobAttachmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobAttachmentsAsync(string jobId, int companyId) {
            this.GetJobAttachmentsAsync(jobId, companyId, null);
        }
        
        public void GetJobAttachmentsAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginGetJobAttachmentsDelegate == null)) {
                this.onBeginGetJobAttachmentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginGetJobAttachments);
            }
            if ((this.onEndGetJobAttachmentsDelegate == null)) {
                this.onEndGetJobAttachmentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndGetJobAttachments);
            }
            if ((this.onGetJobAttachmentsCompletedDelegate == null)) {
                this.onGetJobAttachmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobAttachmentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetJobAttachmentsDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndGetJobAttachmentsDelegate, this.onGetJobAttachmentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginGetJobPODAttachmentById(long podImageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobPODAttachmentById(podImageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndGetJobPODAttachmentById(System.IAsyncResult result) {
            return base.Channel.EndGetJobPODAttachmentById(result);
        }
        
        private System.IAsyncResult OnBeginGetJobPODAttachmentById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long podImageId = ((long)(inValues[0]));
            return ((IJobAttachmentService)(this)).BeginGetJobPODAttachmentById(podImageId, callback, asyncState);
        }
        
        private object[] OnEndGetJobPODAttachmentById(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndGetJobPODAttachmentById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJobPODAttachmentByIdCompleted(object state) {
            if ((this.GetJobPODAttachmentByIdCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobPODAttachmentByIdCompleted(this, new GetJobPODAttachmentByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobPODAttachmentByIdAsync(long podImageId) {
            this.GetJobPODAttachmentByIdAsync(podImageId, null);
        }
        
        public void GetJobPODAttachmentByIdAsync(long podImageId, object userState) {
            if ((this.onBeginGetJobPODAttachmentByIdDelegate == null)) {
                this.onBeginGetJobPODAttachmentByIdDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginGetJobPODAttachmentById);
            }
            if ((this.onEndGetJobPODAttachmentByIdDelegate == null)) {
                this.onEndGetJobPODAttachmentByIdDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndGetJobPODAttachmentById);
            }
            if ((this.onGetJobPODAttachmentByIdCompletedDelegate == null)) {
                this.onGetJobPODAttachmentByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobPODAttachmentByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetJobPODAttachmentByIdDelegate, new object[] {
                        podImageId}, this.onEndGetJobPODAttachmentByIdDelegate, this.onGetJobPODAttachmentByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginDeleteJobAttachment(string compressedfilePreview, string jobId, int companyId, string userName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobAttachment(compressedfilePreview, jobId, companyId, userName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndDeleteJobAttachment(System.IAsyncResult result) {
            base.Channel.EndDeleteJobAttachment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteJobAttachment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string compressedfilePreview = ((string)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            int companyId = ((int)(inValues[2]));
            string userName = ((string)(inValues[3]));
            return ((IJobAttachmentService)(this)).BeginDeleteJobAttachment(compressedfilePreview, jobId, companyId, userName, callback, asyncState);
        }
        
        private object[] OnEndDeleteJobAttachment(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndDeleteJobAttachment(result);
            return null;
        }
        
        private void OnDeleteJobAttachmentCompleted(object state) {
            if ((this.DeleteJobAttachmentCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJobAttachmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteJobAttachmentAsync(string compressedfilePreview, string jobId, int companyId, string userName) {
            this.DeleteJobAttachmentAsync(compressedfilePreview, jobId, companyId, userName, null);
        }
        
        public void DeleteJobAttachmentAsync(string compressedfilePreview, string jobId, int companyId, string userName, object userState) {
            if ((this.onBeginDeleteJobAttachmentDelegate == null)) {
                this.onBeginDeleteJobAttachmentDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginDeleteJobAttachment);
            }
            if ((this.onEndDeleteJobAttachmentDelegate == null)) {
                this.onEndDeleteJobAttachmentDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndDeleteJobAttachment);
            }
            if ((this.onDeleteJobAttachmentCompletedDelegate == null)) {
                this.onDeleteJobAttachmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobAttachmentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteJobAttachmentDelegate, new object[] {
                        compressedfilePreview,
                        jobId,
                        companyId,
                        userName}, this.onEndDeleteJobAttachmentDelegate, this.onDeleteJobAttachmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginToggleInternalState(string compressedFilePreview, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginToggleInternalState(compressedFilePreview, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndToggleInternalState(System.IAsyncResult result) {
            base.Channel.EndToggleInternalState(result);
        }
        
        private System.IAsyncResult OnBeginToggleInternalState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string compressedFilePreview = ((string)(inValues[0]));
            return ((IJobAttachmentService)(this)).BeginToggleInternalState(compressedFilePreview, callback, asyncState);
        }
        
        private object[] OnEndToggleInternalState(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndToggleInternalState(result);
            return null;
        }
        
        private void OnToggleInternalStateCompleted(object state) {
            if ((this.ToggleInternalStateCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.ToggleInternalStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ToggleInternalStateAsync(string compressedFilePreview) {
            this.ToggleInternalStateAsync(compressedFilePreview, null);
        }
        
        public void ToggleInternalStateAsync(string compressedFilePreview, object userState) {
            if ((this.onBeginToggleInternalStateDelegate == null)) {
                this.onBeginToggleInternalStateDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginToggleInternalState);
            }
            if ((this.onEndToggleInternalStateDelegate == null)) {
                this.onEndToggleInternalStateDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndToggleInternalState);
            }
            if ((this.onToggleInternalStateCompletedDelegate == null)) {
                this.onToggleInternalStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnToggleInternalStateCompleted);
            }
            base.InvokeAsync(this.onBeginToggleInternalStateDelegate, new object[] {
                        compressedFilePreview}, this.onEndToggleInternalStateDelegate, this.onToggleInternalStateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginCheckForJobAttachments(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckForJobAttachments(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IJobAttachmentService.EndCheckForJobAttachments(System.IAsyncResult result) {
            return base.Channel.EndCheckForJobAttachments(result);
        }
        
        private System.IAsyncResult OnBeginCheckForJobAttachments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginCheckForJobAttachments(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndCheckForJobAttachments(System.IAsyncResult result) {
            bool retVal = ((IJobAttachmentService)(this)).EndCheckForJobAttachments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckForJobAttachmentsCompleted(object state) {
            if ((this.CheckForJobAttachmentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckForJobAttachmentsCompleted(this, new CheckForJobAttachmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckForJobAttachmentsAsync(string jobId, int companyId) {
            this.CheckForJobAttachmentsAsync(jobId, companyId, null);
        }
        
        public void CheckForJobAttachmentsAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginCheckForJobAttachmentsDelegate == null)) {
                this.onBeginCheckForJobAttachmentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginCheckForJobAttachments);
            }
            if ((this.onEndCheckForJobAttachmentsDelegate == null)) {
                this.onEndCheckForJobAttachmentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndCheckForJobAttachments);
            }
            if ((this.onCheckForJobAttachmentsCompletedDelegate == null)) {
                this.onCheckForJobAttachmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckForJobAttachmentsCompleted);
            }
            base.InvokeAsync(this.onBeginCheckForJobAttachmentsDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndCheckForJobAttachmentsDelegate, this.onCheckForJobAttachmentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginGetAttachementsForQuestionnaire(string responseGuid, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAttachementsForQuestionnaire(responseGuid, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndGetAttachementsForQuestionnaire(System.IAsyncResult result) {
            return base.Channel.EndGetAttachementsForQuestionnaire(result);
        }
        
        private System.IAsyncResult OnBeginGetAttachementsForQuestionnaire(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string responseGuid = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginGetAttachementsForQuestionnaire(responseGuid, companyId, callback, asyncState);
        }
        
        private object[] OnEndGetAttachementsForQuestionnaire(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndGetAttachementsForQuestionnaire(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAttachementsForQuestionnaireCompleted(object state) {
            if ((this.GetAttachementsForQuestionnaireCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAttachementsForQuestionnaireCompleted(this, new GetAttachementsForQuestionnaireCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAttachementsForQuestionnaireAsync(string responseGuid, int companyId) {
            this.GetAttachementsForQuestionnaireAsync(responseGuid, companyId, null);
        }
        
        public void GetAttachementsForQuestionnaireAsync(string responseGuid, int companyId, object userState) {
            if ((this.onBeginGetAttachementsForQuestionnaireDelegate == null)) {
                this.onBeginGetAttachementsForQuestionnaireDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginGetAttachementsForQuestionnaire);
            }
            if ((this.onEndGetAttachementsForQuestionnaireDelegate == null)) {
                this.onEndGetAttachementsForQuestionnaireDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndGetAttachementsForQuestionnaire);
            }
            if ((this.onGetAttachementsForQuestionnaireCompletedDelegate == null)) {
                this.onGetAttachementsForQuestionnaireCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAttachementsForQuestionnaireCompleted);
            }
            base.InvokeAsync(this.onBeginGetAttachementsForQuestionnaireDelegate, new object[] {
                        responseGuid,
                        companyId}, this.onEndGetAttachementsForQuestionnaireDelegate, this.onGetAttachementsForQuestionnaireCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchJobAttachmentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobAttachmentsForJob(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchJobAttachmentsForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchJobAttachmentsForJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobAttachmentsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchJobAttachmentsForJob(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobAttachmentsForJob(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchJobAttachmentsForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobAttachmentsForJobCompleted(object state) {
            if ((this.FetchJobAttachmentsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobAttachmentsForJobCompleted(this, new FetchJobAttachmentsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobAttachmentsForJobAsync(string jobId, int companyId) {
            this.FetchJobAttachmentsForJobAsync(jobId, companyId, null);
        }
        
        public void FetchJobAttachmentsForJobAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginFetchJobAttachmentsForJobDelegate == null)) {
                this.onBeginFetchJobAttachmentsForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchJobAttachmentsForJob);
            }
            if ((this.onEndFetchJobAttachmentsForJobDelegate == null)) {
                this.onEndFetchJobAttachmentsForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchJobAttachmentsForJob);
            }
            if ((this.onFetchJobAttachmentsForJobCompletedDelegate == null)) {
                this.onFetchJobAttachmentsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobAttachmentsForJobCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobAttachmentsForJobDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndFetchJobAttachmentsForJobDelegate, this.onFetchJobAttachmentsForJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchProofDocumentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchProofDocumentsForJob(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchProofDocumentsForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchProofDocumentsForJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchProofDocumentsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchProofDocumentsForJob(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchProofDocumentsForJob(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchProofDocumentsForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchProofDocumentsForJobCompleted(object state) {
            if ((this.FetchProofDocumentsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchProofDocumentsForJobCompleted(this, new FetchProofDocumentsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchProofDocumentsForJobAsync(string jobId, int companyId) {
            this.FetchProofDocumentsForJobAsync(jobId, companyId, null);
        }
        
        public void FetchProofDocumentsForJobAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginFetchProofDocumentsForJobDelegate == null)) {
                this.onBeginFetchProofDocumentsForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchProofDocumentsForJob);
            }
            if ((this.onEndFetchProofDocumentsForJobDelegate == null)) {
                this.onEndFetchProofDocumentsForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchProofDocumentsForJob);
            }
            if ((this.onFetchProofDocumentsForJobCompletedDelegate == null)) {
                this.onFetchProofDocumentsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchProofDocumentsForJobCompleted);
            }
            base.InvokeAsync(this.onBeginFetchProofDocumentsForJobDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndFetchProofDocumentsForJobDelegate, this.onFetchProofDocumentsForJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchInvoicesForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchInvoicesForJob(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchInvoicesForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchInvoicesForJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchInvoicesForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchInvoicesForJob(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchInvoicesForJob(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchInvoicesForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchInvoicesForJobCompleted(object state) {
            if ((this.FetchInvoicesForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchInvoicesForJobCompleted(this, new FetchInvoicesForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchInvoicesForJobAsync(string jobId, int companyId) {
            this.FetchInvoicesForJobAsync(jobId, companyId, null);
        }
        
        public void FetchInvoicesForJobAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginFetchInvoicesForJobDelegate == null)) {
                this.onBeginFetchInvoicesForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchInvoicesForJob);
            }
            if ((this.onEndFetchInvoicesForJobDelegate == null)) {
                this.onEndFetchInvoicesForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchInvoicesForJob);
            }
            if ((this.onFetchInvoicesForJobCompletedDelegate == null)) {
                this.onFetchInvoicesForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInvoicesForJobCompleted);
            }
            base.InvokeAsync(this.onBeginFetchInvoicesForJobDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndFetchInvoicesForJobDelegate, this.onFetchInvoicesForJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginCountJobAttachmentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountJobAttachmentsForJob(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IJobAttachmentService.EndCountJobAttachmentsForJob(System.IAsyncResult result) {
            return base.Channel.EndCountJobAttachmentsForJob(result);
        }
        
        private System.IAsyncResult OnBeginCountJobAttachmentsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginCountJobAttachmentsForJob(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndCountJobAttachmentsForJob(System.IAsyncResult result) {
            int retVal = ((IJobAttachmentService)(this)).EndCountJobAttachmentsForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCountJobAttachmentsForJobCompleted(object state) {
            if ((this.CountJobAttachmentsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.CountJobAttachmentsForJobCompleted(this, new CountJobAttachmentsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountJobAttachmentsForJobAsync(string jobId, int companyId) {
            this.CountJobAttachmentsForJobAsync(jobId, companyId, null);
        }
        
        public void CountJobAttachmentsForJobAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginCountJobAttachmentsForJobDelegate == null)) {
                this.onBeginCountJobAttachmentsForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginCountJobAttachmentsForJob);
            }
            if ((this.onEndCountJobAttachmentsForJobDelegate == null)) {
                this.onEndCountJobAttachmentsForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndCountJobAttachmentsForJob);
            }
            if ((this.onCountJobAttachmentsForJobCompletedDelegate == null)) {
                this.onCountJobAttachmentsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountJobAttachmentsForJobCompleted);
            }
            base.InvokeAsync(this.onBeginCountJobAttachmentsForJobDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndCountJobAttachmentsForJobDelegate, this.onCountJobAttachmentsForJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginCountProofDocumentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountProofDocumentsForJob(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IJobAttachmentService.EndCountProofDocumentsForJob(System.IAsyncResult result) {
            return base.Channel.EndCountProofDocumentsForJob(result);
        }
        
        private System.IAsyncResult OnBeginCountProofDocumentsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginCountProofDocumentsForJob(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndCountProofDocumentsForJob(System.IAsyncResult result) {
            int retVal = ((IJobAttachmentService)(this)).EndCountProofDocumentsForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCountProofDocumentsForJobCompleted(object state) {
            if ((this.CountProofDocumentsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.CountProofDocumentsForJobCompleted(this, new CountProofDocumentsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountProofDocumentsForJobAsync(string jobId, int companyId) {
            this.CountProofDocumentsForJobAsync(jobId, companyId, null);
        }
        
        public void CountProofDocumentsForJobAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginCountProofDocumentsForJobDelegate == null)) {
                this.onBeginCountProofDocumentsForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginCountProofDocumentsForJob);
            }
            if ((this.onEndCountProofDocumentsForJobDelegate == null)) {
                this.onEndCountProofDocumentsForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndCountProofDocumentsForJob);
            }
            if ((this.onCountProofDocumentsForJobCompletedDelegate == null)) {
                this.onCountProofDocumentsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountProofDocumentsForJobCompleted);
            }
            base.InvokeAsync(this.onBeginCountProofDocumentsForJobDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndCountProofDocumentsForJobDelegate, this.onCountProofDocumentsForJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginCountInvoicesForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountInvoicesForJob(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IJobAttachmentService.EndCountInvoicesForJob(System.IAsyncResult result) {
            return base.Channel.EndCountInvoicesForJob(result);
        }
        
        private System.IAsyncResult OnBeginCountInvoicesForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginCountInvoicesForJob(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndCountInvoicesForJob(System.IAsyncResult result) {
            int retVal = ((IJobAttachmentService)(this)).EndCountInvoicesForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCountInvoicesForJobCompleted(object state) {
            if ((this.CountInvoicesForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.CountInvoicesForJobCompleted(this, new CountInvoicesForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountInvoicesForJobAsync(string jobId, int companyId) {
            this.CountInvoicesForJobAsync(jobId, companyId, null);
        }
        
        public void CountInvoicesForJobAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginCountInvoicesForJobDelegate == null)) {
                this.onBeginCountInvoicesForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginCountInvoicesForJob);
            }
            if ((this.onEndCountInvoicesForJobDelegate == null)) {
                this.onEndCountInvoicesForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndCountInvoicesForJob);
            }
            if ((this.onCountInvoicesForJobCompletedDelegate == null)) {
                this.onCountInvoicesForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountInvoicesForJobCompleted);
            }
            base.InvokeAsync(this.onBeginCountInvoicesForJobDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndCountInvoicesForJobDelegate, this.onCountInvoicesForJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchTMSDocumentationForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTMSDocumentationForJob(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchTMSDocumentationForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchTMSDocumentationForJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchTMSDocumentationForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchTMSDocumentationForJob(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTMSDocumentationForJob(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchTMSDocumentationForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTMSDocumentationForJobCompleted(object state) {
            if ((this.FetchTMSDocumentationForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTMSDocumentationForJobCompleted(this, new FetchTMSDocumentationForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTMSDocumentationForJobAsync(string jobId, int companyId) {
            this.FetchTMSDocumentationForJobAsync(jobId, companyId, null);
        }
        
        public void FetchTMSDocumentationForJobAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginFetchTMSDocumentationForJobDelegate == null)) {
                this.onBeginFetchTMSDocumentationForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchTMSDocumentationForJob);
            }
            if ((this.onEndFetchTMSDocumentationForJobDelegate == null)) {
                this.onEndFetchTMSDocumentationForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchTMSDocumentationForJob);
            }
            if ((this.onFetchTMSDocumentationForJobCompletedDelegate == null)) {
                this.onFetchTMSDocumentationForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTMSDocumentationForJobCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTMSDocumentationForJobDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndFetchTMSDocumentationForJobDelegate, this.onFetchTMSDocumentationForJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginCountTMSDocumentationForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountTMSDocumentationForJob(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IJobAttachmentService.EndCountTMSDocumentationForJob(System.IAsyncResult result) {
            return base.Channel.EndCountTMSDocumentationForJob(result);
        }
        
        private System.IAsyncResult OnBeginCountTMSDocumentationForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginCountTMSDocumentationForJob(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndCountTMSDocumentationForJob(System.IAsyncResult result) {
            int retVal = ((IJobAttachmentService)(this)).EndCountTMSDocumentationForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCountTMSDocumentationForJobCompleted(object state) {
            if ((this.CountTMSDocumentationForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.CountTMSDocumentationForJobCompleted(this, new CountTMSDocumentationForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountTMSDocumentationForJobAsync(string jobId, int companyId) {
            this.CountTMSDocumentationForJobAsync(jobId, companyId, null);
        }
        
        public void CountTMSDocumentationForJobAsync(string jobId, int companyId, object userState) {
            if ((this.onBeginCountTMSDocumentationForJobDelegate == null)) {
                this.onBeginCountTMSDocumentationForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginCountTMSDocumentationForJob);
            }
            if ((this.onEndCountTMSDocumentationForJobDelegate == null)) {
                this.onEndCountTMSDocumentationForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndCountTMSDocumentationForJob);
            }
            if ((this.onCountTMSDocumentationForJobCompletedDelegate == null)) {
                this.onCountTMSDocumentationForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountTMSDocumentationForJobCompleted);
            }
            base.InvokeAsync(this.onBeginCountTMSDocumentationForJobDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndCountTMSDocumentationForJobDelegate, this.onCountTMSDocumentationForJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginDeleteTMSDocumentationForJob(int companyId, string compressedfilePreview, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTMSDocumentationForJob(companyId, compressedfilePreview, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndDeleteTMSDocumentationForJob(System.IAsyncResult result) {
            base.Channel.EndDeleteTMSDocumentationForJob(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTMSDocumentationForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string compressedfilePreview = ((string)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginDeleteTMSDocumentationForJob(companyId, compressedfilePreview, callback, asyncState);
        }
        
        private object[] OnEndDeleteTMSDocumentationForJob(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndDeleteTMSDocumentationForJob(result);
            return null;
        }
        
        private void OnDeleteTMSDocumentationForJobCompleted(object state) {
            if ((this.DeleteTMSDocumentationForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTMSDocumentationForJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTMSDocumentationForJobAsync(int companyId, string compressedfilePreview) {
            this.DeleteTMSDocumentationForJobAsync(companyId, compressedfilePreview, null);
        }
        
        public void DeleteTMSDocumentationForJobAsync(int companyId, string compressedfilePreview, object userState) {
            if ((this.onBeginDeleteTMSDocumentationForJobDelegate == null)) {
                this.onBeginDeleteTMSDocumentationForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginDeleteTMSDocumentationForJob);
            }
            if ((this.onEndDeleteTMSDocumentationForJobDelegate == null)) {
                this.onEndDeleteTMSDocumentationForJobDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndDeleteTMSDocumentationForJob);
            }
            if ((this.onDeleteTMSDocumentationForJobCompletedDelegate == null)) {
                this.onDeleteTMSDocumentationForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTMSDocumentationForJobCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTMSDocumentationForJobDelegate, new object[] {
                        companyId,
                        compressedfilePreview}, this.onEndDeleteTMSDocumentationForJobDelegate, this.onDeleteTMSDocumentationForJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchTMSDocumentationDeletedItemCollection(int companyId, string cabinet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTMSDocumentationDeletedItemCollection(companyId, cabinet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchTMSDocumentationDeletedItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTMSDocumentationDeletedItemCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchTMSDocumentationDeletedItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string cabinet = ((string)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchTMSDocumentationDeletedItemCollection(companyId, cabinet, callback, asyncState);
        }
        
        private object[] OnEndFetchTMSDocumentationDeletedItemCollection(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchTMSDocumentationDeletedItemCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTMSDocumentationDeletedItemCollectionCompleted(object state) {
            if ((this.FetchTMSDocumentationDeletedItemCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTMSDocumentationDeletedItemCollectionCompleted(this, new FetchTMSDocumentationDeletedItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTMSDocumentationDeletedItemCollectionAsync(int companyId, string cabinet) {
            this.FetchTMSDocumentationDeletedItemCollectionAsync(companyId, cabinet, null);
        }
        
        public void FetchTMSDocumentationDeletedItemCollectionAsync(int companyId, string cabinet, object userState) {
            if ((this.onBeginFetchTMSDocumentationDeletedItemCollectionDelegate == null)) {
                this.onBeginFetchTMSDocumentationDeletedItemCollectionDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchTMSDocumentationDeletedItemCollection);
            }
            if ((this.onEndFetchTMSDocumentationDeletedItemCollectionDelegate == null)) {
                this.onEndFetchTMSDocumentationDeletedItemCollectionDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchTMSDocumentationDeletedItemCollection);
            }
            if ((this.onFetchTMSDocumentationDeletedItemCollectionCompletedDelegate == null)) {
                this.onFetchTMSDocumentationDeletedItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTMSDocumentationDeletedItemCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTMSDocumentationDeletedItemCollectionDelegate, new object[] {
                        companyId,
                        cabinet}, this.onEndFetchTMSDocumentationDeletedItemCollectionDelegate, this.onFetchTMSDocumentationDeletedItemCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginTMSDocumentationHaulierAction(string compressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTMSDocumentationHaulierAction(compressedXml, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndTMSDocumentationHaulierAction(System.IAsyncResult result) {
            base.Channel.EndTMSDocumentationHaulierAction(result);
        }
        
        private System.IAsyncResult OnBeginTMSDocumentationHaulierAction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string compressedXml = ((string)(inValues[0]));
            return ((IJobAttachmentService)(this)).BeginTMSDocumentationHaulierAction(compressedXml, callback, asyncState);
        }
        
        private object[] OnEndTMSDocumentationHaulierAction(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndTMSDocumentationHaulierAction(result);
            return null;
        }
        
        private void OnTMSDocumentationHaulierActionCompleted(object state) {
            if ((this.TMSDocumentationHaulierActionCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.TMSDocumentationHaulierActionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TMSDocumentationHaulierActionAsync(string compressedXml) {
            this.TMSDocumentationHaulierActionAsync(compressedXml, null);
        }
        
        public void TMSDocumentationHaulierActionAsync(string compressedXml, object userState) {
            if ((this.onBeginTMSDocumentationHaulierActionDelegate == null)) {
                this.onBeginTMSDocumentationHaulierActionDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginTMSDocumentationHaulierAction);
            }
            if ((this.onEndTMSDocumentationHaulierActionDelegate == null)) {
                this.onEndTMSDocumentationHaulierActionDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndTMSDocumentationHaulierAction);
            }
            if ((this.onTMSDocumentationHaulierActionCompletedDelegate == null)) {
                this.onTMSDocumentationHaulierActionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTMSDocumentationHaulierActionCompleted);
            }
            base.InvokeAsync(this.onBeginTMSDocumentationHaulierActionDelegate, new object[] {
                        compressedXml}, this.onEndTMSDocumentationHaulierActionDelegate, this.onTMSDocumentationHaulierActionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginTMSDocumentationDeleteAcknowledge(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTMSDocumentationDeleteAcknowledge(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndTMSDocumentationDeleteAcknowledge(System.IAsyncResult result) {
            base.Channel.EndTMSDocumentationDeleteAcknowledge(result);
        }
        
        private System.IAsyncResult OnBeginTMSDocumentationDeleteAcknowledge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IJobAttachmentService)(this)).BeginTMSDocumentationDeleteAcknowledge(id, callback, asyncState);
        }
        
        private object[] OnEndTMSDocumentationDeleteAcknowledge(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndTMSDocumentationDeleteAcknowledge(result);
            return null;
        }
        
        private void OnTMSDocumentationDeleteAcknowledgeCompleted(object state) {
            if ((this.TMSDocumentationDeleteAcknowledgeCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.TMSDocumentationDeleteAcknowledgeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TMSDocumentationDeleteAcknowledgeAsync(long id) {
            this.TMSDocumentationDeleteAcknowledgeAsync(id, null);
        }
        
        public void TMSDocumentationDeleteAcknowledgeAsync(long id, object userState) {
            if ((this.onBeginTMSDocumentationDeleteAcknowledgeDelegate == null)) {
                this.onBeginTMSDocumentationDeleteAcknowledgeDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginTMSDocumentationDeleteAcknowledge);
            }
            if ((this.onEndTMSDocumentationDeleteAcknowledgeDelegate == null)) {
                this.onEndTMSDocumentationDeleteAcknowledgeDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndTMSDocumentationDeleteAcknowledge);
            }
            if ((this.onTMSDocumentationDeleteAcknowledgeCompletedDelegate == null)) {
                this.onTMSDocumentationDeleteAcknowledgeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTMSDocumentationDeleteAcknowledgeCompleted);
            }
            base.InvokeAsync(this.onBeginTMSDocumentationDeleteAcknowledgeDelegate, new object[] {
                        id}, this.onEndTMSDocumentationDeleteAcknowledgeDelegate, this.onTMSDocumentationDeleteAcknowledgeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchInvoicesForInvoiceNumber(string invoiceId, int companyId, long jobNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchInvoicesForInvoiceNumber(invoiceId, companyId, jobNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchInvoicesForInvoiceNumber(System.IAsyncResult result) {
            return base.Channel.EndFetchInvoicesForInvoiceNumber(result);
        }
        
        private System.IAsyncResult OnBeginFetchInvoicesForInvoiceNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            long jobNumber = ((long)(inValues[2]));
            return ((IJobAttachmentService)(this)).BeginFetchInvoicesForInvoiceNumber(invoiceId, companyId, jobNumber, callback, asyncState);
        }
        
        private object[] OnEndFetchInvoicesForInvoiceNumber(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchInvoicesForInvoiceNumber(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchInvoicesForInvoiceNumberCompleted(object state) {
            if ((this.FetchInvoicesForInvoiceNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchInvoicesForInvoiceNumberCompleted(this, new FetchInvoicesForInvoiceNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchInvoicesForInvoiceNumberAsync(string invoiceId, int companyId, long jobNumber) {
            this.FetchInvoicesForInvoiceNumberAsync(invoiceId, companyId, jobNumber, null);
        }
        
        public void FetchInvoicesForInvoiceNumberAsync(string invoiceId, int companyId, long jobNumber, object userState) {
            if ((this.onBeginFetchInvoicesForInvoiceNumberDelegate == null)) {
                this.onBeginFetchInvoicesForInvoiceNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchInvoicesForInvoiceNumber);
            }
            if ((this.onEndFetchInvoicesForInvoiceNumberDelegate == null)) {
                this.onEndFetchInvoicesForInvoiceNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchInvoicesForInvoiceNumber);
            }
            if ((this.onFetchInvoicesForInvoiceNumberCompletedDelegate == null)) {
                this.onFetchInvoicesForInvoiceNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInvoicesForInvoiceNumberCompleted);
            }
            base.InvokeAsync(this.onBeginFetchInvoicesForInvoiceNumberDelegate, new object[] {
                        invoiceId,
                        companyId,
                        jobNumber}, this.onEndFetchInvoicesForInvoiceNumberDelegate, this.onFetchInvoicesForInvoiceNumberCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginDeleteInvoicesForInvoiceNumber(string invoiceId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvoicesForInvoiceNumber(invoiceId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndDeleteInvoicesForInvoiceNumber(System.IAsyncResult result) {
            base.Channel.EndDeleteInvoicesForInvoiceNumber(result);
        }

        private System.IAsyncResult OnBeginDeleteInvoicesForInvoiceNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginDeleteInvoicesForInvoiceNumber(invoiceId, companyId, callback, asyncState);
        }
        
        private object[] OnEndDeleteInvoicesForInvoiceNumber(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndDeleteInvoicesForInvoiceNumber(result);
            return null;
        }
        
        private void OnDeleteInvoicesForInvoiceNumberCompleted(object state) {
            if ((this.DeleteInvoicesForInvoiceNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvoicesForInvoiceNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteInvoicesForInvoiceNumberAsync(string invoiceId, int companyId) {
            this.DeleteInvoicesForInvoiceNumberAsync(invoiceId, companyId, null);
        }
        
        public void DeleteInvoicesForInvoiceNumberAsync(string invoiceId, int companyId, object userState) {
            if ((this.onBeginDeleteInvoicesForInvoiceNumberDelegate == null)) {
                this.onBeginDeleteInvoicesForInvoiceNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginDeleteInvoicesForInvoiceNumber);
            }
            if ((this.onEndDeleteInvoicesForInvoiceNumberDelegate == null)) {
                this.onEndDeleteInvoicesForInvoiceNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndDeleteInvoicesForInvoiceNumber);
            }
            if ((this.onDeleteInvoicesForInvoiceNumberCompletedDelegate == null)) {
                this.onDeleteInvoicesForInvoiceNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvoicesForInvoiceNumberCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteInvoicesForInvoiceNumberDelegate, new object[] {
                        invoiceId,
                        companyId}, this.onEndDeleteInvoicesForInvoiceNumberDelegate, this.onDeleteInvoicesForInvoiceNumberCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginCountInvoicesForInvoiceNumber(string invoiceId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountInvoicesForInvoiceNumber(invoiceId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IJobAttachmentService.EndCountInvoicesForInvoiceNumber(System.IAsyncResult result) {
            return base.Channel.EndCountInvoicesForInvoiceNumber(result);
        }
        
        private System.IAsyncResult OnBeginCountInvoicesForInvoiceNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginCountInvoicesForInvoiceNumber(invoiceId, companyId, callback, asyncState);
        }
        
        private object[] OnEndCountInvoicesForInvoiceNumber(System.IAsyncResult result) {
            int retVal = ((IJobAttachmentService)(this)).EndCountInvoicesForInvoiceNumber(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCountInvoicesForInvoiceNumberCompleted(object state) {
            if ((this.CountInvoicesForInvoiceNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.CountInvoicesForInvoiceNumberCompleted(this, new CountInvoicesForInvoiceNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountInvoicesForInvoiceNumberAsync(string invoiceId, int companyId) {
            this.CountInvoicesForInvoiceNumberAsync(invoiceId, companyId, null);
        }
        
        public void CountInvoicesForInvoiceNumberAsync(string invoiceId, int companyId, object userState) {
            if ((this.onBeginCountInvoicesForInvoiceNumberDelegate == null)) {
                this.onBeginCountInvoicesForInvoiceNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginCountInvoicesForInvoiceNumber);
            }
            if ((this.onEndCountInvoicesForInvoiceNumberDelegate == null)) {
                this.onEndCountInvoicesForInvoiceNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndCountInvoicesForInvoiceNumber);
            }
            if ((this.onCountInvoicesForInvoiceNumberCompletedDelegate == null)) {
                this.onCountInvoicesForInvoiceNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountInvoicesForInvoiceNumberCompleted);
            }
            base.InvokeAsync(this.onBeginCountInvoicesForInvoiceNumberDelegate, new object[] {
                        invoiceId,
                        companyId}, this.onEndCountInvoicesForInvoiceNumberDelegate, this.onCountInvoicesForInvoiceNumberCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchInvoiceMailMessage(int companyId, long invoiceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchInvoiceMailMessage(companyId, invoiceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchInvoiceMailMessage(System.IAsyncResult result) {
            return base.Channel.EndFetchInvoiceMailMessage(result);
        }
        
        private System.IAsyncResult OnBeginFetchInvoiceMailMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long invoiceId = ((long)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchInvoiceMailMessage(companyId, invoiceId, callback, asyncState);
        }
        
        private object[] OnEndFetchInvoiceMailMessage(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchInvoiceMailMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchInvoiceMailMessageCompleted(object state) {
            if ((this.FetchInvoiceMailMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchInvoiceMailMessageCompleted(this, new FetchInvoiceMailMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchInvoiceMailMessageAsync(int companyId, long invoiceId) {
            this.FetchInvoiceMailMessageAsync(companyId, invoiceId, null);
        }
        
        public void FetchInvoiceMailMessageAsync(int companyId, long invoiceId, object userState) {
            if ((this.onBeginFetchInvoiceMailMessageDelegate == null)) {
                this.onBeginFetchInvoiceMailMessageDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchInvoiceMailMessage);
            }
            if ((this.onEndFetchInvoiceMailMessageDelegate == null)) {
                this.onEndFetchInvoiceMailMessageDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchInvoiceMailMessage);
            }
            if ((this.onFetchInvoiceMailMessageCompletedDelegate == null)) {
                this.onFetchInvoiceMailMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInvoiceMailMessageCompleted);
            }
            base.InvokeAsync(this.onBeginFetchInvoiceMailMessageDelegate, new object[] {
                        companyId,
                        invoiceId}, this.onEndFetchInvoiceMailMessageDelegate, this.onFetchInvoiceMailMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginSendInvoiceMailMessage(int companyId, string compressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendInvoiceMailMessage(companyId, compressedXml, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndSendInvoiceMailMessage(System.IAsyncResult result) {
            base.Channel.EndSendInvoiceMailMessage(result);
        }
        
        private System.IAsyncResult OnBeginSendInvoiceMailMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string compressedXml = ((string)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginSendInvoiceMailMessage(companyId, compressedXml, callback, asyncState);
        }
        
        private object[] OnEndSendInvoiceMailMessage(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndSendInvoiceMailMessage(result);
            return null;
        }
        
        private void OnSendInvoiceMailMessageCompleted(object state) {
            if ((this.SendInvoiceMailMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendInvoiceMailMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendInvoiceMailMessageAsync(int companyId, string compressedXml) {
            this.SendInvoiceMailMessageAsync(companyId, compressedXml, null);
        }
        
        public void SendInvoiceMailMessageAsync(int companyId, string compressedXml, object userState) {
            if ((this.onBeginSendInvoiceMailMessageDelegate == null)) {
                this.onBeginSendInvoiceMailMessageDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginSendInvoiceMailMessage);
            }
            if ((this.onEndSendInvoiceMailMessageDelegate == null)) {
                this.onEndSendInvoiceMailMessageDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndSendInvoiceMailMessage);
            }
            if ((this.onSendInvoiceMailMessageCompletedDelegate == null)) {
                this.onSendInvoiceMailMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendInvoiceMailMessageCompleted);
            }
            base.InvokeAsync(this.onBeginSendInvoiceMailMessageDelegate, new object[] {
                        companyId,
                        compressedXml}, this.onEndSendInvoiceMailMessageDelegate, this.onSendInvoiceMailMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchQuotesForQuoteNumber(string quoteId, int companyId, long quoteNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuotesForQuoteNumber(quoteId, companyId, quoteNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchQuotesForQuoteNumber(System.IAsyncResult result) {
            return base.Channel.EndFetchQuotesForQuoteNumber(result);
        }
        
        private System.IAsyncResult OnBeginFetchQuotesForQuoteNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string quoteId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            long quoteNumber = ((long)(inValues[2]));
            return ((IJobAttachmentService)(this)).BeginFetchQuotesForQuoteNumber(quoteId, companyId, quoteNumber, callback, asyncState);
        }
        
        private object[] OnEndFetchQuotesForQuoteNumber(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchQuotesForQuoteNumber(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuotesForQuoteNumberCompleted(object state) {
            if ((this.FetchQuotesForQuoteNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuotesForQuoteNumberCompleted(this, new FetchQuotesForQuoteNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuotesForQuoteNumberAsync(string quoteId, int companyId, long quoteNumber) {
            this.FetchQuotesForQuoteNumberAsync(quoteId, companyId, quoteNumber, null);
        }
        
        public void FetchQuotesForQuoteNumberAsync(string quoteId, int companyId, long quoteNumber, object userState) {
            if ((this.onBeginFetchQuotesForQuoteNumberDelegate == null)) {
                this.onBeginFetchQuotesForQuoteNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchQuotesForQuoteNumber);
            }
            if ((this.onEndFetchQuotesForQuoteNumberDelegate == null)) {
                this.onEndFetchQuotesForQuoteNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchQuotesForQuoteNumber);
            }
            if ((this.onFetchQuotesForQuoteNumberCompletedDelegate == null)) {
                this.onFetchQuotesForQuoteNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuotesForQuoteNumberCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQuotesForQuoteNumberDelegate, new object[] {
                        quoteId,
                        companyId,
                        quoteNumber}, this.onEndFetchQuotesForQuoteNumberDelegate, this.onFetchQuotesForQuoteNumberCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginDeleteQuotesForQuoteNumber(string quoteId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteQuotesForQuoteNumber(quoteId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndDeleteQuotesForQuoteNumber(System.IAsyncResult result) {
            base.Channel.EndDeleteQuotesForQuoteNumber(result);
        }
        
        private System.IAsyncResult OnBeginDeleteQuotesForQuoteNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string quoteId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginDeleteQuotesForQuoteNumber(quoteId, companyId, callback, asyncState);
        }
        
        private object[] OnEndDeleteQuotesForQuoteNumber(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndDeleteQuotesForQuoteNumber(result);
            return null;
        }
        
        private void OnDeleteQuotesForQuoteNumberCompleted(object state) {
            if ((this.DeleteQuotesForQuoteNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteQuotesForQuoteNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteQuotesForQuoteNumberAsync(string quoteId, int companyId) {
            this.DeleteQuotesForQuoteNumberAsync(quoteId, companyId, null);
        }
        
        public void DeleteQuotesForQuoteNumberAsync(string quoteId, int companyId, object userState) {
            if ((this.onBeginDeleteQuotesForQuoteNumberDelegate == null)) {
                this.onBeginDeleteQuotesForQuoteNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginDeleteQuotesForQuoteNumber);
            }
            if ((this.onEndDeleteQuotesForQuoteNumberDelegate == null)) {
                this.onEndDeleteQuotesForQuoteNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndDeleteQuotesForQuoteNumber);
            }
            if ((this.onDeleteQuotesForQuoteNumberCompletedDelegate == null)) {
                this.onDeleteQuotesForQuoteNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteQuotesForQuoteNumberCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteQuotesForQuoteNumberDelegate, new object[] {
                        quoteId,
                        companyId}, this.onEndDeleteQuotesForQuoteNumberDelegate, this.onDeleteQuotesForQuoteNumberCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginCountQuotesForQuoteNumber(string invoiceId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountQuotesForQuoteNumber(invoiceId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IJobAttachmentService.EndCountQuotesForQuoteNumber(System.IAsyncResult result) {
            return base.Channel.EndCountQuotesForQuoteNumber(result);
        }
        
        private System.IAsyncResult OnBeginCountQuotesForQuoteNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginCountQuotesForQuoteNumber(invoiceId, companyId, callback, asyncState);
        }
        
        private object[] OnEndCountQuotesForQuoteNumber(System.IAsyncResult result) {
            int retVal = ((IJobAttachmentService)(this)).EndCountQuotesForQuoteNumber(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCountQuotesForQuoteNumberCompleted(object state) {
            if ((this.CountQuotesForQuoteNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.CountQuotesForQuoteNumberCompleted(this, new CountQuotesForQuoteNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountQuotesForQuoteNumberAsync(string invoiceId, int companyId) {
            this.CountQuotesForQuoteNumberAsync(invoiceId, companyId, null);
        }
        
        public void CountQuotesForQuoteNumberAsync(string invoiceId, int companyId, object userState) {
            if ((this.onBeginCountQuotesForQuoteNumberDelegate == null)) {
                this.onBeginCountQuotesForQuoteNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginCountQuotesForQuoteNumber);
            }
            if ((this.onEndCountQuotesForQuoteNumberDelegate == null)) {
                this.onEndCountQuotesForQuoteNumberDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndCountQuotesForQuoteNumber);
            }
            if ((this.onCountQuotesForQuoteNumberCompletedDelegate == null)) {
                this.onCountQuotesForQuoteNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountQuotesForQuoteNumberCompleted);
            }
            base.InvokeAsync(this.onBeginCountQuotesForQuoteNumberDelegate, new object[] {
                        invoiceId,
                        companyId}, this.onEndCountQuotesForQuoteNumberDelegate, this.onCountQuotesForQuoteNumberCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchQuoteMailMessage(int companyId, long quoteId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuoteMailMessage(companyId, quoteId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchQuoteMailMessage(System.IAsyncResult result) {
            return base.Channel.EndFetchQuoteMailMessage(result);
        }
        
        private System.IAsyncResult OnBeginFetchQuoteMailMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long quoteId = ((long)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchQuoteMailMessage(companyId, quoteId, callback, asyncState);
        }
        
        private object[] OnEndFetchQuoteMailMessage(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchQuoteMailMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuoteMailMessageCompleted(object state) {
            if ((this.FetchQuoteMailMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuoteMailMessageCompleted(this, new FetchQuoteMailMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuoteMailMessageAsync(int companyId, long quoteId) {
            this.FetchQuoteMailMessageAsync(companyId, quoteId, null);
        }
        
        public void FetchQuoteMailMessageAsync(int companyId, long quoteId, object userState) {
            if ((this.onBeginFetchQuoteMailMessageDelegate == null)) {
                this.onBeginFetchQuoteMailMessageDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchQuoteMailMessage);
            }
            if ((this.onEndFetchQuoteMailMessageDelegate == null)) {
                this.onEndFetchQuoteMailMessageDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchQuoteMailMessage);
            }
            if ((this.onFetchQuoteMailMessageCompletedDelegate == null)) {
                this.onFetchQuoteMailMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuoteMailMessageCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQuoteMailMessageDelegate, new object[] {
                        companyId,
                        quoteId}, this.onEndFetchQuoteMailMessageDelegate, this.onFetchQuoteMailMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginSendQuoteMailMessage(int companyId, string compressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendQuoteMailMessage(companyId, compressedXml, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndSendQuoteMailMessage(System.IAsyncResult result) {
            base.Channel.EndSendQuoteMailMessage(result);
        }
        
        private System.IAsyncResult OnBeginSendQuoteMailMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string compressedXml = ((string)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginSendQuoteMailMessage(companyId, compressedXml, callback, asyncState);
        }
        
        private object[] OnEndSendQuoteMailMessage(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndSendQuoteMailMessage(result);
            return null;
        }
        
        private void OnSendQuoteMailMessageCompleted(object state) {
            if ((this.SendQuoteMailMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendQuoteMailMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendQuoteMailMessageAsync(int companyId, string compressedXml) {
            this.SendQuoteMailMessageAsync(companyId, compressedXml, null);
        }
        
        public void SendQuoteMailMessageAsync(int companyId, string compressedXml, object userState) {
            if ((this.onBeginSendQuoteMailMessageDelegate == null)) {
                this.onBeginSendQuoteMailMessageDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginSendQuoteMailMessage);
            }
            if ((this.onEndSendQuoteMailMessageDelegate == null)) {
                this.onEndSendQuoteMailMessageDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndSendQuoteMailMessage);
            }
            if ((this.onSendQuoteMailMessageCompletedDelegate == null)) {
                this.onSendQuoteMailMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendQuoteMailMessageCompleted);
            }
            base.InvokeAsync(this.onBeginSendQuoteMailMessageDelegate, new object[] {
                        companyId,
                        compressedXml}, this.onEndSendQuoteMailMessageDelegate, this.onSendQuoteMailMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchCustomerDocuments(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerDocuments(companyId, customerId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchCustomerDocuments(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerDocuments(result);
        }
        
        private System.IAsyncResult OnBeginFetchCustomerDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchCustomerDocuments(companyId, customerId, callback, asyncState);
        }
        
        private object[] OnEndFetchCustomerDocuments(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchCustomerDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCustomerDocumentsCompleted(object state) {
            if ((this.FetchCustomerDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerDocumentsCompleted(this, new FetchCustomerDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCustomerDocumentsAsync(int companyId, int customerId) {
            this.FetchCustomerDocumentsAsync(companyId, customerId, null);
        }
        
        public void FetchCustomerDocumentsAsync(int companyId, int customerId, object userState) {
            if ((this.onBeginFetchCustomerDocumentsDelegate == null)) {
                this.onBeginFetchCustomerDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchCustomerDocuments);
            }
            if ((this.onEndFetchCustomerDocumentsDelegate == null)) {
                this.onEndFetchCustomerDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchCustomerDocuments);
            }
            if ((this.onFetchCustomerDocumentsCompletedDelegate == null)) {
                this.onFetchCustomerDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCustomerDocumentsDelegate, new object[] {
                        companyId,
                        customerId}, this.onEndFetchCustomerDocumentsDelegate, this.onFetchCustomerDocumentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchSupplierDocuments(int companyId, int supplierId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSupplierDocuments(companyId, supplierId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchSupplierDocuments(System.IAsyncResult result) {
            return base.Channel.EndFetchSupplierDocuments(result);
        }
        
        private System.IAsyncResult OnBeginFetchSupplierDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int supplierId = ((int)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchSupplierDocuments(companyId, supplierId, callback, asyncState);
        }
        
        private object[] OnEndFetchSupplierDocuments(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchSupplierDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchSupplierDocumentsCompleted(object state) {
            if ((this.FetchSupplierDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSupplierDocumentsCompleted(this, new FetchSupplierDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSupplierDocumentsAsync(int companyId, int supplierId) {
            this.FetchSupplierDocumentsAsync(companyId, supplierId, null);
        }
        
        public void FetchSupplierDocumentsAsync(int companyId, int supplierId, object userState) {
            if ((this.onBeginFetchSupplierDocumentsDelegate == null)) {
                this.onBeginFetchSupplierDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchSupplierDocuments);
            }
            if ((this.onEndFetchSupplierDocumentsDelegate == null)) {
                this.onEndFetchSupplierDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchSupplierDocuments);
            }
            if ((this.onFetchSupplierDocumentsCompletedDelegate == null)) {
                this.onFetchSupplierDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSupplierDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSupplierDocumentsDelegate, new object[] {
                        companyId,
                        supplierId}, this.onEndFetchSupplierDocumentsDelegate, this.onFetchSupplierDocumentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchSupplierInvoiceDocuments(int companyId, int supplierId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSupplierInvoiceDocuments(companyId, supplierId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchSupplierInvoiceDocuments(System.IAsyncResult result) {
            return base.Channel.EndFetchSupplierInvoiceDocuments(result);
        }
        
        private System.IAsyncResult OnBeginFetchSupplierInvoiceDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int supplierId = ((int)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IJobAttachmentService)(this)).BeginFetchSupplierInvoiceDocuments(companyId, supplierId, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchSupplierInvoiceDocuments(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchSupplierInvoiceDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchSupplierInvoiceDocumentsCompleted(object state) {
            if ((this.FetchSupplierInvoiceDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSupplierInvoiceDocumentsCompleted(this, new FetchSupplierInvoiceDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSupplierInvoiceDocumentsAsync(int companyId, int supplierId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchSupplierInvoiceDocumentsAsync(companyId, supplierId, fromDate, toDate, null);
        }
        
        public void FetchSupplierInvoiceDocumentsAsync(int companyId, int supplierId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchSupplierInvoiceDocumentsDelegate == null)) {
                this.onBeginFetchSupplierInvoiceDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchSupplierInvoiceDocuments);
            }
            if ((this.onEndFetchSupplierInvoiceDocumentsDelegate == null)) {
                this.onEndFetchSupplierInvoiceDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchSupplierInvoiceDocuments);
            }
            if ((this.onFetchSupplierInvoiceDocumentsCompletedDelegate == null)) {
                this.onFetchSupplierInvoiceDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSupplierInvoiceDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSupplierInvoiceDocumentsDelegate, new object[] {
                        companyId,
                        supplierId,
                        fromDate,
                        toDate}, this.onEndFetchSupplierInvoiceDocumentsDelegate, this.onFetchSupplierInvoiceDocumentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchSupplierInvoiceDocumentsForRangeOfInvoices(int companyId, System.Collections.ObjectModel.ObservableCollection<string> invoiceNumberCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSupplierInvoiceDocumentsForRangeOfInvoices(companyId, invoiceNumberCollection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchSupplierInvoiceDocumentsForRangeOfInvoices(System.IAsyncResult result) {
            return base.Channel.EndFetchSupplierInvoiceDocumentsForRangeOfInvoices(result);
        }
        
        private System.IAsyncResult OnBeginFetchSupplierInvoiceDocumentsForRangeOfInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<string> invoiceNumberCollection = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchSupplierInvoiceDocumentsForRangeOfInvoices(companyId, invoiceNumberCollection, callback, asyncState);
        }
        
        private object[] OnEndFetchSupplierInvoiceDocumentsForRangeOfInvoices(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchSupplierInvoiceDocumentsForRangeOfInvoices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchSupplierInvoiceDocumentsForRangeOfInvoicesCompleted(object state) {
            if ((this.FetchSupplierInvoiceDocumentsForRangeOfInvoicesCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSupplierInvoiceDocumentsForRangeOfInvoicesCompleted(this, new FetchSupplierInvoiceDocumentsForRangeOfInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSupplierInvoiceDocumentsForRangeOfInvoicesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<string> invoiceNumberCollection) {
            this.FetchSupplierInvoiceDocumentsForRangeOfInvoicesAsync(companyId, invoiceNumberCollection, null);
        }
        
        public void FetchSupplierInvoiceDocumentsForRangeOfInvoicesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<string> invoiceNumberCollection, object userState) {
            if ((this.onBeginFetchSupplierInvoiceDocumentsForRangeOfInvoicesDelegate == null)) {
                this.onBeginFetchSupplierInvoiceDocumentsForRangeOfInvoicesDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchSupplierInvoiceDocumentsForRangeOfInvoices);
            }
            if ((this.onEndFetchSupplierInvoiceDocumentsForRangeOfInvoicesDelegate == null)) {
                this.onEndFetchSupplierInvoiceDocumentsForRangeOfInvoicesDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchSupplierInvoiceDocumentsForRangeOfInvoices);
            }
            if ((this.onFetchSupplierInvoiceDocumentsForRangeOfInvoicesCompletedDelegate == null)) {
                this.onFetchSupplierInvoiceDocumentsForRangeOfInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSupplierInvoiceDocumentsForRangeOfInvoicesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSupplierInvoiceDocumentsForRangeOfInvoicesDelegate, new object[] {
                        companyId,
                        invoiceNumberCollection}, this.onEndFetchSupplierInvoiceDocumentsForRangeOfInvoicesDelegate, this.onFetchSupplierInvoiceDocumentsForRangeOfInvoicesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchVehicleDocuments(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleDocuments(companyId, unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchVehicleDocuments(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleDocuments(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchVehicleDocuments(companyId, unitId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleDocuments(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchVehicleDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleDocumentsCompleted(object state) {
            if ((this.FetchVehicleDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleDocumentsCompleted(this, new FetchVehicleDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleDocumentsAsync(int companyId, long unitId) {
            this.FetchVehicleDocumentsAsync(companyId, unitId, null);
        }
        
        public void FetchVehicleDocumentsAsync(int companyId, long unitId, object userState) {
            if ((this.onBeginFetchVehicleDocumentsDelegate == null)) {
                this.onBeginFetchVehicleDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchVehicleDocuments);
            }
            if ((this.onEndFetchVehicleDocumentsDelegate == null)) {
                this.onEndFetchVehicleDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchVehicleDocuments);
            }
            if ((this.onFetchVehicleDocumentsCompletedDelegate == null)) {
                this.onFetchVehicleDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleDocumentsDelegate, new object[] {
                        companyId,
                        unitId}, this.onEndFetchVehicleDocumentsDelegate, this.onFetchVehicleDocumentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchDriverDocuments(int companyId, long driverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDocuments(companyId, driverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchDriverDocuments(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDocuments(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long driverId = ((long)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchDriverDocuments(companyId, driverId, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverDocuments(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchDriverDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverDocumentsCompleted(object state) {
            if ((this.FetchDriverDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDocumentsCompleted(this, new FetchDriverDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDriverDocumentsAsync(int companyId, long driverId) {
            this.FetchDriverDocumentsAsync(companyId, driverId, null);
        }
        
        public void FetchDriverDocumentsAsync(int companyId, long driverId, object userState) {
            if ((this.onBeginFetchDriverDocumentsDelegate == null)) {
                this.onBeginFetchDriverDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchDriverDocuments);
            }
            if ((this.onEndFetchDriverDocumentsDelegate == null)) {
                this.onEndFetchDriverDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchDriverDocuments);
            }
            if ((this.onFetchDriverDocumentsCompletedDelegate == null)) {
                this.onFetchDriverDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriverDocumentsDelegate, new object[] {
                        companyId,
                        driverId}, this.onEndFetchDriverDocumentsDelegate, this.onFetchDriverDocumentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchLocationDocuments(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationDocuments(companyId, locationId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchLocationDocuments(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationDocuments(result);
        }
        
        private System.IAsyncResult OnBeginFetchLocationDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long locationId = ((long)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchLocationDocuments(companyId, locationId, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationDocuments(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchLocationDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLocationDocumentsCompleted(object state) {
            if ((this.FetchLocationDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationDocumentsCompleted(this, new FetchLocationDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchLocationDocumentsAsync(int companyId, long locationId) {
            this.FetchLocationDocumentsAsync(companyId, locationId, null);
        }
        
        public void FetchLocationDocumentsAsync(int companyId, long locationId, object userState) {
            if ((this.onBeginFetchLocationDocumentsDelegate == null)) {
                this.onBeginFetchLocationDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchLocationDocuments);
            }
            if ((this.onEndFetchLocationDocumentsDelegate == null)) {
                this.onEndFetchLocationDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchLocationDocuments);
            }
            if ((this.onFetchLocationDocumentsCompletedDelegate == null)) {
                this.onFetchLocationDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationDocumentsDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchLocationDocumentsDelegate, this.onFetchLocationDocumentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchStaffDocuments(int companyId, long staffId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaffDocuments(companyId, staffId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchStaffDocuments(System.IAsyncResult result) {
            return base.Channel.EndFetchStaffDocuments(result);
        }
        
        private System.IAsyncResult OnBeginFetchStaffDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginFetchStaffDocuments(companyId, staffId, callback, asyncState);
        }
        
        private object[] OnEndFetchStaffDocuments(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchStaffDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStaffDocumentsCompleted(object state) {
            if ((this.FetchStaffDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStaffDocumentsCompleted(this, new FetchStaffDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStaffDocumentsAsync(int companyId, long staffId) {
            this.FetchStaffDocumentsAsync(companyId, staffId, null);
        }
        
        public void FetchStaffDocumentsAsync(int companyId, long staffId, object userState) {
            if ((this.onBeginFetchStaffDocumentsDelegate == null)) {
                this.onBeginFetchStaffDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchStaffDocuments);
            }
            if ((this.onEndFetchStaffDocumentsDelegate == null)) {
                this.onEndFetchStaffDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchStaffDocuments);
            }
            if ((this.onFetchStaffDocumentsCompletedDelegate == null)) {
                this.onFetchStaffDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchStaffDocumentsDelegate, new object[] {
                        companyId,
                        staffId}, this.onEndFetchStaffDocumentsDelegate, this.onFetchStaffDocumentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchStaffExpenseDocuments(int companyId, string expenseId, long staffId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaffExpenseDocuments(companyId, expenseId, staffId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchStaffExpenseDocuments(System.IAsyncResult result) {
            return base.Channel.EndFetchStaffExpenseDocuments(result);
        }
        
        private System.IAsyncResult OnBeginFetchStaffExpenseDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string expenseId = ((string)(inValues[1]));
            long staffId = ((long)(inValues[2]));
            return ((IJobAttachmentService)(this)).BeginFetchStaffExpenseDocuments(companyId, expenseId, staffId, callback, asyncState);
        }
        
        private object[] OnEndFetchStaffExpenseDocuments(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchStaffExpenseDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStaffExpenseDocumentsCompleted(object state) {
            if ((this.FetchStaffExpenseDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStaffExpenseDocumentsCompleted(this, new FetchStaffExpenseDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStaffExpenseDocumentsAsync(int companyId, string expenseId, long staffId) {
            this.FetchStaffExpenseDocumentsAsync(companyId, expenseId, staffId, null);
        }

        public void FetchStaffExpenseDocumentsAsync(int companyId, string expenseId, long staffId, object userState) {
            if ((this.onBeginFetchStaffExpenseDocumentsDelegate == null)) {
                this.onBeginFetchStaffExpenseDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchStaffExpenseDocuments);
            }
            if ((this.onEndFetchStaffExpenseDocumentsDelegate == null)) {
                this.onEndFetchStaffExpenseDocumentsDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchStaffExpenseDocuments);
            }
            if ((this.onFetchStaffExpenseDocumentsCompletedDelegate == null)) {
                this.onFetchStaffExpenseDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffExpenseDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchStaffExpenseDocumentsDelegate, new object[] {
                        companyId,
                        expenseId,
                        staffId}, this.onEndFetchStaffExpenseDocumentsDelegate, this.onFetchStaffExpenseDocumentsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginDeleteDocumentById(string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDocumentById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobAttachmentService.EndDeleteDocumentById(System.IAsyncResult result) {
            base.Channel.EndDeleteDocumentById(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDocumentById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string id = ((string)(inValues[0]));
            return ((IJobAttachmentService)(this)).BeginDeleteDocumentById(id, callback, asyncState);
        }
        
        private object[] OnEndDeleteDocumentById(System.IAsyncResult result) {
            ((IJobAttachmentService)(this)).EndDeleteDocumentById(result);
            return null;
        }
        
        private void OnDeleteDocumentByIdCompleted(object state) {
            if ((this.DeleteDocumentByIdCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDocumentByIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteDocumentByIdAsync(string id) {
            this.DeleteDocumentByIdAsync(id, null);
        }
        
        public void DeleteDocumentByIdAsync(string id, object userState) {
            if ((this.onBeginDeleteDocumentByIdDelegate == null)) {
                this.onBeginDeleteDocumentByIdDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginDeleteDocumentById);
            }
            if ((this.onEndDeleteDocumentByIdDelegate == null)) {
                this.onEndDeleteDocumentByIdDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndDeleteDocumentById);
            }
            if ((this.onDeleteDocumentByIdCompletedDelegate == null)) {
                this.onDeleteDocumentByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentByIdCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDocumentByIdDelegate, new object[] {
                        id}, this.onEndDeleteDocumentByIdDelegate, this.onDeleteDocumentByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginFetchComplianceDocument(int companyId, string documentGuid, long staffId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchComplianceDocument(companyId, documentGuid, staffId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndFetchComplianceDocument(System.IAsyncResult result) {
            return base.Channel.EndFetchComplianceDocument(result);
        }
        
        private System.IAsyncResult OnBeginFetchComplianceDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string documentGuid = ((string)(inValues[1]));
            long staffId = ((long)(inValues[2]));
            return ((IJobAttachmentService)(this)).BeginFetchComplianceDocument(companyId, documentGuid, staffId, callback, asyncState);
        }
        
        private object[] OnEndFetchComplianceDocument(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndFetchComplianceDocument(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchComplianceDocumentCompleted(object state) {
            if ((this.FetchComplianceDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchComplianceDocumentCompleted(this, new FetchComplianceDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchComplianceDocumentAsync(int companyId, string documentGuid, long staffId) {
            this.FetchComplianceDocumentAsync(companyId, documentGuid, staffId, null);
        }

        public void FetchComplianceDocumentAsync(int companyId, string documentGuid, long staffId, object userState) {
            if ((this.onBeginFetchComplianceDocumentDelegate == null)) {
                this.onBeginFetchComplianceDocumentDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginFetchComplianceDocument);
            }
            if ((this.onEndFetchComplianceDocumentDelegate == null)) {
                this.onEndFetchComplianceDocumentDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndFetchComplianceDocument);
            }
            if ((this.onFetchComplianceDocumentCompletedDelegate == null)) {
                this.onFetchComplianceDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchComplianceDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginFetchComplianceDocumentDelegate, new object[] {
                        companyId,
                        documentGuid,
                        staffId}, this.onEndFetchComplianceDocumentDelegate, this.onFetchComplianceDocumentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobAttachmentService.BeginEmailDocumentCollection(int companyId, EmailDocumentRequest instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmailDocumentCollection(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobAttachmentService.EndEmailDocumentCollection(System.IAsyncResult result) {
            return base.Channel.EndEmailDocumentCollection(result);
        }
        
        private System.IAsyncResult OnBeginEmailDocumentCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            EmailDocumentRequest instance = ((EmailDocumentRequest)(inValues[1]));
            return ((IJobAttachmentService)(this)).BeginEmailDocumentCollection(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndEmailDocumentCollection(System.IAsyncResult result) {
            string retVal = ((IJobAttachmentService)(this)).EndEmailDocumentCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmailDocumentCollectionCompleted(object state) {
            if ((this.EmailDocumentCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.EmailDocumentCollectionCompleted(this, new EmailDocumentCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EmailDocumentCollectionAsync(int companyId, EmailDocumentRequest instance) {
            this.EmailDocumentCollectionAsync(companyId, instance, null);
        }
        
        public void EmailDocumentCollectionAsync(int companyId, EmailDocumentRequest instance, object userState) {
            if ((this.onBeginEmailDocumentCollectionDelegate == null)) {
                this.onBeginEmailDocumentCollectionDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginEmailDocumentCollection);
            }
            if ((this.onEndEmailDocumentCollectionDelegate == null)) {
                this.onEndEmailDocumentCollectionDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndEmailDocumentCollection);
            }
            if ((this.onEmailDocumentCollectionCompletedDelegate == null)) {
                this.onEmailDocumentCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmailDocumentCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginEmailDocumentCollectionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndEmailDocumentCollectionDelegate, this.onEmailDocumentCollectionCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobAttachmentService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IJobAttachmentService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IJobAttachmentService CreateChannel() {
            return new JobAttachmentServiceClientChannel(this);
        }
        
        private class JobAttachmentServiceClientChannel : System.ServiceModel.ClientBase<IJobAttachmentService>.ChannelBase<IJobAttachmentService>, IJobAttachmentService {
            
            public JobAttachmentServiceClientChannel(System.ServiceModel.ClientBase<IJobAttachmentService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetJobAttachments(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("GetJobAttachments", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetJobAttachments(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetJobAttachments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetJobPODAttachmentById(long podImageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = podImageId;
                System.IAsyncResult _result = base.BeginInvoke("GetJobPODAttachmentById", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetJobPODAttachmentById(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetJobPODAttachmentById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteJobAttachment(string compressedfilePreview, string jobId, int companyId, string userName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = compressedfilePreview;
                _args[1] = jobId;
                _args[2] = companyId;
                _args[3] = userName;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobAttachment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteJobAttachment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobAttachment", _args, result);
            }
            
            public System.IAsyncResult BeginToggleInternalState(string compressedFilePreview, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = compressedFilePreview;
                System.IAsyncResult _result = base.BeginInvoke("ToggleInternalState", _args, callback, asyncState);
                return _result;
            }
            
            public void EndToggleInternalState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ToggleInternalState", _args, result);
            }
            
            public System.IAsyncResult BeginCheckForJobAttachments(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("CheckForJobAttachments", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCheckForJobAttachments(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckForJobAttachments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAttachementsForQuestionnaire(string responseGuid, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = responseGuid;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("GetAttachementsForQuestionnaire", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetAttachementsForQuestionnaire(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAttachementsForQuestionnaire", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobAttachmentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobAttachmentsForJob", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobAttachmentsForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobAttachmentsForJob", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchProofDocumentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchProofDocumentsForJob", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchProofDocumentsForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchProofDocumentsForJob", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchInvoicesForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchInvoicesForJob", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchInvoicesForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchInvoicesForJob", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCountJobAttachmentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("CountJobAttachmentsForJob", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCountJobAttachmentsForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CountJobAttachmentsForJob", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCountProofDocumentsForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("CountProofDocumentsForJob", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCountProofDocumentsForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CountProofDocumentsForJob", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCountInvoicesForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("CountInvoicesForJob", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCountInvoicesForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CountInvoicesForJob", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchTMSDocumentationForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTMSDocumentationForJob", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTMSDocumentationForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTMSDocumentationForJob", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCountTMSDocumentationForJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("CountTMSDocumentationForJob", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCountTMSDocumentationForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CountTMSDocumentationForJob", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteTMSDocumentationForJob(int companyId, string compressedfilePreview, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = compressedfilePreview;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTMSDocumentationForJob", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteTMSDocumentationForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTMSDocumentationForJob", _args, result);
            }
            
            public System.IAsyncResult BeginFetchTMSDocumentationDeletedItemCollection(int companyId, string cabinet, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = cabinet;
                System.IAsyncResult _result = base.BeginInvoke("FetchTMSDocumentationDeletedItemCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTMSDocumentationDeletedItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTMSDocumentationDeletedItemCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginTMSDocumentationHaulierAction(string compressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = compressedXml;
                System.IAsyncResult _result = base.BeginInvoke("TMSDocumentationHaulierAction", _args, callback, asyncState);
                return _result;
            }
            
            public void EndTMSDocumentationHaulierAction(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("TMSDocumentationHaulierAction", _args, result);
            }
            
            public System.IAsyncResult BeginTMSDocumentationDeleteAcknowledge(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("TMSDocumentationDeleteAcknowledge", _args, callback, asyncState);
                return _result;
            }
            
            public void EndTMSDocumentationDeleteAcknowledge(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("TMSDocumentationDeleteAcknowledge", _args, result);
            }
            
            public System.IAsyncResult BeginFetchInvoicesForInvoiceNumber(string invoiceId, int companyId, long jobNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = invoiceId;
                _args[1] = companyId;
                _args[2] = jobNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchInvoicesForInvoiceNumber", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchInvoicesForInvoiceNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchInvoicesForInvoiceNumber", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteInvoicesForInvoiceNumber(string invoiceId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = invoiceId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteInvoicesForInvoiceNumber", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteInvoicesForInvoiceNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteInvoicesForInvoiceNumber", _args, result);
            }
            
            public System.IAsyncResult BeginCountInvoicesForInvoiceNumber(string invoiceId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = invoiceId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("CountInvoicesForInvoiceNumber", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCountInvoicesForInvoiceNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CountInvoicesForInvoiceNumber", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchInvoiceMailMessage(int companyId, long invoiceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = invoiceId;
                System.IAsyncResult _result = base.BeginInvoke("FetchInvoiceMailMessage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchInvoiceMailMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchInvoiceMailMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendInvoiceMailMessage(int companyId, string compressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = compressedXml;
                System.IAsyncResult _result = base.BeginInvoke("SendInvoiceMailMessage", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSendInvoiceMailMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SendInvoiceMailMessage", _args, result);
            }
            
            public System.IAsyncResult BeginFetchQuotesForQuoteNumber(string quoteId, int companyId, long quoteNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = quoteId;
                _args[1] = companyId;
                _args[2] = quoteNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuotesForQuoteNumber", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuotesForQuoteNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuotesForQuoteNumber", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteQuotesForQuoteNumber(string quoteId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = quoteId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteQuotesForQuoteNumber", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteQuotesForQuoteNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteQuotesForQuoteNumber", _args, result);
            }
            
            public System.IAsyncResult BeginCountQuotesForQuoteNumber(string invoiceId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = invoiceId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("CountQuotesForQuoteNumber", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCountQuotesForQuoteNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CountQuotesForQuoteNumber", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuoteMailMessage(int companyId, long quoteId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = quoteId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuoteMailMessage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuoteMailMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuoteMailMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendQuoteMailMessage(int companyId, string compressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = compressedXml;
                System.IAsyncResult _result = base.BeginInvoke("SendQuoteMailMessage", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSendQuoteMailMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SendQuoteMailMessage", _args, result);
            }
            
            public System.IAsyncResult BeginFetchCustomerDocuments(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = customerId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomerDocuments", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomerDocuments(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerDocuments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchSupplierDocuments(int companyId, int supplierId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = supplierId;
                System.IAsyncResult _result = base.BeginInvoke("FetchSupplierDocuments", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSupplierDocuments(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSupplierDocuments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchSupplierInvoiceDocuments(int companyId, int supplierId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = supplierId;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchSupplierInvoiceDocuments", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSupplierInvoiceDocuments(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSupplierInvoiceDocuments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchSupplierInvoiceDocumentsForRangeOfInvoices(int companyId, System.Collections.ObjectModel.ObservableCollection<string> invoiceNumberCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = invoiceNumberCollection;
                System.IAsyncResult _result = base.BeginInvoke("FetchSupplierInvoiceDocumentsForRangeOfInvoices", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSupplierInvoiceDocumentsForRangeOfInvoices(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSupplierInvoiceDocumentsForRangeOfInvoices", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchVehicleDocuments(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleDocuments", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleDocuments(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleDocuments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDriverDocuments(int companyId, long driverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = driverId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDocuments", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDriverDocuments(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDocuments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationDocuments(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationDocuments", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationDocuments(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationDocuments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchStaffDocuments(int companyId, long staffId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = staffId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffDocuments", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchStaffDocuments(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaffDocuments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchStaffExpenseDocuments(int companyId, string expenseId, long staffId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = expenseId;
                _args[2] = staffId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffExpenseDocuments", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchStaffExpenseDocuments(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaffExpenseDocuments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDocumentById(string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDocumentById", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteDocumentById(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDocumentById", _args, result);
            }
            
            public System.IAsyncResult BeginFetchComplianceDocument(int companyId, string documentGuid, long staffId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = documentGuid;
                _args[2] = staffId;
                System.IAsyncResult _result = base.BeginInvoke("FetchComplianceDocument", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchComplianceDocument(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchComplianceDocument", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEmailDocumentCollection(int companyId, EmailDocumentRequest instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("EmailDocumentCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndEmailDocumentCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("EmailDocumentCollection", _args, result)));
                return _result;
            }
        }
    }
}
