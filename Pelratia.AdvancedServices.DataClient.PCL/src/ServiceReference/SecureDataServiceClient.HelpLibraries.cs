namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Explicit interface members marked Advanced are hidden from default IntelliSense, which
        /// points callers to the event-based Async methods instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteHelpArticle(System.IAsyncResult result) {
            // result must come from the matching BeginDeleteHelpArticle. A fault returned by the
            // service is thrown from this call, even though it returns nothing.
            base.Channel.EndDeleteHelpArticle(result);
        }
        
        private System.IAsyncResult OnBeginDeleteHelpArticle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in DeleteHelpArticleAsync: index 0 is companyId and
            // index 1 is the article. Adding a parameter means changing both places in step.
            int companyId = ((int)(inValues[0]));
            // A null article passes this reference cast unchanged, so no null check happens before
            // the call is sent.
            Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance = ((Pelratia.AdvancedServices.OnlineHelp.HelpArticle)(inValues[1]));
            // The cast to ISecureDataService is needed because Begin and End are implemented
            // explicitly, so they can't be reached through this otherwise.
            return ((ISecureDataService)(this)).BeginDeleteHelpArticle(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteHelpArticle(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteHelpArticle(result);
            // Delete has no return value, so there are no results to hand on. The completion
            // handler builds a plain AsyncCompletedEventArgs and never reads Results, which is why
            // returning null here is harmless.
            return null;
        }
        
        private void OnDeleteHelpArticleCompleted(object state) {
            // With no subscriber the outcome is dropped, including any fault held in e.Error. A
            // failed delete then goes unseen by the caller.
            if ((this.DeleteHelpArticleCompleted != null)) {
                // InvokeAsync posts an InvokeAsyncCompletedEventArgs as the state, so this cast
                // holds for every completion routed through onDeleteHelpArticleCompletedDelegate.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied over. UserState is the value given to
                // DeleteHelpArticleAsync, which lets one handler tell overlapping calls apart.
                this.DeleteHelpArticleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteHelpArticleAsync(int companyId, Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance) {
            // Passes a null userState, so the completed event reports UserState as null.
            this.DeleteHelpArticleAsync(companyId, instance, null);
        }
        
        public void DeleteHelpArticleAsync(int companyId, Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance, object userState) {
            // The three delegates are created on first use and kept in fields. Later calls reuse
            // the same instances instead of allocating new ones.
            if ((this.onBeginDeleteHelpArticleDelegate == null)) {
                this.onBeginDeleteHelpArticleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteHelpArticle);
            }
            if ((this.onEndDeleteHelpArticleDelegate == null)) {
                this.onEndDeleteHelpArticleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteHelpArticle);
            }
            if ((this.onDeleteHelpArticleCompletedDelegate == null)) {
                // Wrapped as a SendOrPostCallback because ClientBase raises completion through the
                // synchronization context captured when InvokeAsync is called. For a call made
                // from UI code, that is the UI thread.
                this.onDeleteHelpArticleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHelpArticleCompleted);
            }
            // Returns without waiting, and the result arrives only through
            // DeleteHelpArticleCompleted. Exceptions from the End call are caught by ClientBase
            // and reported in e.Error rather than thrown here.
            base.InvokeAsync(this.onBeginDeleteHelpArticleDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteHelpArticleDelegate, this.onDeleteHelpArticleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchHelpLibraryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. companyId is sent as given, with no local check on
            // its value.
            return base.Channel.BeginFetchHelpLibraryCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchHelpLibraryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpLibraryCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchHelpLibraryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchHelpLibraryCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchHelpLibraryCollection(System.IAsyncResult result) {
            // Whatever string the channel returns, null included, is handed on unchanged. Any
            // fault thrown here ends up in e.Error.
            string retVal = ((ISecureDataService)(this)).EndFetchHelpLibraryCollection(result);
            // The one-element array becomes e.Results in OnFetchHelpLibraryCollectionCompleted and
            // is passed whole to the completed-args constructor. Its length and order are what
            // that type receives.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchHelpLibraryCollectionCompleted(object state) {
            if ((this.FetchHelpLibraryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState all pass through. The results array
                // comes from OnEndFetchHelpLibraryCollection.
                this.FetchHelpLibraryCollectionCompleted(this, new FetchHelpLibraryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchHelpLibraryCollectionAsync(int companyId) {
            this.FetchHelpLibraryCollectionAsync(companyId, null);
        }
        
        public void FetchHelpLibraryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchHelpLibraryCollectionDelegate == null)) {
                this.onBeginFetchHelpLibraryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchHelpLibraryCollection);
            }
            if ((this.onEndFetchHelpLibraryCollectionDelegate == null)) {
                this.onEndFetchHelpLibraryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchHelpLibraryCollection);
            }
            if ((this.onFetchHelpLibraryCollectionCompletedDelegate == null)) {
                this.onFetchHelpLibraryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpLibraryCollectionCompleted);
            }
            // A single-element array whose slot 0 is read by OnBeginFetchHelpLibraryCollection.
            base.InvokeAsync(this.onBeginFetchHelpLibraryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchHelpLibraryCollectionDelegate, this.onFetchHelpLibraryCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchHelpLibrary(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpLibrary(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchHelpLibrary(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpLibrary(result);
        }
        
        private System.IAsyncResult OnBeginFetchHelpLibrary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. id is packed from a long parameter, so this
            // works. An int boxed into slot 1 would throw, even though int widens to long in
            // ordinary code.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchHelpLibrary(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchHelpLibrary(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchHelpLibrary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchHelpLibraryCompleted(object state) {
            if ((this.FetchHelpLibraryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpLibraryCompleted(this, new FetchHelpLibraryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchHelpLibraryAsync(int companyId, long id) {
            this.FetchHelpLibraryAsync(companyId, id, null);
        }
        
        public void FetchHelpLibraryAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchHelpLibraryDelegate == null)) {
                this.onBeginFetchHelpLibraryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchHelpLibrary);
            }
            if ((this.onEndFetchHelpLibraryDelegate == null)) {
                this.onEndFetchHelpLibraryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchHelpLibrary);
            }
            if ((this.onFetchHelpLibraryCompletedDelegate == null)) {
                this.onFetchHelpLibraryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpLibraryCompleted);
            }
            // Slot 0 is companyId (int) and slot 1 is id (long). OnBeginFetchHelpLibrary unboxes
            // them in this order and with these exact types.
            base.InvokeAsync(this.onBeginFetchHelpLibraryDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchHelpLibraryDelegate, this.onFetchHelpLibraryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveHelpLibrary(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveHelpLibrary(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveHelpLibrary(System.IAsyncResult result) {
            return base.Channel.EndSaveHelpLibrary(result);
        }
        
        private System.IAsyncResult OnBeginSaveHelpLibrary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The instance must be a Library or a subclass of it. A null instance passes the cast
            // as null.
            Pelratia.AdvancedServices.OnlineHelp.Library instance = ((Pelratia.AdvancedServices.OnlineHelp.Library)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveHelpLibrary(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveHelpLibrary(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveHelpLibrary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveHelpLibraryCompleted(object state) {
            if ((this.SaveHelpLibraryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The fourth argument is the userState passed to SaveHelpLibraryAsync, unchanged.
                this.SaveHelpLibraryCompleted(this, new SaveHelpLibraryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveHelpLibraryAsync(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library instance) {
            this.SaveHelpLibraryAsync(companyId, instance, null);
        }
        
        public void SaveHelpLibraryAsync(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library instance, object userState) {
            if ((this.onBeginSaveHelpLibraryDelegate == null)) {
                this.onBeginSaveHelpLibraryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveHelpLibrary);
            }
            if ((this.onEndSaveHelpLibraryDelegate == null)) {
                this.onEndSaveHelpLibraryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveHelpLibrary);
            }
            if ((this.onSaveHelpLibraryCompletedDelegate == null)) {
                this.onSaveHelpLibraryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHelpLibraryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveHelpLibraryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveHelpLibraryDelegate, this.onSaveHelpLibraryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteHelpLibrary(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library library, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHelpLibrary(companyId, library, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteHelpLibrary(System.IAsyncResult result) {
            base.Channel.EndDeleteHelpLibrary(result);
        }
        
        private System.IAsyncResult OnBeginDeleteHelpLibrary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Same packing as the article delete: companyId at 0, the library at 1.
            Pelratia.AdvancedServices.OnlineHelp.Library library = ((Pelratia.AdvancedServices.OnlineHelp.Library)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteHelpLibrary(companyId, library, callback, asyncState);
        }
        
        private object[] OnEndDeleteHelpLibrary(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteHelpLibrary(result);
            // As with the article delete, null results are never read, because
            // OnDeleteHelpLibraryCompleted does not pass e.Results on.
            return null;
        }
        
        private void OnDeleteHelpLibraryCompleted(object state) {
            if ((this.DeleteHelpLibraryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No results are forwarded, only the outcome fields.
                this.DeleteHelpLibraryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteHelpLibraryAsync(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library library) {
            this.DeleteHelpLibraryAsync(companyId, library, null);
        }
        
        public void DeleteHelpLibraryAsync(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library library, object userState) {
            if ((this.onBeginDeleteHelpLibraryDelegate == null)) {
                this.onBeginDeleteHelpLibraryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteHelpLibrary);
            }
            if ((this.onEndDeleteHelpLibraryDelegate == null)) {
                this.onEndDeleteHelpLibraryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteHelpLibrary);
            }
            if ((this.onDeleteHelpLibraryCompletedDelegate == null)) {
                this.onDeleteHelpLibraryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHelpLibraryCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteHelpLibraryDelegate, new object[] {
                        companyId,
                        library}, this.onEndDeleteHelpLibraryDelegate, this.onDeleteHelpLibraryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchHelpLibraryViaSession(int companyId, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpLibraryViaSession(companyId, sessionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchHelpLibraryViaSession(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpLibraryViaSession(result);
        }
        
        private System.IAsyncResult OnBeginFetchHelpLibraryViaSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null sessionId passes this cast, so any check on it happens past this side.
            string sessionId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchHelpLibraryViaSession(companyId, sessionId, callback, asyncState);
        }
        
        private object[] OnEndFetchHelpLibraryViaSession(System.IAsyncResult result) {
            // The fetch by session returns the same string shape as the other fetches and is
            // wrapped in a one-element array.
            string retVal = ((ISecureDataService)(this)).EndFetchHelpLibraryViaSession(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchHelpLibraryViaSessionCompleted(object state) {
            if ((this.FetchHelpLibraryViaSessionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpLibraryViaSessionCompleted(this, new FetchHelpLibraryViaSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchHelpLibraryViaSessionAsync(int companyId, string sessionId) {
            this.FetchHelpLibraryViaSessionAsync(companyId, sessionId, null);
        }
        
        public void FetchHelpLibraryViaSessionAsync(int companyId, string sessionId, object userState) {
            if ((this.onBeginFetchHelpLibraryViaSessionDelegate == null)) {
                this.onBeginFetchHelpLibraryViaSessionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchHelpLibraryViaSession);
            }
            if ((this.onEndFetchHelpLibraryViaSessionDelegate == null)) {
                this.onEndFetchHelpLibraryViaSessionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchHelpLibraryViaSession);
            }
            if ((this.onFetchHelpLibraryViaSessionCompletedDelegate == null)) {
                this.onFetchHelpLibraryViaSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpLibraryViaSessionCompleted);
            }
            // Slot 0 is companyId and slot 1 is sessionId. Both are read by index in
            // OnBeginFetchHelpLibraryViaSession.
            base.InvokeAsync(this.onBeginFetchHelpLibraryViaSessionDelegate, new object[] {
                        companyId,
                        sessionId}, this.onEndFetchHelpLibraryViaSessionDelegate, this.onFetchHelpLibraryViaSessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSearchHelpTopics(int companyId, Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchHelpTopics(companyId, helpTopicSearchQuery, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSearchHelpTopics(System.IAsyncResult result) {
            return base.Channel.EndSearchHelpTopics(result);
        }
        
        private System.IAsyncResult OnBeginSearchHelpTopics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The query object is forwarded as the same reference. A null query passes the cast.
            Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery = ((Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSearchHelpTopics(companyId, helpTopicSearchQuery, callback, asyncState);
        }
        
        private object[] OnEndSearchHelpTopics(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSearchHelpTopics(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchHelpTopicsCompleted(object state) {
            if ((this.SearchHelpTopicsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchHelpTopicsCompleted(this, new SearchHelpTopicsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchHelpTopicsAsync(int companyId, Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery) {
            this.SearchHelpTopicsAsync(companyId, helpTopicSearchQuery, null);
        }
        
        public void SearchHelpTopicsAsync(int companyId, Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, object userState) {
            if ((this.onBeginSearchHelpTopicsDelegate == null)) {
                this.onBeginSearchHelpTopicsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSearchHelpTopics);
            }
            if ((this.onEndSearchHelpTopicsDelegate == null)) {
                this.onEndSearchHelpTopicsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSearchHelpTopics);
            }
            if ((this.onSearchHelpTopicsCompletedDelegate == null)) {
                this.onSearchHelpTopicsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchHelpTopicsCompleted);
            }
            // The query is stored in the array by reference, not copied. Changes made to it before
            // the call is serialized may be sent.
            base.InvokeAsync(this.onBeginSearchHelpTopicsDelegate, new object[] {
                        companyId,
                        helpTopicSearchQuery}, this.onEndSearchHelpTopicsDelegate, this.onSearchHelpTopicsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCalririaJobsForDay(int creatorId, int companyId, System.DateTime forDate, string jobType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCalririaJobsForDay(creatorId, companyId, forDate, jobType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCalririaJobsForDay(System.IAsyncResult result) {
            return base.Channel.EndFetchCalririaJobsForDay(result);
        }
        
        private System.IAsyncResult OnBeginFetchCalririaJobsForDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the four values by position, in the order FetchCalririaJobsForDayAsync packed
            // them. The casts unbox, so a value boxed as a different type throws
            // InvalidCastException here, on the async path, rather than at the call site.
            int creatorId = ((int)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            // The DateTime is unboxed as packed, with its Kind unchanged. No conversion to UTC or
            // local time happens on this side.
            System.DateTime forDate = ((System.DateTime)(inValues[2]));
            // jobType may be null. Nothing on this side checks or limits its value.
            string jobType = ((string)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchCalririaJobsForDay(creatorId, companyId, forDate, jobType, callback, asyncState);
        }
        
        private object[] OnEndFetchCalririaJobsForDay(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCalririaJobsForDay(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCalririaJobsForDayCompleted(object state) {
            if ((this.FetchCalririaJobsForDayCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCalririaJobsForDayCompleted(this, new FetchCalririaJobsForDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCalririaJobsForDayAsync(int creatorId, int companyId, System.DateTime forDate, string jobType) {
            // Forwards with a null userState, like the other short overloads.
            this.FetchCalririaJobsForDayAsync(creatorId, companyId, forDate, jobType, null);
        }
        
        public void FetchCalririaJobsForDayAsync(int creatorId, int companyId, System.DateTime forDate, string jobType, object userState) {
            if ((this.onBeginFetchCalririaJobsForDayDelegate == null)) {
                this.onBeginFetchCalririaJobsForDayDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCalririaJobsForDay);
            }
            if ((this.onEndFetchCalririaJobsForDayDelegate == null)) {
                this.onEndFetchCalririaJobsForDayDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCalririaJobsForDay);
            }
            if ((this.onFetchCalririaJobsForDayCompletedDelegate == null)) {
                this.onFetchCalririaJobsForDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalririaJobsForDayCompleted);
            }
            // The array order must match the index reads in OnBeginFetchCalririaJobsForDay:
            // creatorId at 0, companyId at 1. Both are int, so swapping them still compiles and
            // unboxes without error, but each value then reaches the service in the other's place.
            base.InvokeAsync(this.onBeginFetchCalririaJobsForDayDelegate, new object[] {
                        creatorId,
                        companyId,
                        forDate,
                        jobType}, this.onEndFetchCalririaJobsForDayDelegate, this.onFetchCalririaJobsForDayCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCalririaOrderLine(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCalririaOrderLine(companyId, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCalririaOrderLine(System.IAsyncResult result) {
            return base.Channel.EndFetchCalririaOrderLine(result);
        }
        
        private System.IAsyncResult OnBeginFetchCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // jobId is a string here, although companyId is an int. Keep the array in
            // FetchCalririaOrderLineAsync in the same order.
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCalririaOrderLine(companyId, jobId, callback, asyncState);
        }
        
        private object[] OnEndFetchCalririaOrderLine(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCalririaOrderLine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCalririaOrderLineCompleted(object state) {
            if ((this.FetchCalririaOrderLineCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCalririaOrderLineCompleted(this, new FetchCalririaOrderLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCalririaOrderLineAsync(int companyId, string jobId) {
            this.FetchCalririaOrderLineAsync(companyId, jobId, null);
        }
        
        public void FetchCalririaOrderLineAsync(int companyId, string jobId, object userState) {
            if ((this.onBeginFetchCalririaOrderLineDelegate == null)) {
                this.onBeginFetchCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCalririaOrderLine);
            }
            if ((this.onEndFetchCalririaOrderLineDelegate == null)) {
                this.onEndFetchCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCalririaOrderLine);
            }
            if ((this.onFetchCalririaOrderLineCompletedDelegate == null)) {
                this.onFetchCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalririaOrderLineCompleted);
            }
            // The index 0 and 1 order matches OnBeginFetchCalririaOrderLine.
            base.InvokeAsync(this.onBeginFetchCalririaOrderLineDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchCalririaOrderLineDelegate, this.onFetchCalririaOrderLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCalririaOrderLine(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveCalririaOrderLine(System.IAsyncResult result) {
            return base.Channel.EndSaveCalririaOrderLine(result);
        }
        
        private System.IAsyncResult OnBeginSaveCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The instance must be boxed as ElvoniaOrderLine or a subclass. Anything else throws
            // InvalidCastException when the call is started.
            Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance = ((Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveCalririaOrderLine(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveCalririaOrderLine(System.IAsyncResult result) {
            // The returned string is passed on as the only element of e.Results.
            string retVal = ((ISecureDataService)(this)).EndSaveCalririaOrderLine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCalririaOrderLineCompleted(object state) {
            if ((this.SaveCalririaOrderLineCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Runs on the captured synchronization context. Handlers read the outcome from the
                // event args rather than from a return value.
                this.SaveCalririaOrderLineCompleted(this, new SaveCalririaOrderLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the three-argument overload, the same as the other short
        /// overloads.
        /// </summary>
        public void SaveCalririaOrderLineAsync(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance) {
            this.SaveCalririaOrderLineAsync(companyId, instance, null);
        }
    }
}
