#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ImageDownloadServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>, Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService {
        
        private System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.BeginOperationDelegate onBeginFetchPendingItemsDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.EndOperationDelegate onEndFetchPendingItemsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPendingItemsCompletedDelegate;

        private System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.BeginOperationDelegate onBeginCompleteItemDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.EndOperationDelegate onEndCompleteItemDelegate;
        
        private System.Threading.SendOrPostCallback onCompleteItemCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public ImageDownloadServiceClient() {
        }
        
        public ImageDownloadServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FetchPendingItemsCompletedEventArgs> FetchPendingItemsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CompleteItemCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService.BeginFetchPendingItems(string username, int companyId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPendingItems(username, companyId, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService.EndFetchPendingItems(System.IAsyncResult result) {
            return base.Channel.EndFetchPendingItems(result);
        }
        
        private System.IAsyncResult OnBeginFetchPendingItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string password = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService)(this)).BeginFetchPendingItems(username, companyId, password, callback, asyncState);
        }
        
        private object[] OnEndFetchPendingItems(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService)(this)).EndFetchPendingItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPendingItemsCompleted(object state) {
            if ((this.FetchPendingItemsCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPendingItemsCompleted(this, new FetchPendingItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPendingItemsAsync(string username, int companyId, string password) {
            this.FetchPendingItemsAsync(username, companyId, password, null);
        }
        
        public void FetchPendingItemsAsync(string username, int companyId, string password, object userState) {
            if ((this.onBeginFetchPendingItemsDelegate == null)) {
                this.onBeginFetchPendingItemsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.BeginOperationDelegate(this.OnBeginFetchPendingItems);
            }
            if ((this.onEndFetchPendingItemsDelegate == null)) {
                this.onEndFetchPendingItemsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.EndOperationDelegate(this.OnEndFetchPendingItems);
            }
            if ((this.onFetchPendingItemsCompletedDelegate == null)) {
                this.onFetchPendingItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPendingItemsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPendingItemsDelegate, new object[] {
                        username,
                        companyId,
                        password}, this.onEndFetchPendingItemsDelegate, this.onFetchPendingItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService.BeginCompleteItem(string compressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompleteItem(compressedXml, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService.EndCompleteItem(System.IAsyncResult result) {
            base.Channel.EndCompleteItem(result);
        }
        
        private System.IAsyncResult OnBeginCompleteItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string compressedXml = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService)(this)).BeginCompleteItem(compressedXml, callback, asyncState);
        }
        
        private object[] OnEndCompleteItem(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService)(this)).EndCompleteItem(result);
            return null;
        }
        
        private void OnCompleteItemCompleted(object state) {
            if ((this.CompleteItemCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.InvokeAsyncCompletedEventArgs)(state));
                this.CompleteItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CompleteItemAsync(string compressedXml) {
            this.CompleteItemAsync(compressedXml, null);
        }
        
        public void CompleteItemAsync(string compressedXml, object userState) {
            if ((this.onBeginCompleteItemDelegate == null)) {
                this.onBeginCompleteItemDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.BeginOperationDelegate(this.OnBeginCompleteItem);
            }
            if ((this.onEndCompleteItemDelegate == null)) {
                this.onEndCompleteItemDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.EndOperationDelegate(this.OnEndCompleteItem);
            }
            if ((this.onCompleteItemCompletedDelegate == null)) {
                this.onCompleteItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCompleteItemCompleted);
            }
            base.InvokeAsync(this.onBeginCompleteItemDelegate, new object[] {
                        compressedXml}, this.onEndCompleteItemDelegate, this.onCompleteItemCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService CreateChannel() {
            return new ImageDownloadServiceClientChannel(this);
        }
        
        private class ImageDownloadServiceClientChannel : ChannelBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService>, Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService {
            
            public ImageDownloadServiceClientChannel(System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownloadService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFetchPendingItems(string username, int companyId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = username;
                _args[1] = companyId;
                _args[2] = password;
                System.IAsyncResult _result = base.BeginInvoke("FetchPendingItems", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPendingItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPendingItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCompleteItem(string compressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = compressedXml;
                System.IAsyncResult _result = base.BeginInvoke("CompleteItem", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCompleteItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CompleteItem", _args, result);
            }
        }
    }
}
#pragma warning restore 1591
