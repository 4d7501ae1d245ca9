namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// The one-element array becomes e.Results, which OnFetchHelpArticleCollectionCompleted
        /// hands to the event args. The returned string sits at index 0, so changing the array's
        /// length or order changes what the event args receive. End is an explicit interface
        /// implementation, so it is reachable only through the cast to IDataService.
        /// </summary>
        private object[] OnEndFetchHelpArticleCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHelpArticleCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchHelpArticleCollectionCompleted(object state) {
            // With no subscriber the handler is skipped. A call started without one completes with
            // its result and any error discarded.
            if ((this.FetchHelpArticleCollectionCompleted != null)) {
                // The cast holds because InvokeAsync passes an InvokeAsyncCompletedEventArgs as
                // the state of this callback. An exception thrown by the End call arrives here in
                // e.Error, not at the code that started the call, so handlers should check e.Error
                // before using a result.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpArticleCollectionCompleted(this, new FetchHelpArticleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchHelpArticleCollectionAsync() {
            // Passes a null userState, so handlers see null in e.UserState and cannot tell this
            // call apart from others started the same way.
            this.FetchHelpArticleCollectionAsync(null);
        }

        public void FetchHelpArticleCollectionAsync(object userState) {
            // Each of the three delegates is built on the first call and reused by every later
            // call on this client instance, so repeated calls do not allocate new delegates. They
            // wrap instance methods, so they stay tied to this client.
            if ((this.onBeginFetchHelpArticleCollectionDelegate == null)) {
                this.onBeginFetchHelpArticleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchHelpArticleCollection);
            }
            if ((this.onEndFetchHelpArticleCollectionDelegate == null)) {
                this.onEndFetchHelpArticleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchHelpArticleCollection);
            }
            if ((this.onFetchHelpArticleCollectionCompletedDelegate == null)) {
                this.onFetchHelpArticleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpArticleCollectionCompleted);
            }
            // This operation takes no arguments, so the begin step receives null for inValues and
            // must not index it. userState flows unchanged into e.UserState, which lets a handler
            // tell overlapping calls apart. The completion callback is posted through the
            // AsyncOperation that InvokeAsync creates, so handlers run on the caller's
            // synchronization context when one was present.
            base.InvokeAsync(this.onBeginFetchHelpArticleCollectionDelegate, null, this.onEndFetchHelpArticleCollectionDelegate, this.onFetchHelpArticleCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementations forward straight to base.Channel, and EditorBrowsable Advanced
        /// keeps them out of ordinary IntelliSense listings. The event-based *Async methods reach
        /// them through the OnBegin and OnEnd helpers, casting this to IDataService.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchHelpArticle(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpArticle(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchHelpArticle(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpArticle(result);
        }

        private System.IAsyncResult OnBeginFetchHelpArticle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox works only because FetchHelpArticleAsync boxes its long id parameter.
            // Packing an int here instead would throw InvalidCastException, even though the values
            // are numerically compatible.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchHelpArticle(id, callback, asyncState);
        }

        private object[] OnEndFetchHelpArticle(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHelpArticle(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchHelpArticleCompleted(object state) {
            if ((this.FetchHelpArticleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpArticleCompleted(this, new FetchHelpArticleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// A null userState means that overlapping fetches of different ids are told apart only by
        /// their results.
        /// </summary>
        public void FetchHelpArticleAsync(long id) {
            this.FetchHelpArticleAsync(id, null);
        }

        public void FetchHelpArticleAsync(long id, object userState) {
            if ((this.onBeginFetchHelpArticleDelegate == null)) {
                this.onBeginFetchHelpArticleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchHelpArticle);
            }
            if ((this.onEndFetchHelpArticleDelegate == null)) {
                this.onEndFetchHelpArticleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchHelpArticle);
            }
            if ((this.onFetchHelpArticleCompletedDelegate == null)) {
                this.onFetchHelpArticleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpArticleCompleted);
            }
            // id is boxed as a long here. The array order is the order OnBeginFetchHelpArticle
            // reads back by index.
            base.InvokeAsync(this.onBeginFetchHelpArticleDelegate, new object[] {
                        id}, this.onEndFetchHelpArticleDelegate, this.onFetchHelpArticleCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveHelpArticle(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveHelpArticle(helpArticle, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveHelpArticle(System.IAsyncResult result) {
            return base.Channel.EndSaveHelpArticle(result);
        }

        private System.IAsyncResult OnBeginSaveHelpArticle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null helpArticle survives this cast, because casting null to a reference type
            // succeeds. It is forwarded to the channel unchanged.
            Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle = ((Pelratia.AdvancedServices.OnlineHelp.HelpArticle)(inValues[0]));
            return ((IDataService)(this)).BeginSaveHelpArticle(helpArticle, callback, asyncState);
        }

        private object[] OnEndSaveHelpArticle(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveHelpArticle(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveHelpArticleCompleted(object state) {
            if ((this.SaveHelpArticleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveHelpArticleCompleted(this, new SaveHelpArticleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveHelpArticleAsync(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle) {
            this.SaveHelpArticleAsync(helpArticle, null);
        }

        public void SaveHelpArticleAsync(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle, object userState) {
            if ((this.onBeginSaveHelpArticleDelegate == null)) {
                this.onBeginSaveHelpArticleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveHelpArticle);
            }
            if ((this.onEndSaveHelpArticleDelegate == null)) {
                this.onEndSaveHelpArticleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveHelpArticle);
            }
            if ((this.onSaveHelpArticleCompletedDelegate == null)) {
                this.onSaveHelpArticleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHelpArticleCompleted);
            }
            // The article is the only element and is read back at index 0 by
            // OnBeginSaveHelpArticle.
            base.InvokeAsync(this.onBeginSaveHelpArticleDelegate, new object[] {
                        helpArticle}, this.onEndSaveHelpArticleDelegate, this.onSaveHelpArticleCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteHelpArticle(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHelpArticle(helpArticle, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteHelpArticle(System.IAsyncResult result) {
            base.Channel.EndDeleteHelpArticle(result);
        }

        private System.IAsyncResult OnBeginDeleteHelpArticle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle = ((Pelratia.AdvancedServices.OnlineHelp.HelpArticle)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteHelpArticle(helpArticle, callback, asyncState);
        }

        /// <summary>
        /// The delete operation returns nothing, but End must still be called. It completes the
        /// channel call, and it is where a service fault or communication error is thrown.
        /// Returning null means the call has no results, which matches OnDeleteHelpArticleCompleted
        /// never reading e.Results.
        /// </summary>
        private object[] OnEndDeleteHelpArticle(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteHelpArticle(result);
            return null;
        }

        private void OnDeleteHelpArticleCompleted(object state) {
            if ((this.DeleteHelpArticleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers get only Error, Cancelled and UserState. No result exists to pass
                // on, because OnEndDeleteHelpArticle returns null.
                this.DeleteHelpArticleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteHelpArticleAsync(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle) {
            this.DeleteHelpArticleAsync(helpArticle, null);
        }

        public void DeleteHelpArticleAsync(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle, object userState) {
            if ((this.onBeginDeleteHelpArticleDelegate == null)) {
                this.onBeginDeleteHelpArticleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteHelpArticle);
            }
            if ((this.onEndDeleteHelpArticleDelegate == null)) {
                this.onEndDeleteHelpArticleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteHelpArticle);
            }
            if ((this.onDeleteHelpArticleCompletedDelegate == null)) {
                this.onDeleteHelpArticleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHelpArticleCompleted);
            }
            // The article is packed as the only element, so OnBeginDeleteHelpArticle reads index
            // 0. The completion callback raises DeleteHelpArticleCompleted with no result.
            base.InvokeAsync(this.onBeginDeleteHelpArticleDelegate, new object[] {
                        helpArticle}, this.onEndDeleteHelpArticleDelegate, this.onDeleteHelpArticleCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchHelpLibraryCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpLibraryCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchHelpLibraryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpLibraryCollection(result);
        }

        private System.IAsyncResult OnBeginFetchHelpLibraryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is ignored, because FetchHelpLibraryCollectionAsync passes null for it.
            return ((IDataService)(this)).BeginFetchHelpLibraryCollection(callback, asyncState);
        }

        private object[] OnEndFetchHelpLibraryCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHelpLibraryCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchHelpLibraryCollectionCompleted(object state) {
            if ((this.FetchHelpLibraryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpLibraryCollectionCompleted(this, new FetchHelpLibraryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchHelpLibraryCollectionAsync() {
            this.FetchHelpLibraryCollectionAsync(null);
        }

        public void FetchHelpLibraryCollectionAsync(object userState) {
            if ((this.onBeginFetchHelpLibraryCollectionDelegate == null)) {
                this.onBeginFetchHelpLibraryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchHelpLibraryCollection);
            }
            if ((this.onEndFetchHelpLibraryCollectionDelegate == null)) {
                this.onEndFetchHelpLibraryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchHelpLibraryCollection);
            }
            if ((this.onFetchHelpLibraryCollectionCompletedDelegate == null)) {
                this.onFetchHelpLibraryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpLibraryCollectionCompleted);
            }
            // There are no arguments, so inValues is null. OnBeginFetchHelpLibraryCollection never
            // reads it.
            base.InvokeAsync(this.onBeginFetchHelpLibraryCollectionDelegate, null, this.onEndFetchHelpLibraryCollectionDelegate, this.onFetchHelpLibraryCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchHelpLibrary(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpLibrary(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchHelpLibrary(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpLibrary(result);
        }

        private System.IAsyncResult OnBeginFetchHelpLibrary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // As with help articles, inValues[0] must be a boxed long. FetchHelpLibraryAsync packs
            // its long id, which keeps the unbox valid.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchHelpLibrary(id, callback, asyncState);
        }

        private object[] OnEndFetchHelpLibrary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHelpLibrary(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchHelpLibraryCompleted(object state) {
            if ((this.FetchHelpLibraryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpLibraryCompleted(this, new FetchHelpLibraryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchHelpLibraryAsync(long id) {
            this.FetchHelpLibraryAsync(id, null);
        }

        public void FetchHelpLibraryAsync(long id, object userState) {
            if ((this.onBeginFetchHelpLibraryDelegate == null)) {
                this.onBeginFetchHelpLibraryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchHelpLibrary);
            }
            if ((this.onEndFetchHelpLibraryDelegate == null)) {
                this.onEndFetchHelpLibraryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchHelpLibrary);
            }
            if ((this.onFetchHelpLibraryCompletedDelegate == null)) {
                this.onFetchHelpLibraryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpLibraryCompleted);
            }
            // id is boxed as a long so that the unbox in OnBeginFetchHelpLibrary succeeds.
            base.InvokeAsync(this.onBeginFetchHelpLibraryDelegate, new object[] {
                        id}, this.onEndFetchHelpLibraryDelegate, this.onFetchHelpLibraryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveHelpLibrary(Pelratia.AdvancedServices.OnlineHelp.Library library, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveHelpLibrary(library, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveHelpLibrary(System.IAsyncResult result) {
            return base.Channel.EndSaveHelpLibrary(result);
        }

        private System.IAsyncResult OnBeginSaveHelpLibrary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.OnlineHelp.Library library = ((Pelratia.AdvancedServices.OnlineHelp.Library)(inValues[0]));
            return ((IDataService)(this)).BeginSaveHelpLibrary(library, callback, asyncState);
        }

        private object[] OnEndSaveHelpLibrary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveHelpLibrary(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveHelpLibraryCompleted(object state) {
            if ((this.SaveHelpLibraryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveHelpLibraryCompleted(this, new SaveHelpLibraryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveHelpLibraryAsync(Pelratia.AdvancedServices.OnlineHelp.Library library) {
            this.SaveHelpLibraryAsync(library, null);
        }

        public void SaveHelpLibraryAsync(Pelratia.AdvancedServices.OnlineHelp.Library library, object userState) {
            if ((this.onBeginSaveHelpLibraryDelegate == null)) {
                this.onBeginSaveHelpLibraryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveHelpLibrary);
            }
            if ((this.onEndSaveHelpLibraryDelegate == null)) {
                this.onEndSaveHelpLibraryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveHelpLibrary);
            }
            if ((this.onSaveHelpLibraryCompletedDelegate == null)) {
                this.onSaveHelpLibraryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHelpLibraryCompleted);
            }
            // The library is the only element and is read back at index 0 by
            // OnBeginSaveHelpLibrary.
            base.InvokeAsync(this.onBeginSaveHelpLibraryDelegate, new object[] {
                        library}, this.onEndSaveHelpLibraryDelegate, this.onSaveHelpLibraryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteHelpLibrary(Pelratia.AdvancedServices.OnlineHelp.Library library, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHelpLibrary(library, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteHelpLibrary(System.IAsyncResult result) {
            base.Channel.EndDeleteHelpLibrary(result);
        }

        private System.IAsyncResult OnBeginDeleteHelpLibrary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.OnlineHelp.Library library = ((Pelratia.AdvancedServices.OnlineHelp.Library)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteHelpLibrary(library, callback, asyncState);
        }

        /// <summary>
        /// The same rule as for article deletion applies. End is still required to finish the call
        /// and surface errors, and null stands for "no results".
        /// </summary>
        private object[] OnEndDeleteHelpLibrary(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteHelpLibrary(result);
            return null;
        }

        private void OnDeleteHelpLibraryCompleted(object state) {
            if ((this.DeleteHelpLibraryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteHelpLibraryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteHelpLibraryAsync(Pelratia.AdvancedServices.OnlineHelp.Library library) {
            this.DeleteHelpLibraryAsync(library, null);
        }

        public void DeleteHelpLibraryAsync(Pelratia.AdvancedServices.OnlineHelp.Library library, object userState) {
            if ((this.onBeginDeleteHelpLibraryDelegate == null)) {
                this.onBeginDeleteHelpLibraryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteHelpLibrary);
            }
            if ((this.onEndDeleteHelpLibraryDelegate == null)) {
                this.onEndDeleteHelpLibraryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteHelpLibrary);
            }
            if ((this.onDeleteHelpLibraryCompletedDelegate == null)) {
                this.onDeleteHelpLibraryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHelpLibraryCompleted);
            }
            // The library is packed as the only element, so OnBeginDeleteHelpLibrary reads index
            // 0. DeleteHelpLibraryCompleted then carries only error, cancellation and user state.
            base.InvokeAsync(this.onBeginDeleteHelpLibraryDelegate, new object[] {
                        library}, this.onEndDeleteHelpLibraryDelegate, this.onDeleteHelpLibraryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchHelpLibraryViaSession(string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpLibraryViaSession(sessionId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchHelpLibraryViaSession(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpLibraryViaSession(result);
        }

        private System.IAsyncResult OnBeginFetchHelpLibraryViaSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null sessionId passes the cast to string and is forwarded unchanged. The cast
            // rejects only a non-string value.
            string sessionId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchHelpLibraryViaSession(sessionId, callback, asyncState);
        }

        private object[] OnEndFetchHelpLibraryViaSession(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHelpLibraryViaSession(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchHelpLibraryViaSessionCompleted(object state) {
            if ((this.FetchHelpLibraryViaSessionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpLibraryViaSessionCompleted(this, new FetchHelpLibraryViaSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchHelpLibraryViaSessionAsync(string sessionId) {
            this.FetchHelpLibraryViaSessionAsync(sessionId, null);
        }

        public void FetchHelpLibraryViaSessionAsync(string sessionId, object userState) {
            if ((this.onBeginFetchHelpLibraryViaSessionDelegate == null)) {
                this.onBeginFetchHelpLibraryViaSessionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchHelpLibraryViaSession);
            }
            if ((this.onEndFetchHelpLibraryViaSessionDelegate == null)) {
                this.onEndFetchHelpLibraryViaSessionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchHelpLibraryViaSession);
            }
            if ((this.onFetchHelpLibraryViaSessionCompletedDelegate == null)) {
                this.onFetchHelpLibraryViaSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpLibraryViaSessionCompleted);
            }
            // sessionId is the only element, read back at index 0. Null is passed through as is.
            base.InvokeAsync(this.onBeginFetchHelpLibraryViaSessionDelegate, new object[] {
                        sessionId}, this.onEndFetchHelpLibraryViaSessionDelegate, this.onFetchHelpLibraryViaSessionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSearchHelpTopics(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchHelpTopics(helpTopicSearchQuery, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSearchHelpTopics(System.IAsyncResult result) {
            return base.Channel.EndSearchHelpTopics(result);
        }

        private System.IAsyncResult OnBeginSearchHelpTopics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues[0] must be the HelpTopicSearchQuery packed by SearchHelpTopicsAsync. A null
            // query casts without error and reaches the channel as is.
            Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery = ((Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery)(inValues[0]));
            return ((IDataService)(this)).BeginSearchHelpTopics(helpTopicSearchQuery, callback, asyncState);
        }

        private object[] OnEndSearchHelpTopics(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSearchHelpTopics(result);
            return new object[] {
                    retVal};
        }

        private void OnSearchHelpTopicsCompleted(object state) {
            if ((this.SearchHelpTopicsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchHelpTopicsCompleted(this, new SearchHelpTopicsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SearchHelpTopicsAsync(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery) {
            this.SearchHelpTopicsAsync(helpTopicSearchQuery, null);
        }

        public void SearchHelpTopicsAsync(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, object userState) {
            if ((this.onBeginSearchHelpTopicsDelegate == null)) {
                this.onBeginSearchHelpTopicsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSearchHelpTopics);
            }
            if ((this.onEndSearchHelpTopicsDelegate == null)) {
                this.onEndSearchHelpTopicsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSearchHelpTopics);
            }
            if ((this.onSearchHelpTopicsCompletedDelegate == null)) {
                this.onSearchHelpTopicsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchHelpTopicsCompleted);
            }
            // The query is packed as the only element. OnBeginSearchHelpTopics reads it back from
            // index 0.
            base.InvokeAsync(this.onBeginSearchHelpTopicsDelegate, new object[] {
                        helpTopicSearchQuery}, this.onEndSearchHelpTopicsDelegate, this.onSearchHelpTopicsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCalririaJobsForDay(int creatorId, int companyId, System.DateTime forDate, string jobType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCalririaJobsForDay(creatorId, companyId, forDate, jobType, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCalririaJobsForDay(System.IAsyncResult result) {
            return base.Channel.EndFetchCalririaJobsForDay(result);
        }

        private System.IAsyncResult OnBeginFetchCalririaJobsForDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The indexes 0 to 3 form a positional contract: inValues must hold creatorId,
            // companyId, forDate and jobType in that order, boxed as int, int, DateTime and
            // string. Unboxing needs the exact boxed type, so a boxed long in slot 0 or 1 throws
            // InvalidCastException even when the number would fit in an int. That exception is
            // raised inside the begin step, before any request is sent.
            int creatorId = ((int)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            System.DateTime forDate = ((System.DateTime)(inValues[2]));
            string jobType = ((string)(inValues[3]));
            return ((IDataService)(this)).BeginFetchCalririaJobsForDay(creatorId, companyId, forDate, jobType, callback, asyncState);
        }

        /// <summary>
        /// The single-element array is what FetchCalririaJobsForDayCompletedEventArgs receives as
        /// e.Results.
        /// </summary>
        private object[] OnEndFetchCalririaJobsForDay(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCalririaJobsForDay(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Results from OnEndFetchCalririaJobsForDay carry the returned string at index 0 into the
        /// event args.
        /// </summary>
        private void OnFetchCalririaJobsForDayCompleted(object state) {
            if ((this.FetchCalririaJobsForDayCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCalririaJobsForDayCompleted(this, new FetchCalririaJobsForDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The overload that takes userState must place the four values in inValues in the same
        /// order OnBeginFetchCalririaJobsForDay reads them back. Reordering either side swaps
        /// creatorId and companyId without any compile error, because both are int.
        /// </summary>
        public void FetchCalririaJobsForDayAsync(int creatorId, int companyId, System.DateTime forDate, string jobType) {
            this.FetchCalririaJobsForDayAsync(creatorId, companyId, forDate, jobType, null);
        }
    }
}
