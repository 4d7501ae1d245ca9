/*
 * Gives the service client an event-based asynchronous way to read, save and delete custom cut-off
 * headers and fields, and to list available field names and values. Each public Async method
 * creates and caches a begin delegate, an end delegate and a completion callback, then passes them
 * to ClientBase.InvokeAsync with its arguments packed into an object array. InvokeAsync calls the
 * begin delegate, which unpacks the array by position and calls the explicit ISecureDataService
 * Begin member that forwards to the channel. When the reply arrives, the end delegate wraps it in
 * an array, and the completion callback raises the matching Completed event with those results,
 * any error, the cancel flag and the caller's user state. The packing order in each Async method
 * must match the unpacking order in its OnBegin method.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// InvokeAsync posts this completion callback after the end delegate has run, and state is
        /// the InvokeAsyncCompletedEventArgs that ClientBase built, so the cast below holds on this
        /// path. If no handler is attached, the reply and any Error it carries are dropped without
        /// notice, so failures reach callers only through this event.
        /// </summary>
        private void OnFetchCustomCutOffHeaderByPageNameCompleted(object state) {
            if ((this.FetchCustomCutOffHeaderByPageNameCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array the end delegate returned, or null when that delegate
                // threw. The typed event args receive it unchanged, together with Error, Cancelled
                // and the user state passed to the Async call.
                this.FetchCustomCutOffHeaderByPageNameCompleted(this, new FetchCustomCutOffHeaderByPageNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorter overload that passes null as the user state. Callers with several calls in
        /// flight should use the overload below, so the Completed handler can match each result to
        /// its call through UserState.
        /// </summary>
        public void FetchCustomCutOffHeaderByPageNameAsync(int companyId, int creatorId, string pageName) {
            this.FetchCustomCutOffHeaderByPageNameAsync(companyId, creatorId, pageName, null);
        }
        
        /// <summary>
        /// Each of the three delegate fields is created on the first call only and reused by later
        /// calls on the same client instance. Repeated calls therefore build no new delegates. The
        /// delegates are only handed to InvokeAsync, which calls them later as the operation
        /// progresses.
        /// </summary>
        public void FetchCustomCutOffHeaderByPageNameAsync(int companyId, int creatorId, string pageName, object userState) {
            if ((this.onBeginFetchCustomCutOffHeaderByPageNameDelegate == null)) {
                this.onBeginFetchCustomCutOffHeaderByPageNameDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomCutOffHeaderByPageName);
            }
            if ((this.onEndFetchCustomCutOffHeaderByPageNameDelegate == null)) {
                this.onEndFetchCustomCutOffHeaderByPageNameDelegate = new EndOperationDelegate(this.OnEndFetchCustomCutOffHeaderByPageName);
            }
            if ((this.onFetchCustomCutOffHeaderByPageNameCompletedDelegate == null)) {
                this.onFetchCustomCutOffHeaderByPageNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffHeaderByPageNameCompleted);
            }
            // The array order companyId, creatorId, pageName is the contract with the begin
            // delegate, which reads the values back at index 0, 1 and 2. Adding or reordering a
            // value here without changing that reader makes its casts fail at run time. userState
            // travels as its own argument and reaches the Completed event untouched.
            base.InvokeAsync(this.onBeginFetchCustomCutOffHeaderByPageNameDelegate, new object[] {
                        companyId,
                        creatorId,
                        pageName}, this.onEndFetchCustomCutOffHeaderByPageNameDelegate, this.onFetchCustomCutOffHeaderByPageNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface member can be reached only through an ISecureDataService
        /// reference. It forwards straight to the channel proxy held by ClientBase and passes the
        /// callback and state through, so the channel calls the callback when the operation
        /// completes. The EditorBrowsable Advanced setting hides it from default member lists in
        /// editors that honour the attribute.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomCutOffHeaderIfExists(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffHeaderIfExists(companyId, creatorId, pageName, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. Any fault or
        /// communication error from the call is raised here, on the thread that calls End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomCutOffHeaderIfExists(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffHeaderIfExists(result);
        }

        /// <summary>
        /// Begin delegate for the IfExists operation. It unpacks inValues at index 0, 1 and 2,
        /// matching the array built in FetchCustomCutOffHeaderIfExistsAsync. The cast of this to
        /// ISecureDataService is needed because the Begin member is implemented explicitly and
        /// cannot be called through the class type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffHeaderIfExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            // A null pageName passes through this cast unchanged. An element of the wrong type
            // throws InvalidCastException here, before the channel's Begin member is called.
            string pageName = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchCustomCutOffHeaderIfExists(companyId, creatorId, pageName, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: it pulls the string reply through the explicit End member and wraps it as
        /// a one-element array, so the reply sits at Results[0] when the Completed event is raised.
        /// If End throws, ClientBase records the exception as the event's Error and does not let it
        /// escape.
        /// </summary>
        private object[] OnEndFetchCustomCutOffHeaderIfExists(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomCutOffHeaderIfExists(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same pattern as the other completion callbacks. The typed args are built from the
        /// one-element array produced by OnEndFetchCustomCutOffHeaderIfExists, or from null if that
        /// delegate threw.
        /// </summary>
        private void OnFetchCustomCutOffHeaderIfExistsCompleted(object state) {
            if ((this.FetchCustomCutOffHeaderIfExistsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffHeaderIfExistsCompleted(this, new FetchCustomCutOffHeaderIfExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state, so handlers cannot tell overlapping IfExists calls apart
        /// by UserState.
        /// </summary>
        public void FetchCustomCutOffHeaderIfExistsAsync(int companyId, int creatorId, string pageName) {
            this.FetchCustomCutOffHeaderIfExistsAsync(companyId, creatorId, pageName, null);
        }
        
        /// <summary>
        /// The delegates are created lazily, once per client instance. The begin and end delegates
        /// cast the array elements back to int, int and string in this same order.
        /// </summary>
        public void FetchCustomCutOffHeaderIfExistsAsync(int companyId, int creatorId, string pageName, object userState) {
            if ((this.onBeginFetchCustomCutOffHeaderIfExistsDelegate == null)) {
                this.onBeginFetchCustomCutOffHeaderIfExistsDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomCutOffHeaderIfExists);
            }
            if ((this.onEndFetchCustomCutOffHeaderIfExistsDelegate == null)) {
                this.onEndFetchCustomCutOffHeaderIfExistsDelegate = new EndOperationDelegate(this.OnEndFetchCustomCutOffHeaderIfExists);
            }
            if ((this.onFetchCustomCutOffHeaderIfExistsCompletedDelegate == null)) {
                this.onFetchCustomCutOffHeaderIfExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffHeaderIfExistsCompleted);
            }
            // The three arguments are boxed into the array. The two ints unbox only as int, which
            // matches the casts in OnBeginFetchCustomCutOffHeaderIfExists.
            base.InvokeAsync(this.onBeginFetchCustomCutOffHeaderIfExistsDelegate, new object[] {
                        companyId,
                        creatorId,
                        pageName}, this.onEndFetchCustomCutOffHeaderIfExistsDelegate, this.onFetchCustomCutOffHeaderIfExistsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save request for a header object to the channel. The companyId and the
        /// instance go through unchanged, and the string reply is collected later by
        /// EndSaveCustomCutOffHeader.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveCustomCutOffHeader(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomCutOffHeader(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the save, or raises any fault from the call. It
        /// must be given the IAsyncResult returned by BeginSaveCustomCutOffHeader.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveCustomCutOffHeader(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomCutOffHeader(result);
        }

        /// <summary>
        /// Two-value layout: index 0 holds the boxed companyId and index 1 the CustomCutOffHeader
        /// reference, both written by SaveCustomCutOffHeaderAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomCutOffHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast succeeds for null and for any object whose type is CustomCutOffHeader or
            // derives from it. Any other element type throws InvalidCastException before the
            // request starts.
            Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance = ((Pelratia.AdvancedServices.Jobs.CustomCutOffHeader)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveCustomCutOffHeader(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as Results[0] for SaveCustomCutOffHeaderCompletedEventArgs. An
        /// exception from End becomes the event's Error instead.
        /// </summary>
        private object[] OnEndSaveCustomCutOffHeader(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveCustomCutOffHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void SaveCustomCutOffHeaderAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance) {
            this.SaveCustomCutOffHeaderAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The three delegate fields are checked and filled in separately, so each is built only
        /// the first time this method runs on this client.
        /// </summary>
        public void SaveCustomCutOffHeaderAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance, object userState) {
            if ((this.onBeginSaveCustomCutOffHeaderDelegate == null)) {
                this.onBeginSaveCustomCutOffHeaderDelegate = new BeginOperationDelegate(this.OnBeginSaveCustomCutOffHeader);
            }
            if ((this.onEndSaveCustomCutOffHeaderDelegate == null)) {
                this.onEndSaveCustomCutOffHeaderDelegate = new EndOperationDelegate(this.OnEndSaveCustomCutOffHeader);
            }
            if ((this.onSaveCustomCutOffHeaderCompletedDelegate == null)) {
                this.onSaveCustomCutOffHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomCutOffHeaderCompleted);
            }
            // The order companyId, then instance, is the contract with
            // OnBeginSaveCustomCutOffHeader, which reads index 0 as int and index 1 as the header.
            base.InvokeAsync(this.onBeginSaveCustomCutOffHeaderDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveCustomCutOffHeaderDelegate, this.onSaveCustomCutOffHeaderCompletedDelegate, userState);
        }

        /// <summary>
        /// Raises SaveCustomCutOffHeaderCompleted on the path ClientBase uses for completion posts.
        /// With no subscriber, the save's reply and any error are discarded.
        /// </summary>
        private void OnSaveCustomCutOffHeaderCompleted(object state) {
            if ((this.SaveCustomCutOffHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomCutOffHeaderCompleted(this, new SaveCustomCutOffHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards the delete request to the channel. The companyId and header instance are passed
        /// in the same order as for the save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteCustomCutOffHeader(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCustomCutOffHeader(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation returns nothing, so this End member only finishes the call and
        /// raises any fault from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteCustomCutOffHeader(System.IAsyncResult result) {
            base.Channel.EndDeleteCustomCutOffHeader(result);
        }

        /// <summary>
        /// Reads the same two-element layout as the save path: index 0 is companyId and index 1 is
        /// the header, matching DeleteCustomCutOffHeaderAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCustomCutOffHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance = ((Pelratia.AdvancedServices.Jobs.CustomCutOffHeader)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteCustomCutOffHeader(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// There is no reply to wrap, so the end delegate still calls End to complete the call and
        /// surface any failure as Error, then returns null. Results is therefore null on this path,
        /// whether or not the delete succeeded.
        /// </summary>
        private object[] OnEndDeleteCustomCutOffHeader(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteCustomCutOffHeader(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there is no result to carry. Handlers
        /// must inspect Error, because a failed delete and a successful one otherwise raise
        /// identical events.
        /// </summary>
        private void OnDeleteCustomCutOffHeaderCompleted(object state) {
            if ((this.DeleteCustomCutOffHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCustomCutOffHeaderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void DeleteCustomCutOffHeaderAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance) {
            this.DeleteCustomCutOffHeaderAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, wired to the delete-specific begin,
        /// end and completion methods.
        /// </summary>
        public void DeleteCustomCutOffHeaderAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance, object userState) {
            if ((this.onBeginDeleteCustomCutOffHeaderDelegate == null)) {
                this.onBeginDeleteCustomCutOffHeaderDelegate = new BeginOperationDelegate(this.OnBeginDeleteCustomCutOffHeader);
            }
            if ((this.onEndDeleteCustomCutOffHeaderDelegate == null)) {
                this.onEndDeleteCustomCutOffHeaderDelegate = new EndOperationDelegate(this.OnEndDeleteCustomCutOffHeader);
            }
            if ((this.onDeleteCustomCutOffHeaderCompletedDelegate == null)) {
                this.onDeleteCustomCutOffHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomCutOffHeaderCompleted);
            }
            // The array layout must stay companyId first, instance second, because
            // OnBeginDeleteCustomCutOffHeader reads the values back by those positions.
            base.InvokeAsync(this.onBeginDeleteCustomCutOffHeaderDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteCustomCutOffHeaderDelegate, this.onDeleteCustomCutOffHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a field-collection fetch keyed by a long headerId to the channel. The string
        /// reply is read later through EndFetchCustomCutOffFieldCollectionByHeader.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomCutOffFieldCollectionByHeader(int companyId, long headerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffFieldCollectionByHeader(companyId, headerId, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with the IAsyncResult from the matching Begin call. It returns the string
        /// reply or raises the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomCutOffFieldCollectionByHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffFieldCollectionByHeader(result);
        }

        /// <summary>
        /// Unpacks companyId at index 0 and headerId at index 1, in the order
        /// FetchCustomCutOffFieldCollectionByHeaderAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffFieldCollectionByHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // headerId was boxed as a long, so it must be unboxed as long. Unboxing it as int
            // would throw InvalidCastException even for a small value such as 42, because unboxing
            // requires the exact boxed type.
            long headerId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCustomCutOffFieldCollectionByHeader(companyId, headerId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string reply at Results[0] for
        /// FetchCustomCutOffFieldCollectionByHeaderCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCustomCutOffFieldCollectionByHeader(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomCutOffFieldCollectionByHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds the typed event args from e.Results. That array is null when
        /// OnEndFetchCustomCutOffFieldCollectionByHeader threw, and the exception is then in
        /// e.Error.
        /// </summary>
        private void OnFetchCustomCutOffFieldCollectionByHeaderCompleted(object state) {
            if ((this.FetchCustomCutOffFieldCollectionByHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffFieldCollectionByHeaderCompleted(this, new FetchCustomCutOffFieldCollectionByHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void FetchCustomCutOffFieldCollectionByHeaderAsync(int companyId, long headerId) {
            this.FetchCustomCutOffFieldCollectionByHeaderAsync(companyId, headerId, null);
        }
        
        /// <summary>
        /// Starts the fetch through InvokeAsync after making sure its three delegates exist. Each
        /// delegate is built once per client instance.
        /// </summary>
        public void FetchCustomCutOffFieldCollectionByHeaderAsync(int companyId, long headerId, object userState) {
            if ((this.onBeginFetchCustomCutOffFieldCollectionByHeaderDelegate == null)) {
                this.onBeginFetchCustomCutOffFieldCollectionByHeaderDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomCutOffFieldCollectionByHeader);
            }
            if ((this.onEndFetchCustomCutOffFieldCollectionByHeaderDelegate == null)) {
                this.onEndFetchCustomCutOffFieldCollectionByHeaderDelegate = new EndOperationDelegate(this.OnEndFetchCustomCutOffFieldCollectionByHeader);
            }
            if ((this.onFetchCustomCutOffFieldCollectionByHeaderCompletedDelegate == null)) {
                this.onFetchCustomCutOffFieldCollectionByHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffFieldCollectionByHeaderCompleted);
            }
            // Boxes the int companyId and the long headerId in that order. The begin delegate
            // unboxes them with the same types and indices.
            base.InvokeAsync(this.onBeginFetchCustomCutOffFieldCollectionByHeaderDelegate, new object[] {
                        companyId,
                        headerId}, this.onEndFetchCustomCutOffFieldCollectionByHeaderDelegate, this.onFetchCustomCutOffFieldCollectionByHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save request for a field object to the channel, in the same shape as the
        /// header save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveCustomCutOffField(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomCutOffField(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the field save, or raises the fault from the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveCustomCutOffField(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomCutOffField(result);
        }

        /// <summary>
        /// Index 0 is companyId and index 1 is the CustomCutOffField reference, both packed by
        /// SaveCustomCutOffFieldAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomCutOffField(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Passing a CustomCutOffHeader here by mistake would fail this cast unless that type
            // derives from CustomCutOffField, so the two save paths must not share an argument
            // array.
            Pelratia.AdvancedServices.Jobs.CustomCutOffField instance = ((Pelratia.AdvancedServices.Jobs.CustomCutOffField)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveCustomCutOffField(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes Results[0]. A failure from End is reported through Error
        /// instead.
        /// </summary>
        private object[] OnEndSaveCustomCutOffField(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveCustomCutOffField(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCustomCutOffFieldCompleted with the reply array. With no subscriber, the
        /// result and any error are discarded.
        /// </summary>
        private void OnSaveCustomCutOffFieldCompleted(object state) {
            if ((this.SaveCustomCutOffFieldCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomCutOffFieldCompleted(this, new SaveCustomCutOffFieldCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void SaveCustomCutOffFieldAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance) {
            this.SaveCustomCutOffFieldAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Creates the field-save delegates on first use and reuses them afterwards. They are kept
        /// in fields separate from the header-save delegates.
        /// </summary>
        public void SaveCustomCutOffFieldAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance, object userState) {
            if ((this.onBeginSaveCustomCutOffFieldDelegate == null)) {
                this.onBeginSaveCustomCutOffFieldDelegate = new BeginOperationDelegate(this.OnBeginSaveCustomCutOffField);
            }
            if ((this.onEndSaveCustomCutOffFieldDelegate == null)) {
                this.onEndSaveCustomCutOffFieldDelegate = new EndOperationDelegate(this.OnEndSaveCustomCutOffField);
            }
            if ((this.onSaveCustomCutOffFieldCompletedDelegate == null)) {
                this.onSaveCustomCutOffFieldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomCutOffFieldCompleted);
            }
            // The array order companyId, instance must match OnBeginSaveCustomCutOffField.
            base.InvokeAsync(this.onBeginSaveCustomCutOffFieldDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveCustomCutOffFieldDelegate, this.onSaveCustomCutOffFieldCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the field delete to the channel. Like the header delete, its End member returns
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteCustomCutOffField(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCustomCutOffField(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Only completes the call and raises any fault from it; there is no reply value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteCustomCutOffField(System.IAsyncResult result) {
            base.Channel.EndDeleteCustomCutOffField(result);
        }

        /// <summary>
        /// Reads companyId at index 0 and the CustomCutOffField at index 1, as
        /// DeleteCustomCutOffFieldAsync writes them.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCustomCutOffField(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.CustomCutOffField instance = ((Pelratia.AdvancedServices.Jobs.CustomCutOffField)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteCustomCutOffField(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End so that any failure is raised inside ClientBase's completion handling and
        /// becomes Error, then returns null because there is nothing to report.
        /// </summary>
        private object[] OnEndDeleteCustomCutOffField(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteCustomCutOffField(result);
            return null;
        }
        
        /// <summary>
        /// Raises the untyped AsyncCompletedEventArgs. Callers can tell success from failure only
        /// by checking Error.
        /// </summary>
        private void OnDeleteCustomCutOffFieldCompleted(object state) {
            if ((this.DeleteCustomCutOffFieldCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCustomCutOffFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void DeleteCustomCutOffFieldAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance) {
            this.DeleteCustomCutOffFieldAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Same lazy wiring as the header delete, bound to the field-specific begin, end and
        /// completion methods.
        /// </summary>
        public void DeleteCustomCutOffFieldAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance, object userState) {
            if ((this.onBeginDeleteCustomCutOffFieldDelegate == null)) {
                this.onBeginDeleteCustomCutOffFieldDelegate = new BeginOperationDelegate(this.OnBeginDeleteCustomCutOffField);
            }
            if ((this.onEndDeleteCustomCutOffFieldDelegate == null)) {
                this.onEndDeleteCustomCutOffFieldDelegate = new EndOperationDelegate(this.OnEndDeleteCustomCutOffField);
            }
            if ((this.onDeleteCustomCutOffFieldCompletedDelegate == null)) {
                this.onDeleteCustomCutOffFieldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomCutOffFieldCompleted);
            }
            // Packs companyId then instance, which is the order OnBeginDeleteCustomCutOffField
            // reads.
            base.InvokeAsync(this.onBeginDeleteCustomCutOffFieldDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteCustomCutOffFieldDelegate, this.onDeleteCustomCutOffFieldCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the name listing to the channel. Apart from the callback and state, it takes
        /// only companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomCutOffAvailableFieldNames(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffAvailableFieldNames(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the name listing, or raises the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomCutOffAvailableFieldNames(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffAvailableFieldNames(result);
        }

        /// <summary>
        /// The array has one element, so only index 0 is read and cast to int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffAvailableFieldNames(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCustomCutOffAvailableFieldNames(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as Results[0] for
        /// FetchCustomCutOffAvailableFieldNamesCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCustomCutOffAvailableFieldNames(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomCutOffAvailableFieldNames(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the completed event with the one-element reply array, or with null results and an
        /// Error if End threw.
        /// </summary>
        private void OnFetchCustomCutOffAvailableFieldNamesCompleted(object state) {
            if ((this.FetchCustomCutOffAvailableFieldNamesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffAvailableFieldNamesCompleted(this, new FetchCustomCutOffAvailableFieldNamesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void FetchCustomCutOffAvailableFieldNamesAsync(int companyId) {
            this.FetchCustomCutOffAvailableFieldNamesAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates the three delegates on the first call only, as the other Async methods do.
        /// </summary>
        public void FetchCustomCutOffAvailableFieldNamesAsync(int companyId, object userState) {
            if ((this.onBeginFetchCustomCutOffAvailableFieldNamesDelegate == null)) {
                this.onBeginFetchCustomCutOffAvailableFieldNamesDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomCutOffAvailableFieldNames);
            }
            if ((this.onEndFetchCustomCutOffAvailableFieldNamesDelegate == null)) {
                this.onEndFetchCustomCutOffAvailableFieldNamesDelegate = new EndOperationDelegate(this.OnEndFetchCustomCutOffAvailableFieldNames);
            }
            if ((this.onFetchCustomCutOffAvailableFieldNamesCompletedDelegate == null)) {
                this.onFetchCustomCutOffAvailableFieldNamesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffAvailableFieldNamesCompleted);
            }
            // Builds a one-element array. userState is still passed as a separate InvokeAsync
            // argument, not inside the array.
            base.InvokeAsync(this.onBeginFetchCustomCutOffAvailableFieldNamesDelegate, new object[] {
                        companyId}, this.onEndFetchCustomCutOffAvailableFieldNamesDelegate, this.onFetchCustomCutOffAvailableFieldNamesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the header-scoped name listing to the channel. The same long headerId type is
        /// used as in the field-collection fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomCutOffAvailableFieldNamesByHeader(int companyId, long headerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffAvailableFieldNamesByHeader(companyId, headerId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the header-scoped listing, or raises the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomCutOffAvailableFieldNamesByHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffAvailableFieldNamesByHeader(result);
        }

        /// <summary>
        /// Unpacks index 0 as int and index 1 as long, matching the order and types used in
        /// FetchCustomCutOffAvailableFieldNamesByHeaderAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffAvailableFieldNamesByHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The long cast must match the boxed type exactly; an int stored here would fail to
            // unbox as long.
            long headerId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCustomCutOffAvailableFieldNamesByHeader(companyId, headerId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string reply at Results[0] for the ByHeader completed event args.
        /// </summary>
        private object[] OnEndFetchCustomCutOffAvailableFieldNamesByHeader(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomCutOffAvailableFieldNamesByHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCustomCutOffAvailableFieldNamesByHeaderCompleted. Handlers that passed a
        /// user state get it back as UserState to match replies to requests.
        /// </summary>
        private void OnFetchCustomCutOffAvailableFieldNamesByHeaderCompleted(object state) {
            if ((this.FetchCustomCutOffAvailableFieldNamesByHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffAvailableFieldNamesByHeaderCompleted(this, new FetchCustomCutOffAvailableFieldNamesByHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void FetchCustomCutOffAvailableFieldNamesByHeaderAsync(int companyId, long headerId) {
            this.FetchCustomCutOffAvailableFieldNamesByHeaderAsync(companyId, headerId, null);
        }
        
        /// <summary>
        /// The lazily built delegates are stored in their own fields, separate from the plain
        /// name-listing operation, so the two listings never share callbacks.
        /// </summary>
        public void FetchCustomCutOffAvailableFieldNamesByHeaderAsync(int companyId, long headerId, object userState) {
            if ((this.onBeginFetchCustomCutOffAvailableFieldNamesByHeaderDelegate == null)) {
                this.onBeginFetchCustomCutOffAvailableFieldNamesByHeaderDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomCutOffAvailableFieldNamesByHeader);
            }
            if ((this.onEndFetchCustomCutOffAvailableFieldNamesByHeaderDelegate == null)) {
                this.onEndFetchCustomCutOffAvailableFieldNamesByHeaderDelegate = new EndOperationDelegate(this.OnEndFetchCustomCutOffAvailableFieldNamesByHeader);
            }
            if ((this.onFetchCustomCutOffAvailableFieldNamesByHeaderCompletedDelegate == null)) {
                this.onFetchCustomCutOffAvailableFieldNamesByHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffAvailableFieldNamesByHeaderCompleted);
            }
            // Packs companyId and headerId in the order the begin delegate expects.
            base.InvokeAsync(this.onBeginFetchCustomCutOffAvailableFieldNamesByHeaderDelegate, new object[] {
                        companyId,
                        headerId}, this.onEndFetchCustomCutOffAvailableFieldNamesByHeaderDelegate, this.onFetchCustomCutOffAvailableFieldNamesByHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the value listing for a company to the channel. Here it can be called only
        /// through an ISecureDataService reference, with the caller supplying the callback and
        /// state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomCutOffAvailableFieldValues(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffAvailableFieldValues(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the value listing started by BeginFetchCustomCutOffAvailableFieldValues and
        /// returns its string reply, or raises the call's fault. It must receive the IAsyncResult
        /// from that Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomCutOffAvailableFieldValues(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffAvailableFieldValues(result);
        }
    }
}
