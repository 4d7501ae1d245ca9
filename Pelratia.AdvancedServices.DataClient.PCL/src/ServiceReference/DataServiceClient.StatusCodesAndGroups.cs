/*
 * Turns each status-code, status-code-group and download-queue service call into the event-based
 * async pattern. A public XxxAsync method packs its arguments into an object array and hands three
 * cached delegates to ClientBase.InvokeAsync. ClientBase then calls the OnBegin delegate, which
 * unpacks the array and calls the explicit IDataService Begin member that forwards to the channel.
 * When the reply is in, the OnEnd delegate wraps the result in an array, and the OnCompleted
 * callback raises the matching Completed event with typed args. Fetch and save calls yield a
 * string; delete calls yield nothing, so their events carry only error, cancellation and user
 * state.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    using Pelratia.AdvancedServices.PDA;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Builds the begin, end and completed delegates on first use and keeps them in fields, so
        /// later calls reuse the same instances. The id travels boxed as a long in slot 0 of the
        /// argument array, and userState comes back unchanged as e.UserState in the completion
        /// event.
        /// </summary>
        public void FetchStatusCodeAsync(long id, object userState) {
            if ((this.onBeginFetchStatusCodeDelegate == null)) {
                this.onBeginFetchStatusCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCode);
            }
            if ((this.onEndFetchStatusCodeDelegate == null)) {
                this.onEndFetchStatusCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStatusCode);
            }
            if ((this.onFetchStatusCodeCompletedDelegate == null)) {
                this.onFetchStatusCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodeCompleted);
            }
            // ClientBase.InvokeAsync calls the begin delegate with the argument array, later calls
            // the end delegate, then posts the completed callback through the synchronization
            // context captured here, so the event is raised on the caller's context, such as a UI
            // thread. The method returns at once.
            base.InvokeAsync(this.onBeginFetchStatusCodeDelegate, new object[] {
                        id}, this.onEndFetchStatusCodeDelegate, this.onFetchStatusCodeCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface implementation, reachable only through an IDataService reference and
        /// hidden from IntelliSense by the Advanced attribute. It passes straight to the channel
        /// proxy, which sends the request and calls callback once the reply arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginSaveStatusCode(StatusCode statusCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStatusCode(statusCode, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginSaveStatusCode. If the reply is not yet
        /// in, the channel blocks until it is, and any communication or fault exception from the
        /// call is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndSaveStatusCode(System.IAsyncResult result) {
            return base.Channel.EndSaveStatusCode(result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. Slot 0 of inValues holds the StatusCode that
        /// SaveStatusCodeAsync placed there, so the array layout in both methods must stay in step.
        /// </summary>
        private System.IAsyncResult OnBeginSaveStatusCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            StatusCode statusCode = ((StatusCode)(inValues[0]));
            // The cast to IDataService is required because BeginSaveStatusCode is an explicit
            // interface member and cannot be called on this directly.
            return ((IDataService)(this)).BeginSaveStatusCode(statusCode, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: wraps the single string result in a one-element array, which InvokeAsync
        /// hands on as e.Results. An exception thrown by EndSaveStatusCode is caught by ClientBase
        /// and reported as e.Error instead of reaching the caller of SaveStatusCodeAsync.
        /// </summary>
        private object[] OnEndSaveStatusCode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveStatusCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync; state is the InvokeAsyncCompletedEventArgs
        /// that ClientBase builds from the end delegate's result or error.
        /// </summary>
        private void OnSaveStatusCodeCompleted(object state) {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.SaveStatusCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The raw result array from OnEndSaveStatusCode goes to the typed args as is; on
                // success it holds exactly one string at index 0.
                this.SaveStatusCodeCompleted(this, new SaveStatusCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// With a null userState, completion handlers cannot use state to tell this call apart from
        /// other pending SaveStatusCode calls.
        /// </summary>
        public void SaveStatusCodeAsync(StatusCode statusCode) {
            this.SaveStatusCodeAsync(statusCode, null);
        }
        
        /// <summary>
        /// The StatusCode is not checked here; a null value is boxed into slot 0 like any other and
        /// sent as given.
        /// </summary>
        public void SaveStatusCodeAsync(StatusCode statusCode, object userState) {
            if ((this.onBeginSaveStatusCodeDelegate == null)) {
                this.onBeginSaveStatusCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveStatusCode);
            }
            if ((this.onEndSaveStatusCodeDelegate == null)) {
                this.onEndSaveStatusCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveStatusCode);
            }
            if ((this.onSaveStatusCodeCompletedDelegate == null)) {
                this.onSaveStatusCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStatusCodeCompleted);
            }
            // Only the outcome reaches the caller, and only through the SaveStatusCodeCompleted
            // event.
            base.InvokeAsync(this.onBeginSaveStatusCodeDelegate, new object[] {
                        statusCode}, this.onEndSaveStatusCodeDelegate, this.onSaveStatusCodeCompletedDelegate, userState);
        }
        /// <summary>
        /// Same forwarding as the save pair, but the matching End member returns void, so the reply
        /// carries no value back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginDeleteStatusCode(StatusCode statusCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStatusCode(statusCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndDeleteStatusCode(System.IAsyncResult result) {
            base.Channel.EndDeleteStatusCode(result);
        }
        
        /// <summary>
        /// Reads the StatusCode from slot 0, where DeleteStatusCodeAsync put it.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteStatusCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            StatusCode statusCode = ((StatusCode)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteStatusCode(statusCode, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null instead of an array because delete yields no value;
        /// OnDeleteStatusCodeCompleted never reads e.Results, so null is enough.
        /// </summary>
        private object[] OnEndDeleteStatusCode(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteStatusCode(result);
            return null;
        }
        
        private void OnDeleteStatusCodeCompleted(object state) {
            if ((this.DeleteStatusCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the base AsyncCompletedEventArgs because there is no result to carry;
                // success shows only as Error being null and Cancelled false.
                this.DeleteStatusCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with a null userState.
        /// </summary>
        public void DeleteStatusCodeAsync(StatusCode statusCode) {
            this.DeleteStatusCodeAsync(statusCode, null);
        }
        
        /// <summary>
        /// Delegates are created lazily as in the other XxxAsync methods; each operation has its
        /// own three fields, so delete and save calls never share handlers.
        /// </summary>
        public void DeleteStatusCodeAsync(StatusCode statusCode, object userState) {
            if ((this.onBeginDeleteStatusCodeDelegate == null)) {
                this.onBeginDeleteStatusCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteStatusCode);
            }
            if ((this.onEndDeleteStatusCodeDelegate == null)) {
                this.onEndDeleteStatusCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteStatusCode);
            }
            if ((this.onDeleteStatusCodeCompletedDelegate == null)) {
                this.onDeleteStatusCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStatusCodeCompleted);
            }
            // The single-element array must match OnBeginDeleteStatusCode, which casts slot 0 to
            // StatusCode.
            base.InvokeAsync(this.onBeginDeleteStatusCodeDelegate, new object[] {
                        statusCode}, this.onEndDeleteStatusCodeDelegate, this.onDeleteStatusCodeCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes no service arguments, only the callback and async state, and forwards them to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchStatusCodes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusCodes(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string as the channel hands it over, with no parsing here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchStatusCodes(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCodes(result);
        }
        
        /// <summary>
        /// inValues is ignored: FetchStatusCodesAsync passes null instead of an array because the
        /// operation takes no arguments, so this handler must never index it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStatusCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchStatusCodes(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the fetched string into a one-element array so that
        /// FetchStatusCodesCompletedEventArgs receives it at index 0.
        /// </summary>
        private object[] OnEndFetchStatusCodes(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStatusCodes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchStatusCodesCompleted only when it has subscribers; an unobserved failure
        /// leaves no trace.
        /// </summary>
        private void OnFetchStatusCodesCompleted(object state) {
            if ((this.FetchStatusCodesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodesCompleted(this, new FetchStatusCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState: concurrent calls to this overload cannot be distinguished in the
        /// completion handler by state.
        /// </summary>
        public void FetchStatusCodesAsync() {
            this.FetchStatusCodesAsync(null);
        }
        
        public void FetchStatusCodesAsync(object userState) {
            if ((this.onBeginFetchStatusCodesDelegate == null)) {
                this.onBeginFetchStatusCodesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodes);
            }
            if ((this.onEndFetchStatusCodesDelegate == null)) {
                this.onEndFetchStatusCodesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStatusCodes);
            }
            if ((this.onFetchStatusCodesCompletedDelegate == null)) {
                this.onFetchStatusCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodesCompleted);
            }
            // Passes null as the argument array, matching OnBeginFetchStatusCodes, which reads
            // nothing from it.
            base.InvokeAsync(this.onBeginFetchStatusCodesDelegate, null, this.onEndFetchStatusCodesDelegate, this.onFetchStatusCodesCompletedDelegate, userState);
        }
        /// <summary>
        /// groupId is a long here and in the channel call, so the boxed value in the argument array
        /// must also be a long.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchStatusCodesByGroup(long groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusCodesByGroup(groupId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchStatusCodesByGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCodesByGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCodesByGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. FetchStatusCodesByGroupAsync boxes a long, so
            // this cast succeeds; if an int were boxed there instead, this line would throw
            // InvalidCastException.
            long groupId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStatusCodesByGroup(groupId, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array; the completion args read the string at index 0.
        /// </summary>
        private object[] OnEndFetchStatusCodesByGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStatusCodesByGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is raised on the context captured when FetchStatusCodesByGroupAsync was
        /// called, not on the thread that received the reply.
        /// </summary>
        private void OnFetchStatusCodesByGroupCompleted(object state) {
            if ((this.FetchStatusCodesByGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodesByGroupCompleted(this, new FetchStatusCodesByGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchStatusCodesByGroupAsync(long groupId) {
            this.FetchStatusCodesByGroupAsync(groupId, null);
        }
        
        public void FetchStatusCodesByGroupAsync(long groupId, object userState) {
            if ((this.onBeginFetchStatusCodesByGroupDelegate == null)) {
                this.onBeginFetchStatusCodesByGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodesByGroup);
            }
            if ((this.onEndFetchStatusCodesByGroupDelegate == null)) {
                this.onEndFetchStatusCodesByGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStatusCodesByGroup);
            }
            if ((this.onFetchStatusCodesByGroupCompletedDelegate == null)) {
                this.onFetchStatusCodesByGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodesByGroupCompleted);
            }
            // groupId is boxed as a long, which is the type the begin adapter unboxes from slot 0.
            base.InvokeAsync(this.onBeginFetchStatusCodesByGroupDelegate, new object[] {
                        groupId}, this.onEndFetchStatusCodesByGroupDelegate, this.onFetchStatusCodesByGroupCompletedDelegate, userState);
        }
        /// <summary>
        /// Looks up a single group by its long id and forwards to the channel without checking the
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchStatusCodeGroup(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusCodeGroup(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchStatusCodeGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCodeGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCodeGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same exact-type rule: slot 0 must hold a boxed long, as FetchStatusCodeGroupAsync
            // supplies.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStatusCodeGroup(id, callback, asyncState);
        }
        
        /// <summary>
        /// An exception from EndFetchStatusCodeGroup ends up in e.Error, and e.Results is then not
        /// built from this method.
        /// </summary>
        private object[] OnEndFetchStatusCodeGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStatusCodeGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Casts state to InvokeAsyncCompletedEventArgs and copies Results, Error, Cancelled and
        /// UserState into the typed args.
        /// </summary>
        private void OnFetchStatusCodeGroupCompleted(object state) {
            if ((this.FetchStatusCodeGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodeGroupCompleted(this, new FetchStatusCodeGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void FetchStatusCodeGroupAsync(long id) {
            this.FetchStatusCodeGroupAsync(id, null);
        }
        
        public void FetchStatusCodeGroupAsync(long id, object userState) {
            if ((this.onBeginFetchStatusCodeGroupDelegate == null)) {
                this.onBeginFetchStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodeGroup);
            }
            if ((this.onEndFetchStatusCodeGroupDelegate == null)) {
                this.onEndFetchStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStatusCodeGroup);
            }
            if ((this.onFetchStatusCodeGroupCompletedDelegate == null)) {
                this.onFetchStatusCodeGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodeGroupCompleted);
            }
            // The id goes into slot 0, where OnBeginFetchStatusCodeGroup reads it back.
            base.InvokeAsync(this.onBeginFetchStatusCodeGroupDelegate, new object[] {
                        id}, this.onEndFetchStatusCodeGroupDelegate, this.onFetchStatusCodeGroupCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes an int company id and a name string; both are passed to the channel in the same
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchStatusCodeGroupGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusCodeGroupGroupByName(companyId, name, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchStatusCodeGroupGroupByName(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCodeGroupGroupByName(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCodeGroupGroupByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is the int company id and slot 1 the name, in the order
            // FetchStatusCodeGroupGroupByNameAsync builds the array. Swapping them on either side
            // would unbox a string as int and throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            // A null name casts to string without error and is forwarded as null.
            string name = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchStatusCodeGroupGroupByName(companyId, name, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply for the completion callback.
        /// </summary>
        private object[] OnEndFetchStatusCodeGroupGroupByName(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStatusCodeGroupGroupByName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers receive the result through
        /// FetchStatusCodeGroupGroupByNameCompletedEventArgs; with none attached, the reply is
        /// discarded.
        /// </summary>
        private void OnFetchStatusCodeGroupGroupByNameCompleted(object state) {
            if ((this.FetchStatusCodeGroupGroupByNameCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodeGroupGroupByNameCompleted(this, new FetchStatusCodeGroupGroupByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the three-argument overload.
        /// </summary>
        public void FetchStatusCodeGroupGroupByNameAsync(int companyId, string name) {
            this.FetchStatusCodeGroupGroupByNameAsync(companyId, name, null);
        }
        
        public void FetchStatusCodeGroupGroupByNameAsync(int companyId, string name, object userState) {
            if ((this.onBeginFetchStatusCodeGroupGroupByNameDelegate == null)) {
                this.onBeginFetchStatusCodeGroupGroupByNameDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodeGroupGroupByName);
            }
            if ((this.onEndFetchStatusCodeGroupGroupByNameDelegate == null)) {
                this.onEndFetchStatusCodeGroupGroupByNameDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStatusCodeGroupGroupByName);
            }
            if ((this.onFetchStatusCodeGroupGroupByNameCompletedDelegate == null)) {
                this.onFetchStatusCodeGroupGroupByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodeGroupGroupByNameCompleted);
            }
            // Array order companyId then name is the contract with
            // OnBeginFetchStatusCodeGroupGroupByName; the int is boxed as int, matching its cast.
            base.InvokeAsync(this.onBeginFetchStatusCodeGroupGroupByNameDelegate, new object[] {
                        companyId,
                        name}, this.onEndFetchStatusCodeGroupGroupByNameDelegate, this.onFetchStatusCodeGroupGroupByNameCompletedDelegate, userState);
        }
        /// <summary>
        /// Same save pattern as for a single status code, now for a StatusCodeGroup, with a string
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginSaveStatusCodeGroup(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStatusCodeGroup(statusCodeGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndSaveStatusCodeGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveStatusCodeGroup(result);
        }
        
        private System.IAsyncResult OnBeginSaveStatusCodeGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold a StatusCodeGroup; any other reference type there would fail this
            // cast at run time.
            Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup = ((Pelratia.AdvancedServices.PDA.StatusCodeGroup)(inValues[0]));
            return ((IDataService)(this)).BeginSaveStatusCodeGroup(statusCodeGroup, callback, asyncState);
        }
        
        private object[] OnEndSaveStatusCodeGroup(System.IAsyncResult result) {
            // One-element array holding the reply string.
            string retVal = ((IDataService)(this)).EndSaveStatusCodeGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed SaveStatusCodeGroupCompletedEventArgs receive the raw result array and error
        /// together.
        /// </summary>
        private void OnSaveStatusCodeGroupCompleted(object state) {
            if ((this.SaveStatusCodeGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStatusCodeGroupCompleted(this, new SaveStatusCodeGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SaveStatusCodeGroupAsync(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup) {
            this.SaveStatusCodeGroupAsync(statusCodeGroup, null);
        }
        
        public void SaveStatusCodeGroupAsync(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup, object userState) {
            if ((this.onBeginSaveStatusCodeGroupDelegate == null)) {
                this.onBeginSaveStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveStatusCodeGroup);
            }
            if ((this.onEndSaveStatusCodeGroupDelegate == null)) {
                this.onEndSaveStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveStatusCodeGroup);
            }
            if ((this.onSaveStatusCodeGroupCompletedDelegate == null)) {
                this.onSaveStatusCodeGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStatusCodeGroupCompleted);
            }
            // The group object is boxed by reference; it is not copied before the call starts.
            base.InvokeAsync(this.onBeginSaveStatusCodeGroupDelegate, new object[] {
                        statusCodeGroup}, this.onEndSaveStatusCodeGroupDelegate, this.onSaveStatusCodeGroupCompletedDelegate, userState);
        }
        /// <summary>
        /// Delete pair for groups; the End member is void, so the reply carries no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginDeleteStatusCodeGroup(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStatusCodeGroup(statusCodeGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndDeleteStatusCodeGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteStatusCodeGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeleteStatusCodeGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup = ((Pelratia.AdvancedServices.PDA.StatusCodeGroup)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteStatusCodeGroup(statusCodeGroup, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because there is no value; OnDeleteStatusCodeGroupCompleted never reads
        /// e.Results.
        /// </summary>
        private object[] OnEndDeleteStatusCodeGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteStatusCodeGroup(result);
            return null;
        }
        
        private void OnDeleteStatusCodeGroupCompleted(object state) {
            if ((this.DeleteStatusCodeGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs: only Error, Cancelled and UserState tell the
                // subscriber how the delete went.
                this.DeleteStatusCodeGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DeleteStatusCodeGroupAsync(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup) {
            this.DeleteStatusCodeGroupAsync(statusCodeGroup, null);
        }
        
        public void DeleteStatusCodeGroupAsync(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup, object userState) {
            if ((this.onBeginDeleteStatusCodeGroupDelegate == null)) {
                this.onBeginDeleteStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteStatusCodeGroup);
            }
            if ((this.onEndDeleteStatusCodeGroupDelegate == null)) {
                this.onEndDeleteStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteStatusCodeGroup);
            }
            if ((this.onDeleteStatusCodeGroupCompletedDelegate == null)) {
                this.onDeleteStatusCodeGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStatusCodeGroupCompleted);
            }
            // Slot 0 holds the group, matching the cast in OnBeginDeleteStatusCodeGroup.
            base.InvokeAsync(this.onBeginDeleteStatusCodeGroupDelegate, new object[] {
                        statusCodeGroup}, this.onEndDeleteStatusCodeGroupDelegate, this.onDeleteStatusCodeGroupCompletedDelegate, userState);
        }
        /// <summary>
        /// Lists groups for an int company id; the id is forwarded unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchStatusCodeGroups(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusCodeGroups(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchStatusCodeGroups(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCodeGroups(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCodeGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes an int, unlike the long ids of the single-item lookups;
            // FetchStatusCodeGroupsAsync must box an int for this cast to succeed.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStatusCodeGroups(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the reply string at index 0 for FetchStatusCodeGroupsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchStatusCodeGroups(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStatusCodeGroups(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context; skipped entirely when nothing is subscribed.
        /// </summary>
        private void OnFetchStatusCodeGroupsCompleted(object state) {
            if ((this.FetchStatusCodeGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodeGroupsCompleted(this, new FetchStatusCodeGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void FetchStatusCodeGroupsAsync(int companyId) {
            this.FetchStatusCodeGroupsAsync(companyId, null);
        }
        
        public void FetchStatusCodeGroupsAsync(int companyId, object userState) {
            if ((this.onBeginFetchStatusCodeGroupsDelegate == null)) {
                this.onBeginFetchStatusCodeGroupsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodeGroups);
            }
            if ((this.onEndFetchStatusCodeGroupsDelegate == null)) {
                this.onEndFetchStatusCodeGroupsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStatusCodeGroups);
            }
            if ((this.onFetchStatusCodeGroupsCompletedDelegate == null)) {
                this.onFetchStatusCodeGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodeGroupsCompleted);
            }
            // companyId is boxed as int, the type OnBeginFetchStatusCodeGroups unboxes.
            base.InvokeAsync(this.onBeginFetchStatusCodeGroupsDelegate, new object[] {
                        companyId}, this.onEndFetchStatusCodeGroupsDelegate, this.onFetchStatusCodeGroupsCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards an int company id and the reg string to the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchDownloadQueueItems(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDownloadQueueItems(companyId, reg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchDownloadQueueItems(System.IAsyncResult result) {
            return base.Channel.EndFetchDownloadQueueItems(result);
        }
        
        private System.IAsyncResult OnBeginFetchDownloadQueueItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is the int company id and slot 1 the reg string; the array passed to
            // InvokeAsync must keep that order and those types, or the casts throw.
            int companyId = ((int)(inValues[0]));
            string reg = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDownloadQueueItems(companyId, reg, callback, asyncState);
        }
        
        /// <summary>
        /// Reply string wrapped in a one-element array; exceptions from EndFetchDownloadQueueItems
        /// surface as e.Error.
        /// </summary>
        private object[] OnEndFetchDownloadQueueItems(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDownloadQueueItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed args receive the raw results; with no handler attached, both result and error
        /// are dropped.
        /// </summary>
        private void OnFetchDownloadQueueItemsCompleted(object state) {
            if ((this.FetchDownloadQueueItemsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDownloadQueueItemsCompleted(this, new FetchDownloadQueueItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the completion handler cannot use state to match this
        /// request.
        /// </summary>
        public void FetchDownloadQueueItemsAsync(int companyId, string reg) {
            this.FetchDownloadQueueItemsAsync(companyId, reg, null);
        }
    }
}
