namespace Pelratia.AdvancedServices.DataClient.MessagingServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveMessageGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveMessageGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMessageGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteMessageGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteMessageGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMessageGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageTextsForConversationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageTextsForConversationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageTextsForConversationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageHeaderCollectionForLoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageHeaderCollectionForLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageHeaderCollectionForLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageTextsForConversationFromMessageIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageTextsForConversationFromMessageIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageTextsForConversationFromMessageIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginAcknowledgeMessageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndAcknowledgeMessageDelegate;
        
        private System.Threading.SendOrPostCallback onAcknowledgeMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginAcknowledgeMessageFromDesktopDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndAcknowledgeMessageFromDesktopDelegate;
        
        private System.Threading.SendOrPostCallback onAcknowledgeMessageFromDesktopCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageAuditCollectionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageAuditCollectionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageAuditCollectionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginUnsubscribeToMessageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndUnsubscribeToMessageDelegate;
        
        private System.Threading.SendOrPostCallback onUnsubscribeToMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageSummaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageSummaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageSummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageSummaryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageSummaryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageSummaryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public DataServiceClient() {
        }
        
        public DataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCooki" +
                            "eContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FetchMessageGroupCollectionCompletedEventArgs> FetchMessageGroupCollectionCompleted;
        
        public event System.EventHandler<FetchMessageGroupCompletedEventArgs> FetchMessageGroupCompleted;
        
        public event System.EventHandler<SaveMessageGroupCompletedEventArgs> SaveMessageGroupCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteMessageGroupCompleted;
        
        public event System.EventHandler<FetchUserStartupInformationCompletedEventArgs> FetchUserStartupInformationCompleted;
        
        public event System.EventHandler<FetchMessageTextsForConversationCompletedEventArgs> FetchMessageTextsForConversationCompleted;
        
        public event System.EventHandler<FetchMessageHeaderCollectionForLoadCompletedEventArgs> FetchMessageHeaderCollectionForLoadCompleted;
        
        public event System.EventHandler<FetchMessageTextsForConversationFromMessageIdCompletedEventArgs> FetchMessageTextsForConversationFromMessageIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AcknowledgeMessageCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AcknowledgeMessageFromDesktopCompleted;
        
        public event System.EventHandler<FetchMessageAuditCollectionCollectionCompletedEventArgs> FetchMessageAuditCollectionCollectionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnsubscribeToMessageCompleted;
        
        public event System.EventHandler<FetchMessageSummaryCompletedEventArgs> FetchMessageSummaryCompleted;
        
        public event System.EventHandler<FetchMessageSummaryCollectionCompletedEventArgs> FetchMessageSummaryCollectionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMessageGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageGroupCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMessageGroupCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageGroupCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessageGroupCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMessageGroupCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageGroupCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageGroupCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessageGroupCollectionCompleted(object state) {
            if ((this.FetchMessageGroupCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageGroupCollectionCompleted(this, new FetchMessageGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageGroupCollectionAsync(int companyId) {
            this.FetchMessageGroupCollectionAsync(companyId, null);
        }
        
        public void FetchMessageGroupCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchMessageGroupCollectionDelegate == null)) {
                this.onBeginFetchMessageGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageGroupCollection);
            }
            if ((this.onEndFetchMessageGroupCollectionDelegate == null)) {
                this.onEndFetchMessageGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageGroupCollection);
            }
            if ((this.onFetchMessageGroupCollectionCompletedDelegate == null)) {
                this.onFetchMessageGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageGroupCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageGroupCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMessageGroupCollectionDelegate, this.onFetchMessageGroupCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMessageGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageGroup(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMessageGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessageGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchMessageGroup(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessageGroupCompleted(object state) {
            if ((this.FetchMessageGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageGroupCompleted(this, new FetchMessageGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageGroupAsync(int companyId, long id) {
            this.FetchMessageGroupAsync(companyId, id, null);
        }
        
        public void FetchMessageGroupAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchMessageGroupDelegate == null)) {
                this.onBeginFetchMessageGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageGroup);
            }
            if ((this.onEndFetchMessageGroupDelegate == null)) {
                this.onEndFetchMessageGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageGroup);
            }
            if ((this.onFetchMessageGroupCompletedDelegate == null)) {
                this.onFetchMessageGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageGroupCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageGroupDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchMessageGroupDelegate, this.onFetchMessageGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveMessageGroup(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMessageGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveMessageGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveMessageGroup(result);
        }
        
        private System.IAsyncResult OnBeginSaveMessageGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Messaging.MessageGroup instance = ((Pelratia.AdvancedServices.Messaging.MessageGroup)(inValues[1]));
            return ((IDataService)(this)).BeginSaveMessageGroup(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveMessageGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveMessageGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMessageGroupCompleted(object state) {
            if ((this.SaveMessageGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMessageGroupCompleted(this, new SaveMessageGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMessageGroupAsync(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance) {
            this.SaveMessageGroupAsync(companyId, instance, null);
        }
        
        public void SaveMessageGroupAsync(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance, object userState) {
            if ((this.onBeginSaveMessageGroupDelegate == null)) {
                this.onBeginSaveMessageGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveMessageGroup);
            }
            if ((this.onEndSaveMessageGroupDelegate == null)) {
                this.onEndSaveMessageGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveMessageGroup);
            }
            if ((this.onSaveMessageGroupCompletedDelegate == null)) {
                this.onSaveMessageGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMessageGroupCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMessageGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveMessageGroupDelegate, this.onSaveMessageGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteMessageGroup(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMessageGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteMessageGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteMessageGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMessageGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Messaging.MessageGroup instance = ((Pelratia.AdvancedServices.Messaging.MessageGroup)(inValues[1]));
            return ((IDataService)(this)).BeginDeleteMessageGroup(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteMessageGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteMessageGroup(result);
            return null;
        }
        
        private void OnDeleteMessageGroupCompleted(object state) {
            if ((this.DeleteMessageGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMessageGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMessageGroupAsync(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance) {
            this.DeleteMessageGroupAsync(companyId, instance, null);
        }
        
        public void DeleteMessageGroupAsync(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance, object userState) {
            if ((this.onBeginDeleteMessageGroupDelegate == null)) {
                this.onBeginDeleteMessageGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteMessageGroup);
            }
            if ((this.onEndDeleteMessageGroupDelegate == null)) {
                this.onEndDeleteMessageGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteMessageGroup);
            }
            if ((this.onDeleteMessageGroupCompletedDelegate == null)) {
                this.onDeleteMessageGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMessageGroupCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMessageGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteMessageGroupDelegate, this.onDeleteMessageGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUserStartupInformation(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserStartupInformation(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUserStartupInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchUserStartupInformation(result);
        }
        
        private System.IAsyncResult OnBeginFetchUserStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchUserStartupInformation(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchUserStartupInformation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUserStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUserStartupInformationCompleted(object state) {
            if ((this.FetchUserStartupInformationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserStartupInformationCompleted(this, new FetchUserStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUserStartupInformationAsync(int companyId, long userId) {
            this.FetchUserStartupInformationAsync(companyId, userId, null);
        }
        
        public void FetchUserStartupInformationAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchUserStartupInformationDelegate == null)) {
                this.onBeginFetchUserStartupInformationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserStartupInformation);
            }
            if ((this.onEndFetchUserStartupInformationDelegate == null)) {
                this.onEndFetchUserStartupInformationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserStartupInformation);
            }
            if ((this.onFetchUserStartupInformationCompletedDelegate == null)) {
                this.onFetchUserStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserStartupInformationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUserStartupInformationDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchUserStartupInformationDelegate, this.onFetchUserStartupInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMessageTextsForConversation(int companyId, long messageHeaderId, long memberId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageTextsForConversation(companyId, messageHeaderId, memberId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMessageTextsForConversation(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageTextsForConversation(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessageTextsForConversation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long messageHeaderId = ((long)(inValues[1]));
            long memberId = ((long)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((IDataService)(this)).BeginFetchMessageTextsForConversation(companyId, messageHeaderId, memberId, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageTextsForConversation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageTextsForConversation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessageTextsForConversationCompleted(object state) {
            if ((this.FetchMessageTextsForConversationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageTextsForConversationCompleted(this, new FetchMessageTextsForConversationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageTextsForConversationAsync(int companyId, long messageHeaderId, long memberId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchMessageTextsForConversationAsync(companyId, messageHeaderId, memberId, fromDate, toDate, null);
        }
        
        public void FetchMessageTextsForConversationAsync(int companyId, long messageHeaderId, long memberId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchMessageTextsForConversationDelegate == null)) {
                this.onBeginFetchMessageTextsForConversationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageTextsForConversation);
            }
            if ((this.onEndFetchMessageTextsForConversationDelegate == null)) {
                this.onEndFetchMessageTextsForConversationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageTextsForConversation);
            }
            if ((this.onFetchMessageTextsForConversationCompletedDelegate == null)) {
                this.onFetchMessageTextsForConversationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageTextsForConversationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageTextsForConversationDelegate, new object[] {
                        companyId,
                        messageHeaderId,
                        memberId,
                        fromDate,
                        toDate}, this.onEndFetchMessageTextsForConversationDelegate, this.onFetchMessageTextsForConversationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMessageHeaderCollectionForLoad(int companyId, long loadId, long memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageHeaderCollectionForLoad(companyId, loadId, memberId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMessageHeaderCollectionForLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageHeaderCollectionForLoad(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessageHeaderCollectionForLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long loadId = ((long)(inValues[1]));
            long memberId = ((long)(inValues[2]));
            return ((IDataService)(this)).BeginFetchMessageHeaderCollectionForLoad(companyId, loadId, memberId, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageHeaderCollectionForLoad(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageHeaderCollectionForLoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessageHeaderCollectionForLoadCompleted(object state) {
            if ((this.FetchMessageHeaderCollectionForLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageHeaderCollectionForLoadCompleted(this, new FetchMessageHeaderCollectionForLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageHeaderCollectionForLoadAsync(int companyId, long loadId, long memberId) {
            this.FetchMessageHeaderCollectionForLoadAsync(companyId, loadId, memberId, null);
        }
        
        public void FetchMessageHeaderCollectionForLoadAsync(int companyId, long loadId, long memberId, object userState) {
            if ((this.onBeginFetchMessageHeaderCollectionForLoadDelegate == null)) {
                this.onBeginFetchMessageHeaderCollectionForLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageHeaderCollectionForLoad);
            }
            if ((this.onEndFetchMessageHeaderCollectionForLoadDelegate == null)) {
                this.onEndFetchMessageHeaderCollectionForLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageHeaderCollectionForLoad);
            }
            if ((this.onFetchMessageHeaderCollectionForLoadCompletedDelegate == null)) {
                this.onFetchMessageHeaderCollectionForLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageHeaderCollectionForLoadCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageHeaderCollectionForLoadDelegate, new object[] {
                        companyId,
                        loadId,
                        memberId}, this.onEndFetchMessageHeaderCollectionForLoadDelegate, this.onFetchMessageHeaderCollectionForLoadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMessageTextsForConversationFromMessageId(int companyId, long messageHeaderId, long memberId, long fromMessageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageTextsForConversationFromMessageId(companyId, messageHeaderId, memberId, fromMessageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMessageTextsForConversationFromMessageId(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageTextsForConversationFromMessageId(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessageTextsForConversationFromMessageId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long messageHeaderId = ((long)(inValues[1]));
            long memberId = ((long)(inValues[2]));
            long fromMessageId = ((long)(inValues[3]));
            return ((IDataService)(this)).BeginFetchMessageTextsForConversationFromMessageId(companyId, messageHeaderId, memberId, fromMessageId, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageTextsForConversationFromMessageId(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageTextsForConversationFromMessageId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessageTextsForConversationFromMessageIdCompleted(object state) {
            if ((this.FetchMessageTextsForConversationFromMessageIdCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageTextsForConversationFromMessageIdCompleted(this, new FetchMessageTextsForConversationFromMessageIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageTextsForConversationFromMessageIdAsync(int companyId, long messageHeaderId, long memberId, long fromMessageId) {
            this.FetchMessageTextsForConversationFromMessageIdAsync(companyId, messageHeaderId, memberId, fromMessageId, null);
        }
        
        public void FetchMessageTextsForConversationFromMessageIdAsync(int companyId, long messageHeaderId, long memberId, long fromMessageId, object userState) {
            if ((this.onBeginFetchMessageTextsForConversationFromMessageIdDelegate == null)) {
                this.onBeginFetchMessageTextsForConversationFromMessageIdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageTextsForConversationFromMessageId);
            }
            if ((this.onEndFetchMessageTextsForConversationFromMessageIdDelegate == null)) {
                this.onEndFetchMessageTextsForConversationFromMessageIdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageTextsForConversationFromMessageId);
            }
            if ((this.onFetchMessageTextsForConversationFromMessageIdCompletedDelegate == null)) {
                this.onFetchMessageTextsForConversationFromMessageIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageTextsForConversationFromMessageIdCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageTextsForConversationFromMessageIdDelegate, new object[] {
                        companyId,
                        messageHeaderId,
                        memberId,
                        fromMessageId}, this.onEndFetchMessageTextsForConversationFromMessageIdDelegate, this.onFetchMessageTextsForConversationFromMessageIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginAcknowledgeMessage(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAcknowledgeMessage(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndAcknowledgeMessage(System.IAsyncResult result) {
            base.Channel.EndAcknowledgeMessage(result);
        }
        
        private System.IAsyncResult OnBeginAcknowledgeMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Messaging.MessageAuditStateChange instance = ((Pelratia.AdvancedServices.Messaging.MessageAuditStateChange)(inValues[1]));
            return ((IDataService)(this)).BeginAcknowledgeMessage(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndAcknowledgeMessage(System.IAsyncResult result) {
            ((IDataService)(this)).EndAcknowledgeMessage(result);
            return null;
        }
        
        private void OnAcknowledgeMessageCompleted(object state) {
            if ((this.AcknowledgeMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.AcknowledgeMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AcknowledgeMessageAsync(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange instance) {
            this.AcknowledgeMessageAsync(companyId, instance, null);
        }
        
        public void AcknowledgeMessageAsync(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange instance, object userState) {
            if ((this.onBeginAcknowledgeMessageDelegate == null)) {
                this.onBeginAcknowledgeMessageDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginAcknowledgeMessage);
            }
            if ((this.onEndAcknowledgeMessageDelegate == null)) {
                this.onEndAcknowledgeMessageDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndAcknowledgeMessage);
            }
            if ((this.onAcknowledgeMessageCompletedDelegate == null)) {
                this.onAcknowledgeMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAcknowledgeMessageCompleted);
            }
            base.InvokeAsync(this.onBeginAcknowledgeMessageDelegate, new object[] {
                        companyId,
                        instance}, this.onEndAcknowledgeMessageDelegate, this.onAcknowledgeMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginAcknowledgeMessageFromDesktop(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange delivered, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange read, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAcknowledgeMessageFromDesktop(companyId, delivered, read, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndAcknowledgeMessageFromDesktop(System.IAsyncResult result) {
            base.Channel.EndAcknowledgeMessageFromDesktop(result);
        }
        
        private System.IAsyncResult OnBeginAcknowledgeMessageFromDesktop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Messaging.MessageAuditStateChange delivered = ((Pelratia.AdvancedServices.Messaging.MessageAuditStateChange)(inValues[1]));
            Pelratia.AdvancedServices.Messaging.MessageAuditStateChange read = ((Pelratia.AdvancedServices.Messaging.MessageAuditStateChange)(inValues[2]));
            return ((IDataService)(this)).BeginAcknowledgeMessageFromDesktop(companyId, delivered, read, callback, asyncState);
        }
        
        private object[] OnEndAcknowledgeMessageFromDesktop(System.IAsyncResult result) {
            ((IDataService)(this)).EndAcknowledgeMessageFromDesktop(result);
            return null;
        }
        
        private void OnAcknowledgeMessageFromDesktopCompleted(object state) {
            if ((this.AcknowledgeMessageFromDesktopCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.AcknowledgeMessageFromDesktopCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AcknowledgeMessageFromDesktopAsync(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange delivered, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange read) {
            this.AcknowledgeMessageFromDesktopAsync(companyId, delivered, read, null);
        }
        
        public void AcknowledgeMessageFromDesktopAsync(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange delivered, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange read, object userState) {
            if ((this.onBeginAcknowledgeMessageFromDesktopDelegate == null)) {
                this.onBeginAcknowledgeMessageFromDesktopDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginAcknowledgeMessageFromDesktop);
            }
            if ((this.onEndAcknowledgeMessageFromDesktopDelegate == null)) {
                this.onEndAcknowledgeMessageFromDesktopDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndAcknowledgeMessageFromDesktop);
            }
            if ((this.onAcknowledgeMessageFromDesktopCompletedDelegate == null)) {
                this.onAcknowledgeMessageFromDesktopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAcknowledgeMessageFromDesktopCompleted);
            }
            base.InvokeAsync(this.onBeginAcknowledgeMessageFromDesktopDelegate, new object[] {
                        companyId,
                        delivered,
                        read}, this.onEndAcknowledgeMessageFromDesktopDelegate, this.onAcknowledgeMessageFromDesktopCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMessageAuditCollectionCollection(int companyId, long messageHeaderId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageAuditCollectionCollection(companyId, messageHeaderId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMessageAuditCollectionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageAuditCollectionCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessageAuditCollectionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long messageHeaderId = ((long)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchMessageAuditCollectionCollection(companyId, messageHeaderId, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageAuditCollectionCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageAuditCollectionCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessageAuditCollectionCollectionCompleted(object state) {
            if ((this.FetchMessageAuditCollectionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageAuditCollectionCollectionCompleted(this, new FetchMessageAuditCollectionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageAuditCollectionCollectionAsync(int companyId, long messageHeaderId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchMessageAuditCollectionCollectionAsync(companyId, messageHeaderId, fromDate, toDate, null);
        }
        
        public void FetchMessageAuditCollectionCollectionAsync(int companyId, long messageHeaderId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchMessageAuditCollectionCollectionDelegate == null)) {
                this.onBeginFetchMessageAuditCollectionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageAuditCollectionCollection);
            }
            if ((this.onEndFetchMessageAuditCollectionCollectionDelegate == null)) {
                this.onEndFetchMessageAuditCollectionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageAuditCollectionCollection);
            }
            if ((this.onFetchMessageAuditCollectionCollectionCompletedDelegate == null)) {
                this.onFetchMessageAuditCollectionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageAuditCollectionCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageAuditCollectionCollectionDelegate, new object[] {
                        companyId,
                        messageHeaderId,
                        fromDate,
                        toDate}, this.onEndFetchMessageAuditCollectionCollectionDelegate, this.onFetchMessageAuditCollectionCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginUnsubscribeToMessage(int companyId, long messageHeaderId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnsubscribeToMessage(companyId, messageHeaderId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndUnsubscribeToMessage(System.IAsyncResult result) {
            base.Channel.EndUnsubscribeToMessage(result);
        }
        
        private System.IAsyncResult OnBeginUnsubscribeToMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long messageHeaderId = ((long)(inValues[1]));
            long userId = ((long)(inValues[2]));
            return ((IDataService)(this)).BeginUnsubscribeToMessage(companyId, messageHeaderId, userId, callback, asyncState);
        }
        
        private object[] OnEndUnsubscribeToMessage(System.IAsyncResult result) {
            ((IDataService)(this)).EndUnsubscribeToMessage(result);
            return null;
        }
        
        private void OnUnsubscribeToMessageCompleted(object state) {
            if ((this.UnsubscribeToMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnsubscribeToMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnsubscribeToMessageAsync(int companyId, long messageHeaderId, long userId) {
            this.UnsubscribeToMessageAsync(companyId, messageHeaderId, userId, null);
        }
        
        public void UnsubscribeToMessageAsync(int companyId, long messageHeaderId, long userId, object userState) {
            if ((this.onBeginUnsubscribeToMessageDelegate == null)) {
                this.onBeginUnsubscribeToMessageDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginUnsubscribeToMessage);
            }
            if ((this.onEndUnsubscribeToMessageDelegate == null)) {
                this.onEndUnsubscribeToMessageDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndUnsubscribeToMessage);
            }
            if ((this.onUnsubscribeToMessageCompletedDelegate == null)) {
                this.onUnsubscribeToMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnsubscribeToMessageCompleted);
            }
            base.InvokeAsync(this.onBeginUnsubscribeToMessageDelegate, new object[] {
                        companyId,
                        messageHeaderId,
                        userId}, this.onEndUnsubscribeToMessageDelegate, this.onUnsubscribeToMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMessageSummary(int companyId, long memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageSummary(companyId, memberId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMessageSummary(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageSummary(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessageSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long memberId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchMessageSummary(companyId, memberId, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageSummary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageSummary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessageSummaryCompleted(object state) {
            if ((this.FetchMessageSummaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageSummaryCompleted(this, new FetchMessageSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageSummaryAsync(int companyId, long memberId) {
            this.FetchMessageSummaryAsync(companyId, memberId, null);
        }
        
        public void FetchMessageSummaryAsync(int companyId, long memberId, object userState) {
            if ((this.onBeginFetchMessageSummaryDelegate == null)) {
                this.onBeginFetchMessageSummaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageSummary);
            }
            if ((this.onEndFetchMessageSummaryDelegate == null)) {
                this.onEndFetchMessageSummaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageSummary);
            }
            if ((this.onFetchMessageSummaryCompletedDelegate == null)) {
                this.onFetchMessageSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageSummaryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageSummaryDelegate, new object[] {
                        companyId,
                        memberId}, this.onEndFetchMessageSummaryDelegate, this.onFetchMessageSummaryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMessageSummaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageSummaryCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMessageSummaryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageSummaryCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessageSummaryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMessageSummaryCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageSummaryCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageSummaryCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessageSummaryCollectionCompleted(object state) {
            if ((this.FetchMessageSummaryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageSummaryCollectionCompleted(this, new FetchMessageSummaryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageSummaryCollectionAsync(int companyId) {
            this.FetchMessageSummaryCollectionAsync(companyId, null);
        }
        
        public void FetchMessageSummaryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchMessageSummaryCollectionDelegate == null)) {
                this.onBeginFetchMessageSummaryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageSummaryCollection);
            }
            if ((this.onEndFetchMessageSummaryCollectionDelegate == null)) {
                this.onEndFetchMessageSummaryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageSummaryCollection);
            }
            if ((this.onFetchMessageSummaryCollectionCompletedDelegate == null)) {
                this.onFetchMessageSummaryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageSummaryCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageSummaryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMessageSummaryCollectionDelegate, this.onFetchMessageSummaryCollectionCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IDataService CreateChannel() {
            return new DataServiceClientChannel(this);
        }
        
        private class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            
            public DataServiceClientChannel(System.ServiceModel.ClientBase<IDataService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFetchMessageGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageGroupCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageGroupCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageGroupCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMessageGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageGroup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMessageGroup(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveMessageGroup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveMessageGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveMessageGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteMessageGroup(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMessageGroup", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteMessageGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteMessageGroup", _args, result);
            }
            
            public System.IAsyncResult BeginFetchUserStartupInformation(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserStartupInformation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUserStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserStartupInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMessageTextsForConversation(int companyId, long messageHeaderId, long memberId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = messageHeaderId;
                _args[2] = memberId;
                _args[3] = fromDate;
                _args[4] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageTextsForConversation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageTextsForConversation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageTextsForConversation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMessageHeaderCollectionForLoad(int companyId, long loadId, long memberId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = loadId;
                _args[2] = memberId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageHeaderCollectionForLoad", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageHeaderCollectionForLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageHeaderCollectionForLoad", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMessageTextsForConversationFromMessageId(int companyId, long messageHeaderId, long memberId, long fromMessageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = messageHeaderId;
                _args[2] = memberId;
                _args[3] = fromMessageId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageTextsForConversationFromMessageId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageTextsForConversationFromMessageId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageTextsForConversationFromMessageId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAcknowledgeMessage(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("AcknowledgeMessage", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAcknowledgeMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AcknowledgeMessage", _args, result);
            }
            
            public System.IAsyncResult BeginAcknowledgeMessageFromDesktop(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange delivered, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange read, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = delivered;
                _args[2] = read;
                System.IAsyncResult _result = base.BeginInvoke("AcknowledgeMessageFromDesktop", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAcknowledgeMessageFromDesktop(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AcknowledgeMessageFromDesktop", _args, result);
            }
            
            public System.IAsyncResult BeginFetchMessageAuditCollectionCollection(int companyId, long messageHeaderId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = messageHeaderId;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageAuditCollectionCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageAuditCollectionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageAuditCollectionCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUnsubscribeToMessage(int companyId, long messageHeaderId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = messageHeaderId;
                _args[2] = userId;
                System.IAsyncResult _result = base.BeginInvoke("UnsubscribeToMessage", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUnsubscribeToMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UnsubscribeToMessage", _args, result);
            }
            
            public System.IAsyncResult BeginFetchMessageSummary(int companyId, long memberId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = memberId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageSummary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageSummary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMessageSummaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageSummaryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageSummaryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageSummaryCollection", _args, result)));
                return _result;
            }
        }
    }
}
