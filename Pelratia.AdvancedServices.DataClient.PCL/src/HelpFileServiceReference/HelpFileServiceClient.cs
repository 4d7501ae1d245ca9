#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.HelpFileServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class HelpFileServiceClient : System.ServiceModel.ClientBase<IHelpFileService>, IHelpFileService {
        
        private System.ServiceModel.ClientBase<IHelpFileService>.BeginOperationDelegate onBeginFetchHelpLibraryDelegate;
        
        private System.ServiceModel.ClientBase<IHelpFileService>.EndOperationDelegate onEndFetchHelpLibraryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpLibraryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHelpFileService>.BeginOperationDelegate onBeginFetchHelpArticleDelegate;
        
        private System.ServiceModel.ClientBase<IHelpFileService>.EndOperationDelegate onEndFetchHelpArticleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpArticleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHelpFileService>.BeginOperationDelegate onBeginSearchHelpTopicsDelegate;
        
        private System.ServiceModel.ClientBase<IHelpFileService>.EndOperationDelegate onEndSearchHelpTopicsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchHelpTopicsCompletedDelegate;
        
        public HelpFileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<FetchHelpLibraryCompletedEventArgs> FetchHelpLibraryCompleted;
        
        public event System.EventHandler<FetchHelpArticleCompletedEventArgs> FetchHelpArticleCompleted;
        
        public event System.EventHandler<SearchHelpTopicsCompletedEventArgs> SearchHelpTopicsCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHelpFileService.BeginFetchHelpLibrary(long id, string authenticationPassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpLibrary(id, authenticationPassword, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IHelpFileService.EndFetchHelpLibrary(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpLibrary(result);
        }
        
        private System.IAsyncResult OnBeginFetchHelpLibrary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            string authenticationPassword = ((string)(inValues[1]));
            return ((IHelpFileService)(this)).BeginFetchHelpLibrary(id, authenticationPassword, callback, asyncState);
        }
        
        private object[] OnEndFetchHelpLibrary(System.IAsyncResult result) {
            string retVal = ((IHelpFileService)(this)).EndFetchHelpLibrary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchHelpLibraryCompleted(object state) {
            if ((this.FetchHelpLibraryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpLibraryCompleted(this, new FetchHelpLibraryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchHelpLibraryAsync(long id, string authenticationPassword) {
            this.FetchHelpLibraryAsync(id, authenticationPassword, null);
        }
        
        public void FetchHelpLibraryAsync(long id, string authenticationPassword, object userState) {
            if ((this.onBeginFetchHelpLibraryDelegate == null)) {
                this.onBeginFetchHelpLibraryDelegate = new BeginOperationDelegate(this.OnBeginFetchHelpLibrary);
            }
            if ((this.onEndFetchHelpLibraryDelegate == null)) {
                this.onEndFetchHelpLibraryDelegate = new EndOperationDelegate(this.OnEndFetchHelpLibrary);
            }
            if ((this.onFetchHelpLibraryCompletedDelegate == null)) {
                this.onFetchHelpLibraryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpLibraryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchHelpLibraryDelegate, new object[] {
                        id,
                        authenticationPassword}, this.onEndFetchHelpLibraryDelegate, this.onFetchHelpLibraryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHelpFileService.BeginFetchHelpArticle(long id, string authenticationPassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpArticle(id, authenticationPassword, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IHelpFileService.EndFetchHelpArticle(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpArticle(result);
        }
        
        private System.IAsyncResult OnBeginFetchHelpArticle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            string authenticationPassword = ((string)(inValues[1]));
            return ((IHelpFileService)(this)).BeginFetchHelpArticle(id, authenticationPassword, callback, asyncState);
        }
        
        private object[] OnEndFetchHelpArticle(System.IAsyncResult result) {
            string retVal = ((IHelpFileService)(this)).EndFetchHelpArticle(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchHelpArticleCompleted(object state) {
            if ((this.FetchHelpArticleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpArticleCompleted(this, new FetchHelpArticleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchHelpArticleAsync(long id, string authenticationPassword) {
            this.FetchHelpArticleAsync(id, authenticationPassword, null);
        }
        
        public void FetchHelpArticleAsync(long id, string authenticationPassword, object userState) {
            if ((this.onBeginFetchHelpArticleDelegate == null)) {
                this.onBeginFetchHelpArticleDelegate = new BeginOperationDelegate(this.OnBeginFetchHelpArticle);
            }
            if ((this.onEndFetchHelpArticleDelegate == null)) {
                this.onEndFetchHelpArticleDelegate = new EndOperationDelegate(this.OnEndFetchHelpArticle);
            }
            if ((this.onFetchHelpArticleCompletedDelegate == null)) {
                this.onFetchHelpArticleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpArticleCompleted);
            }
            base.InvokeAsync(this.onBeginFetchHelpArticleDelegate, new object[] {
                        id,
                        authenticationPassword}, this.onEndFetchHelpArticleDelegate, this.onFetchHelpArticleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHelpFileService.BeginSearchHelpTopics(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, string authenticationPassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchHelpTopics(helpTopicSearchQuery, authenticationPassword, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IHelpFileService.EndSearchHelpTopics(System.IAsyncResult result) {
            return base.Channel.EndSearchHelpTopics(result);
        }
        
        private System.IAsyncResult OnBeginSearchHelpTopics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery = ((Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery)(inValues[0]));
            string authenticationPassword = ((string)(inValues[1]));
            return ((IHelpFileService)(this)).BeginSearchHelpTopics(helpTopicSearchQuery, authenticationPassword, callback, asyncState);
        }
        
        private object[] OnEndSearchHelpTopics(System.IAsyncResult result) {
            string retVal = ((IHelpFileService)(this)).EndSearchHelpTopics(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchHelpTopicsCompleted(object state) {
            if ((this.SearchHelpTopicsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchHelpTopicsCompleted(this, new SearchHelpTopicsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchHelpTopicsAsync(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, string authenticationPassword) {
            this.SearchHelpTopicsAsync(helpTopicSearchQuery, authenticationPassword, null);
        }
        
        public void SearchHelpTopicsAsync(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, string authenticationPassword, object userState) {
            if ((this.onBeginSearchHelpTopicsDelegate == null)) {
                this.onBeginSearchHelpTopicsDelegate = new BeginOperationDelegate(this.OnBeginSearchHelpTopics);
            }
            if ((this.onEndSearchHelpTopicsDelegate == null)) {
                this.onEndSearchHelpTopicsDelegate = new EndOperationDelegate(this.OnEndSearchHelpTopics);
            }
            if ((this.onSearchHelpTopicsCompletedDelegate == null)) {
                this.onSearchHelpTopicsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchHelpTopicsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchHelpTopicsDelegate, new object[] {
                        helpTopicSearchQuery,
                        authenticationPassword}, this.onEndSearchHelpTopicsDelegate, this.onSearchHelpTopicsCompletedDelegate, userState);
        }
        
        protected override IHelpFileService CreateChannel() {
            return new HelpFileServiceClientChannel(this);
        }
        
        private class HelpFileServiceClientChannel : ChannelBase<IHelpFileService>, IHelpFileService {
            
            public HelpFileServiceClientChannel(System.ServiceModel.ClientBase<IHelpFileService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFetchHelpLibrary(long id, string authenticationPassword, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id;
                _args[1] = authenticationPassword;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpLibrary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchHelpLibrary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpLibrary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchHelpArticle(long id, string authenticationPassword, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id;
                _args[1] = authenticationPassword;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpArticle", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchHelpArticle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpArticle", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchHelpTopics(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, string authenticationPassword, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = helpTopicSearchQuery;
                _args[1] = authenticationPassword;
                System.IAsyncResult _result = base.BeginInvoke("SearchHelpTopics", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSearchHelpTopics(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SearchHelpTopics", _args, result)));
                return _result;
            }
            
        }
    }
}
