#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Explicit interface implementation, so callers reach it only through an IDataService
        /// reference. It ends the call on base.Channel, the channel that ClientBase creates for the
        /// contract. The string result is passed through as the service sent it, with no parsing
        /// here. Any fault raised by the service surfaces as an exception from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomCutOffHeaderIfExists(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffHeaderIfExists(result);
        }

        /// <summary>
        /// Runs inside InvokeAsync as its BeginOperationDelegate. The positions it reads must match
        /// the array built in FetchCustomCutOffHeaderIfExistsAsync: index 0 is companyId, 1 is
        /// creatorId and 2 is pageName. Reordering either side silently swaps the two ids or throws
        /// when a cast fails.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffHeaderIfExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. The array is filled from int parameters, so
            // (int) succeeds; a boxed long or a null in this slot would throw InvalidCastException
            // or NullReferenceException instead.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            string pageName = ((string)(inValues[2]));
            // Calls through the interface cast because the Begin method is an explicit
            // implementation and cannot be called by name on this.
            return ((IDataService)(this)).BeginFetchCustomCutOffHeaderIfExists(companyId, creatorId, pageName, callback, asyncState);
        }

        /// <summary>
        /// Used as the EndOperationDelegate. ClientBase stores the returned array as the Results of
        /// the completed-event state, so the string is put at index 0, where the typed event
        /// arguments read it.
        /// </summary>
        private object[] OnEndFetchCustomCutOffHeaderIfExists(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomCutOffHeaderIfExists(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that ClientBase posts once the operation finishes,
        /// through the synchronization context captured when InvokeAsync was called. Handlers
        /// therefore run on that context, for example a UI thread, rather than on the I/O thread.
        /// </summary>
        private void OnFetchCustomCutOffHeaderIfExistsCompleted(object state) {
            // With no handler attached, the finished call's result, error and cancellation flag
            // are dropped without notice.
            if ((this.FetchCustomCutOffHeaderIfExistsCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs that ClientBase
                // builds, so this cast does not fail when reached through InvokeAsync.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the array from OnEndFetchCustomCutOffHeaderIfExists. If End threw,
                // Error carries that exception and the result slot should not be relied on.
                this.FetchCustomCutOffHeaderIfExistsCompleted(this, new FetchCustomCutOffHeaderIfExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload; the null userState means handlers cannot tell concurrent calls of
        /// this operation apart by their UserState.
        /// </summary>
        public void FetchCustomCutOffHeaderIfExistsAsync(int companyId, int creatorId, string pageName) {
            this.FetchCustomCutOffHeaderIfExistsAsync(companyId, creatorId, pageName, null);
        }

        /// <summary>
        /// The caller's userState comes back unchanged as UserState on the Completed event, which
        /// is how overlapping calls are matched to their results.
        /// </summary>
        public void FetchCustomCutOffHeaderIfExistsAsync(int companyId, int creatorId, string pageName, object userState) {
            // Each of the three delegates is created on first use and cached in a field, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchCustomCutOffHeaderIfExistsDelegate == null)) {
                this.onBeginFetchCustomCutOffHeaderIfExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffHeaderIfExists);
            }
            if ((this.onEndFetchCustomCutOffHeaderIfExistsDelegate == null)) {
                this.onEndFetchCustomCutOffHeaderIfExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffHeaderIfExists);
            }
            if ((this.onFetchCustomCutOffHeaderIfExistsCompletedDelegate == null)) {
                this.onFetchCustomCutOffHeaderIfExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffHeaderIfExistsCompleted);
            }
            // The array order here sets the indices read in
            // OnBeginFetchCustomCutOffHeaderIfExists. The method returns at once; the outcome
            // arrives only through FetchCustomCutOffHeaderIfExistsCompleted.
            base.InvokeAsync(this.onBeginFetchCustomCutOffHeaderIfExistsDelegate, new object[] {
                        companyId,
                        creatorId,
                        pageName}, this.onEndFetchCustomCutOffHeaderIfExistsDelegate, this.onFetchCustomCutOffHeaderIfExistsCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the save on the channel; the header object is serialized by the channel when the
        /// request is sent, not here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCustomCutOffHeader(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomCutOffHeader(header, callback, asyncState);
        }

        /// <summary>
        /// Completes the save and returns the service's string reply unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCustomCutOffHeader(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomCutOffHeader(result);
        }

        /// <summary>
        /// Index 0 holds the header packed by SaveCustomCutOffHeaderAsync; a null header passes
        /// through the reference cast without error.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomCutOffHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header = ((Pelratia.AdvancedServices.Jobs.CustomCutOffHeader)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCustomCutOffHeader(header, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply as the single element that SaveCustomCutOffHeaderCompletedEventArgs
        /// reads from Results.
        /// </summary>
        private object[] OnEndSaveCustomCutOffHeader(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCustomCutOffHeader(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Same completion path as the other operations: it is raised only when a handler is
        /// attached, and error, cancel flag and user state are copied across from ClientBase.
        /// </summary>
        private void OnSaveCustomCutOffHeaderCompleted(object state) {
            if ((this.SaveCustomCutOffHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomCutOffHeaderCompleted(this, new SaveCustomCutOffHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveCustomCutOffHeaderAsync(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header) {
            this.SaveCustomCutOffHeaderAsync(header, null);
        }

        /// <summary>
        /// Queues the save and returns; success, the reply string or a failure is reported only
        /// through SaveCustomCutOffHeaderCompleted.
        /// </summary>
        public void SaveCustomCutOffHeaderAsync(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header, object userState) {
            if ((this.onBeginSaveCustomCutOffHeaderDelegate == null)) {
                this.onBeginSaveCustomCutOffHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCustomCutOffHeader);
            }
            if ((this.onEndSaveCustomCutOffHeaderDelegate == null)) {
                this.onEndSaveCustomCutOffHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCustomCutOffHeader);
            }
            if ((this.onSaveCustomCutOffHeaderCompletedDelegate == null)) {
                this.onSaveCustomCutOffHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomCutOffHeaderCompleted);
            }
            // A single-element array, read back at index 0 by OnBeginSaveCustomCutOffHeader.
            base.InvokeAsync(this.onBeginSaveCustomCutOffHeaderDelegate, new object[] {
                        header}, this.onEndSaveCustomCutOffHeaderDelegate, this.onSaveCustomCutOffHeaderCompletedDelegate, userState);
        }

        /// <summary>
        /// Begins the delete for the given header object on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteCustomCutOffHeader(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCustomCutOffHeader(header, callback, asyncState);
        }

        /// <summary>
        /// The operation has no return value; End is still needed to finish the call and to raise
        /// any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteCustomCutOffHeader(System.IAsyncResult result) {
            base.Channel.EndDeleteCustomCutOffHeader(result);
        }

        private System.IAsyncResult OnBeginDeleteCustomCutOffHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header = ((Pelratia.AdvancedServices.Jobs.CustomCutOffHeader)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteCustomCutOffHeader(header, callback, asyncState);
        }

        /// <summary>
        /// The delete has no result, so null is returned and the completed state carries no
        /// Results.
        /// </summary>
        private object[] OnEndDeleteCustomCutOffHeader(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteCustomCutOffHeader(result);
            return null;
        }

        private void OnDeleteCustomCutOffHeaderCompleted(object state) {
            if ((this.DeleteCustomCutOffHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs because there is no result to expose;
                // handlers get only Error, Cancelled and UserState.
                this.DeleteCustomCutOffHeaderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteCustomCutOffHeaderAsync(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header) {
            this.DeleteCustomCutOffHeaderAsync(header, null);
        }

        /// <summary>
        /// Queues the delete through the same lazily cached delegate trio as the other operations.
        /// </summary>
        public void DeleteCustomCutOffHeaderAsync(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header, object userState) {
            if ((this.onBeginDeleteCustomCutOffHeaderDelegate == null)) {
                this.onBeginDeleteCustomCutOffHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteCustomCutOffHeader);
            }
            if ((this.onEndDeleteCustomCutOffHeaderDelegate == null)) {
                this.onEndDeleteCustomCutOffHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteCustomCutOffHeader);
            }
            if ((this.onDeleteCustomCutOffHeaderCompletedDelegate == null)) {
                this.onDeleteCustomCutOffHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomCutOffHeaderCompleted);
            }
            // The header is packed at index 0 for OnBeginDeleteCustomCutOffHeader.
            base.InvokeAsync(this.onBeginDeleteCustomCutOffHeaderDelegate, new object[] {
                        header}, this.onEndDeleteCustomCutOffHeaderDelegate, this.onDeleteCustomCutOffHeaderCompletedDelegate, userState);
        }

        /// <summary>
        /// Begins fetching the fields that belong to one header, identified by a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomCutOffFieldCollectionByHeader(long headerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffFieldCollectionByHeader(headerId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomCutOffFieldCollectionByHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffFieldCollectionByHeader(result);
        }

        private System.IAsyncResult OnBeginFetchCustomCutOffFieldCollectionByHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The slot holds a boxed long from FetchCustomCutOffFieldCollectionByHeaderAsync, so
            // it must be unboxed as long; unboxing it as int would throw.
            long headerId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomCutOffFieldCollectionByHeader(headerId, callback, asyncState);
        }

        /// <summary>
        /// Puts the service's string at index 0 for
        /// FetchCustomCutOffFieldCollectionByHeaderCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCustomCutOffFieldCollectionByHeader(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomCutOffFieldCollectionByHeader(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the collection event only when a handler is attached, passing through the error
        /// and cancellation state from ClientBase.
        /// </summary>
        private void OnFetchCustomCutOffFieldCollectionByHeaderCompleted(object state) {
            if ((this.FetchCustomCutOffFieldCollectionByHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffFieldCollectionByHeaderCompleted(this, new FetchCustomCutOffFieldCollectionByHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchCustomCutOffFieldCollectionByHeaderAsync(long headerId) {
            this.FetchCustomCutOffFieldCollectionByHeaderAsync(headerId, null);
        }

        /// <summary>
        /// Same lazy delegate set-up and InvokeAsync hand-off as the other operations; the headerId
        /// is packed alone at index 0.
        /// </summary>
        public void FetchCustomCutOffFieldCollectionByHeaderAsync(long headerId, object userState) {
            if ((this.onBeginFetchCustomCutOffFieldCollectionByHeaderDelegate == null)) {
                this.onBeginFetchCustomCutOffFieldCollectionByHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffFieldCollectionByHeader);
            }
            if ((this.onEndFetchCustomCutOffFieldCollectionByHeaderDelegate == null)) {
                this.onEndFetchCustomCutOffFieldCollectionByHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffFieldCollectionByHeader);
            }
            if ((this.onFetchCustomCutOffFieldCollectionByHeaderCompletedDelegate == null)) {
                this.onFetchCustomCutOffFieldCollectionByHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffFieldCollectionByHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCustomCutOffFieldCollectionByHeaderDelegate, new object[] {
                        headerId}, this.onEndFetchCustomCutOffFieldCollectionByHeaderDelegate, this.onFetchCustomCutOffFieldCollectionByHeaderCompletedDelegate, userState);
        }

        /// <summary>
        /// Begins saving one field object on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCustomCutOffField(Pelratia.AdvancedServices.Jobs.CustomCutOffField field, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomCutOffField(field, callback, asyncState);
        }

        /// <summary>
        /// Ends the field save and returns the service's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCustomCutOffField(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomCutOffField(result);
        }

        /// <summary>
        /// Reads the field from index 0 of the array built in SaveCustomCutOffFieldAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomCutOffField(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.CustomCutOffField field = ((Pelratia.AdvancedServices.Jobs.CustomCutOffField)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCustomCutOffField(field, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply for SaveCustomCutOffFieldCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveCustomCutOffField(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCustomCutOffField(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for the field save; it does nothing when no handler is attached.
        /// </summary>
        private void OnSaveCustomCutOffFieldCompleted(object state) {
            if ((this.SaveCustomCutOffFieldCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomCutOffFieldCompleted(this, new SaveCustomCutOffFieldCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveCustomCutOffFieldAsync(Pelratia.AdvancedServices.Jobs.CustomCutOffField field) {
            this.SaveCustomCutOffFieldAsync(field, null);
        }

        /// <summary>
        /// Returns immediately after queuing; the outcome arrives through
        /// SaveCustomCutOffFieldCompleted together with the caller's userState.
        /// </summary>
        public void SaveCustomCutOffFieldAsync(Pelratia.AdvancedServices.Jobs.CustomCutOffField field, object userState) {
            if ((this.onBeginSaveCustomCutOffFieldDelegate == null)) {
                this.onBeginSaveCustomCutOffFieldDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCustomCutOffField);
            }
            if ((this.onEndSaveCustomCutOffFieldDelegate == null)) {
                this.onEndSaveCustomCutOffFieldDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCustomCutOffField);
            }
            if ((this.onSaveCustomCutOffFieldCompletedDelegate == null)) {
                this.onSaveCustomCutOffFieldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomCutOffFieldCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCustomCutOffFieldDelegate, new object[] {
                        field}, this.onEndSaveCustomCutOffFieldDelegate, this.onSaveCustomCutOffFieldCompletedDelegate, userState);
        }

        /// <summary>
        /// Begins deleting one field object on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteCustomCutOffField(Pelratia.AdvancedServices.Jobs.CustomCutOffField field, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCustomCutOffField(field, callback, asyncState);
        }

        /// <summary>
        /// Void End; calling it still finishes the operation and surfaces faults.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteCustomCutOffField(System.IAsyncResult result) {
            base.Channel.EndDeleteCustomCutOffField(result);
        }

        /// <summary>
        /// Index 0 holds the field packed by DeleteCustomCutOffFieldAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCustomCutOffField(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.CustomCutOffField field = ((Pelratia.AdvancedServices.Jobs.CustomCutOffField)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteCustomCutOffField(field, callback, asyncState);
        }

        /// <summary>
        /// Void operation, so no Results are returned.
        /// </summary>
        private object[] OnEndDeleteCustomCutOffField(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteCustomCutOffField(result);
            return null;
        }

        /// <summary>
        /// As with the header delete, handlers receive plain AsyncCompletedEventArgs with no result
        /// value.
        /// </summary>
        private void OnDeleteCustomCutOffFieldCompleted(object state) {
            if ((this.DeleteCustomCutOffFieldCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCustomCutOffFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteCustomCutOffFieldAsync(Pelratia.AdvancedServices.Jobs.CustomCutOffField field) {
            this.DeleteCustomCutOffFieldAsync(field, null);
        }

        /// <summary>
        /// Queues the field delete using the same cached-delegate pattern.
        /// </summary>
        public void DeleteCustomCutOffFieldAsync(Pelratia.AdvancedServices.Jobs.CustomCutOffField field, object userState) {
            if ((this.onBeginDeleteCustomCutOffFieldDelegate == null)) {
                this.onBeginDeleteCustomCutOffFieldDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteCustomCutOffField);
            }
            if ((this.onEndDeleteCustomCutOffFieldDelegate == null)) {
                this.onEndDeleteCustomCutOffFieldDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteCustomCutOffField);
            }
            if ((this.onDeleteCustomCutOffFieldCompletedDelegate == null)) {
                this.onDeleteCustomCutOffFieldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomCutOffFieldCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCustomCutOffFieldDelegate, new object[] {
                        field}, this.onEndDeleteCustomCutOffFieldDelegate, this.onDeleteCustomCutOffFieldCompletedDelegate, userState);
        }

        /// <summary>
        /// Operation with no inputs; only the callback and async state go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomCutOffAvailableFieldNames(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffAvailableFieldNames(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomCutOffAvailableFieldNames(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffAvailableFieldNames(result);
        }

        /// <summary>
        /// InvokeAsync is given null for the input array of this operation, so inValues is null
        /// here and is deliberately not read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffAvailableFieldNames(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchCustomCutOffAvailableFieldNames(callback, asyncState);
        }

        /// <summary>
        /// Wraps the names string at index 0 for
        /// FetchCustomCutOffAvailableFieldNamesCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCustomCutOffAvailableFieldNames(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomCutOffAvailableFieldNames(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the names event only when a handler is attached.
        /// </summary>
        private void OnFetchCustomCutOffAvailableFieldNamesCompleted(object state) {
            if ((this.FetchCustomCutOffAvailableFieldNamesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffAvailableFieldNamesCompleted(this, new FetchCustomCutOffAvailableFieldNamesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without a user state; it forwards null.
        /// </summary>
        public void FetchCustomCutOffAvailableFieldNamesAsync() {
            this.FetchCustomCutOffAvailableFieldNamesAsync(null);
        }

        /// <summary>
        /// Same lazy creation of the three delegates as the other operations.
        /// </summary>
        public void FetchCustomCutOffAvailableFieldNamesAsync(object userState) {
            if ((this.onBeginFetchCustomCutOffAvailableFieldNamesDelegate == null)) {
                this.onBeginFetchCustomCutOffAvailableFieldNamesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffAvailableFieldNames);
            }
            if ((this.onEndFetchCustomCutOffAvailableFieldNamesDelegate == null)) {
                this.onEndFetchCustomCutOffAvailableFieldNamesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffAvailableFieldNames);
            }
            if ((this.onFetchCustomCutOffAvailableFieldNamesCompletedDelegate == null)) {
                this.onFetchCustomCutOffAvailableFieldNamesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffAvailableFieldNamesCompleted);
            }
            // Passes null instead of an empty array because the operation takes no arguments and
            // OnBeginFetchCustomCutOffAvailableFieldNames ignores inValues.
            base.InvokeAsync(this.onBeginFetchCustomCutOffAvailableFieldNamesDelegate, null, this.onEndFetchCustomCutOffAvailableFieldNamesDelegate, this.onFetchCustomCutOffAvailableFieldNamesCompletedDelegate, userState);
        }

        /// <summary>
        /// Header-scoped variant of the available-names fetch, keyed by a long header id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomCutOffAvailableFieldNamesByHeader(long headerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffAvailableFieldNamesByHeader(headerId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomCutOffAvailableFieldNamesByHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffAvailableFieldNamesByHeader(result);
        }

        /// <summary>
        /// The header id was boxed as long in FetchCustomCutOffAvailableFieldNamesByHeaderAsync and
        /// must be unboxed as long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffAvailableFieldNamesByHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long headerId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomCutOffAvailableFieldNamesByHeader(headerId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply for FetchCustomCutOffAvailableFieldNamesByHeaderCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCustomCutOffAvailableFieldNamesByHeader(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomCutOffAvailableFieldNamesByHeader(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Handler-guarded completion, built the same way as the other operations.
        /// </summary>
        private void OnFetchCustomCutOffAvailableFieldNamesByHeaderCompleted(object state) {
            if ((this.FetchCustomCutOffAvailableFieldNamesByHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffAvailableFieldNamesByHeaderCompleted(this, new FetchCustomCutOffAvailableFieldNamesByHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchCustomCutOffAvailableFieldNamesByHeaderAsync(long headerId) {
            this.FetchCustomCutOffAvailableFieldNamesByHeaderAsync(headerId, null);
        }

        /// <summary>
        /// Queues the call with headerId as the only packed argument.
        /// </summary>
        public void FetchCustomCutOffAvailableFieldNamesByHeaderAsync(long headerId, object userState) {
            if ((this.onBeginFetchCustomCutOffAvailableFieldNamesByHeaderDelegate == null)) {
                this.onBeginFetchCustomCutOffAvailableFieldNamesByHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffAvailableFieldNamesByHeader);
            }
            if ((this.onEndFetchCustomCutOffAvailableFieldNamesByHeaderDelegate == null)) {
                this.onEndFetchCustomCutOffAvailableFieldNamesByHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffAvailableFieldNamesByHeader);
            }
            if ((this.onFetchCustomCutOffAvailableFieldNamesByHeaderCompletedDelegate == null)) {
                this.onFetchCustomCutOffAvailableFieldNamesByHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffAvailableFieldNamesByHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCustomCutOffAvailableFieldNamesByHeaderDelegate, new object[] {
                        headerId}, this.onEndFetchCustomCutOffAvailableFieldNamesByHeaderDelegate, this.onFetchCustomCutOffAvailableFieldNamesByHeaderCompletedDelegate, userState);
        }

        /// <summary>
        /// Another operation with no inputs; it returns the available field values as one string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomCutOffAvailableFieldValues(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffAvailableFieldValues(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomCutOffAvailableFieldValues(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffAvailableFieldValues(result);
        }

        /// <summary>
        /// As with the names fetch, inValues is null here and is not read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffAvailableFieldValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchCustomCutOffAvailableFieldValues(callback, asyncState);
        }

        /// <summary>
        /// Wraps the values string at index 0 for
        /// FetchCustomCutOffAvailableFieldValuesCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCustomCutOffAvailableFieldValues(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomCutOffAvailableFieldValues(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the values event only when a handler is attached.
        /// </summary>
        private void OnFetchCustomCutOffAvailableFieldValuesCompleted(object state) {
            if ((this.FetchCustomCutOffAvailableFieldValuesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffAvailableFieldValuesCompleted(this, new FetchCustomCutOffAvailableFieldValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchCustomCutOffAvailableFieldValuesAsync() {
            this.FetchCustomCutOffAvailableFieldValuesAsync(null);
        }

        /// <summary>
        /// Caches the delegates on first use, then queues the call with no input array.
        /// </summary>
        public void FetchCustomCutOffAvailableFieldValuesAsync(object userState) {
            if ((this.onBeginFetchCustomCutOffAvailableFieldValuesDelegate == null)) {
                this.onBeginFetchCustomCutOffAvailableFieldValuesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffAvailableFieldValues);
            }
            if ((this.onEndFetchCustomCutOffAvailableFieldValuesDelegate == null)) {
                this.onEndFetchCustomCutOffAvailableFieldValuesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffAvailableFieldValues);
            }
            if ((this.onFetchCustomCutOffAvailableFieldValuesCompletedDelegate == null)) {
                this.onFetchCustomCutOffAvailableFieldValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffAvailableFieldValuesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCustomCutOffAvailableFieldValuesDelegate, null, this.onEndFetchCustomCutOffAvailableFieldValuesDelegate, this.onFetchCustomCutOffAvailableFieldValuesCompletedDelegate, userState);
        }

        /// <summary>
        /// Begins the geofence request for one fence id on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceIn(long fenceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceIn(fenceId, callback, asyncState);
        }

        /// <summary>
        /// Ends the geofence request and returns the service's string unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceIn(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceIn(result);
        }

        /// <summary>
        /// Unpacks the fence id by position for the InvokeAsync path; it expects a boxed long at
        /// index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long fenceId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofenceIn(fenceId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the geofence reply as a one-element Results array in the same way as the other
        /// OnEnd delegates.
        /// </summary>
        private object[] OnEndFetchGeofenceIn(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceIn(result);
            return new object[] {
                    retVal};
        }
    }
}

#pragma warning restore 1591
