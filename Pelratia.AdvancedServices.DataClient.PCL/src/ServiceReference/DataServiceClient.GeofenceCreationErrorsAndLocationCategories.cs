/*
 * Client-side asynchronous calls for geofence turnaround times, geofence creation errors, location
 * categories and location categorisations, built on the event-based pattern of WCF's ClientBase.
 * Each operation has a public XxxAsync method that lazily caches three delegates and hands them to
 * ClientBase.InvokeAsync, which calls the OnBeginXxx adapter, later the OnEndXxx adapter, and
 * finally the OnXxxCompleted callback. The OnBegin adapters unpack a positional object array and
 * call the explicit IDataService Begin method, which forwards to the channel. The OnEnd adapters
 * wrap the service's string reply in a one-element array, and the completed callbacks turn that
 * into a typed event for subscribers.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the operation's captured
        /// synchronization context once the end step has run. When nothing is subscribed to the
        /// event, the result, and any error it carries, is dropped without notice.
        /// </summary>
        private void OnFetchGeofenceTurnaroundTimesByFenceCompleted(object state) {
            if ((this.FetchGeofenceTurnaroundTimesByFenceCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs built by
                // ClientBase; its Results hold the array returned by the matching OnEnd adapter.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceTurnaroundTimesByFenceCompleted(this, new FetchGeofenceTurnaroundTimesByFenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers see UserState as null and
        /// cannot tell overlapping calls of this operation apart.
        /// </summary>
        public void FetchGeofenceTurnaroundTimesByFenceAsync(long fenceId, string ruleType, int direction) {
            this.FetchGeofenceTurnaroundTimesByFenceAsync(fenceId, ruleType, direction, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the reply arrives only through the
        /// FetchGeofenceTurnaroundTimesByFenceCompleted event. userState travels unchanged to the
        /// event's UserState, letting callers match replies to concurrent requests.
        /// </summary>
        public void FetchGeofenceTurnaroundTimesByFenceAsync(long fenceId, string ruleType, int direction, object userState) {
            // Each of the three delegates is created on the first call and cached in its field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchGeofenceTurnaroundTimesByFenceDelegate == null)) {
                this.onBeginFetchGeofenceTurnaroundTimesByFenceDelegate = new BeginOperationDelegate(this.OnBeginFetchGeofenceTurnaroundTimesByFence);
            }
            if ((this.onEndFetchGeofenceTurnaroundTimesByFenceDelegate == null)) {
                this.onEndFetchGeofenceTurnaroundTimesByFenceDelegate = new EndOperationDelegate(this.OnEndFetchGeofenceTurnaroundTimesByFence);
            }
            if ((this.onFetchGeofenceTurnaroundTimesByFenceCompletedDelegate == null)) {
                this.onFetchGeofenceTurnaroundTimesByFenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceTurnaroundTimesByFenceCompleted);
            }
            // The array order is a contract with the begin adapter, which reads the values back by
            // index and unboxes them; fenceId is boxed as long, so swapping it with the int
            // direction would make the unbox at the other end throw InvalidCastException.
            base.InvokeAsync(this.onBeginFetchGeofenceTurnaroundTimesByFenceDelegate, new object[] {
                        fenceId,
                        ruleType,
                        direction}, this.onEndFetchGeofenceTurnaroundTimesByFenceDelegate, this.onFetchGeofenceTurnaroundTimesByFenceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IDataService
        /// reference; it forwards straight to the channel proxy held by ClientBase. The attribute
        /// hides it from editor completion lists in favour of the event-based method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceTurnaroundTimesByStage(string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceTurnaroundTimesByStage(stageId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is available if the call has not finished, and rethrows any fault
        /// or communication error raised by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceTurnaroundTimesByStage(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceTurnaroundTimesByStage(result);
        }
        
        /// <summary>
        /// Begin adapter matching BeginOperationDelegate: inValues is the array built in
        /// FetchGeofenceTurnaroundTimesByStageAsync, so index 0 is the stage id. The cast to
        /// IDataService is needed because the Begin method is implemented explicitly and is not
        /// visible on the class itself.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceTurnaroundTimesByStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string stageId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofenceTurnaroundTimesByStage(stageId, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter matching EndOperationDelegate; the single string reply becomes element 0 of
        /// the Results array that the completed event args later read.
        /// </summary>
        private object[] OnEndFetchGeofenceTurnaroundTimesByStage(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceTurnaroundTimesByStage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchGeofenceTurnaroundTimesByStageCompleted with the reply, the error, the
        /// cancel flag and the caller's state, but only when a handler is attached.
        /// </summary>
        private void OnFetchGeofenceTurnaroundTimesByStageCompleted(object state) {
            if ((this.FetchGeofenceTurnaroundTimesByStageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceTurnaroundTimesByStageCompleted(this, new FetchGeofenceTurnaroundTimesByStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState for callers that issue one request at a time.
        /// </summary>
        public void FetchGeofenceTurnaroundTimesByStageAsync(string stageId) {
            this.FetchGeofenceTurnaroundTimesByStageAsync(stageId, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on first use, then queues the call; the
        /// method returns before any network activity completes.
        /// </summary>
        public void FetchGeofenceTurnaroundTimesByStageAsync(string stageId, object userState) {
            if ((this.onBeginFetchGeofenceTurnaroundTimesByStageDelegate == null)) {
                this.onBeginFetchGeofenceTurnaroundTimesByStageDelegate = new BeginOperationDelegate(this.OnBeginFetchGeofenceTurnaroundTimesByStage);
            }
            if ((this.onEndFetchGeofenceTurnaroundTimesByStageDelegate == null)) {
                this.onEndFetchGeofenceTurnaroundTimesByStageDelegate = new EndOperationDelegate(this.OnEndFetchGeofenceTurnaroundTimesByStage);
            }
            if ((this.onFetchGeofenceTurnaroundTimesByStageCompletedDelegate == null)) {
                this.onFetchGeofenceTurnaroundTimesByStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceTurnaroundTimesByStageCompleted);
            }
            // A one-element array carries the stage id; a null stageId is boxed as null and
            // reaches the channel unchanged, since the cast back to string accepts null.
            base.InvokeAsync(this.onBeginFetchGeofenceTurnaroundTimesByStageDelegate, new object[] {
                        stageId}, this.onEndFetchGeofenceTurnaroundTimesByStageDelegate, this.onFetchGeofenceTurnaroundTimesByStageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the single-record creation-error lookup to the channel; the parameter keeps its
        /// service-side name Id so the contract signature stays matched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceCreationError(long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceCreationError(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service reply as a string; the client does no parsing of it here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceCreationError(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceCreationError(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as long, matching the long Id boxed by FetchGeofenceCreationErrorAsync;
        /// unboxing it as int would throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceCreationError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long Id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofenceCreationError(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply so that Results[0] holds it for
        /// FetchGeofenceCreationErrorCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchGeofenceCreationError(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceCreationError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted on the caller's synchronization context after the end adapter runs; when the end
        /// step threw, e.Error holds that exception instead of it being rethrown here.
        /// </summary>
        private void OnFetchGeofenceCreationErrorCompleted(object state) {
            if ((this.FetchGeofenceCreationErrorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceCreationErrorCompleted(this, new FetchGeofenceCreationErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void FetchGeofenceCreationErrorAsync(long Id) {
            this.FetchGeofenceCreationErrorAsync(Id, null);
        }
        
        /// <summary>
        /// Same three-delegate caching as the other operations; each field is assigned only while
        /// it is still null, so the first call fixes the instances for the life of the client.
        /// </summary>
        public void FetchGeofenceCreationErrorAsync(long Id, object userState) {
            if ((this.onBeginFetchGeofenceCreationErrorDelegate == null)) {
                this.onBeginFetchGeofenceCreationErrorDelegate = new BeginOperationDelegate(this.OnBeginFetchGeofenceCreationError);
            }
            if ((this.onEndFetchGeofenceCreationErrorDelegate == null)) {
                this.onEndFetchGeofenceCreationErrorDelegate = new EndOperationDelegate(this.OnEndFetchGeofenceCreationError);
            }
            if ((this.onFetchGeofenceCreationErrorCompletedDelegate == null)) {
                this.onFetchGeofenceCreationErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceCreationErrorCompleted);
            }
            // The Id is boxed into the argument array here and unboxed in
            // OnBeginFetchGeofenceCreationError.
            base.InvokeAsync(this.onBeginFetchGeofenceCreationErrorDelegate, new object[] {
                        Id}, this.onEndFetchGeofenceCreationErrorDelegate, this.onFetchGeofenceCreationErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forward for the per-stage list of creation errors, keyed by a string stage id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceCreationErrorsByStage(string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceCreationErrorsByStage(stageId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the per-stage creation-error call and hands back the raw string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceCreationErrorsByStage(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceCreationErrorsByStage(result);
        }
        
        /// <summary>
        /// Reads the stage id from position 0 of the array built in
        /// FetchGeofenceCreationErrorsByStageAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceCreationErrorsByStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string stageId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofenceCreationErrorsByStage(stageId, callback, asyncState);
        }
        
        /// <summary>
        /// Results array with one element, the reply string, for the completed event args.
        /// </summary>
        private object[] OnEndFetchGeofenceCreationErrorsByStage(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceCreationErrorsByStage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires FetchGeofenceCreationErrorsByStageCompleted only when subscribed; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OnFetchGeofenceCreationErrorsByStageCompleted(object state) {
            if ((this.FetchGeofenceCreationErrorsByStageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceCreationErrorsByStageCompleted(this, new FetchGeofenceCreationErrorsByStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchGeofenceCreationErrorsByStageAsync(string stageId) {
            this.FetchGeofenceCreationErrorsByStageAsync(stageId, null);
        }
        
        /// <summary>
        /// Queues the per-stage creation-error lookup and returns at once; subscribers receive the
        /// reply through the completed event.
        /// </summary>
        public void FetchGeofenceCreationErrorsByStageAsync(string stageId, object userState) {
            if ((this.onBeginFetchGeofenceCreationErrorsByStageDelegate == null)) {
                this.onBeginFetchGeofenceCreationErrorsByStageDelegate = new BeginOperationDelegate(this.OnBeginFetchGeofenceCreationErrorsByStage);
            }
            if ((this.onEndFetchGeofenceCreationErrorsByStageDelegate == null)) {
                this.onEndFetchGeofenceCreationErrorsByStageDelegate = new EndOperationDelegate(this.OnEndFetchGeofenceCreationErrorsByStage);
            }
            if ((this.onFetchGeofenceCreationErrorsByStageCompletedDelegate == null)) {
                this.onFetchGeofenceCreationErrorsByStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceCreationErrorsByStageCompleted);
            }
            // Single-value argument array; position 0 must stay the stage id to match the begin
            // adapter.
            base.InvokeAsync(this.onBeginFetchGeofenceCreationErrorsByStageDelegate, new object[] {
                        stageId}, this.onEndFetchGeofenceCreationErrorsByStageDelegate, this.onFetchGeofenceCreationErrorsByStageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forward for creation errors of one load, identified by company id, load id and
        /// load date together.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceCreationErrorsByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceCreationErrorsByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the load's creation-error reply as an unparsed string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceCreationErrorsByLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceCreationErrorsByLoad(result);
        }
        
        /// <summary>
        /// Unpacks three positional values; the indices must match the order companyId, loadId,
        /// loadDate used in FetchGeofenceCreationErrorsByLoadAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceCreationErrorsByLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes as int, so the value at index 0 must have been boxed as an int, not a long.
            int companyId = ((int)(inValues[0]));
            string loadId = ((string)(inValues[1]));
            // DateTime is a value type, so this unbox needs a boxed DateTime at index 2; a null
            // there would throw rather than yield a default date.
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchGeofenceCreationErrorsByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply as the sole element of Results.
        /// </summary>
        private object[] OnEndFetchGeofenceCreationErrorsByLoad(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceCreationErrorsByLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchGeofenceCreationErrorsByLoadCompleted with the reply and status, skipping
        /// the call when there are no handlers.
        /// </summary>
        private void OnFetchGeofenceCreationErrorsByLoadCompleted(object state) {
            if ((this.FetchGeofenceCreationErrorsByLoadCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceCreationErrorsByLoadCompleted(this, new FetchGeofenceCreationErrorsByLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchGeofenceCreationErrorsByLoadAsync(int companyId, string loadId, System.DateTime loadDate) {
            this.FetchGeofenceCreationErrorsByLoadAsync(companyId, loadId, loadDate, null);
        }
        
        /// <summary>
        /// Caches the delegates for this operation on first use and then queues the three-argument
        /// call.
        /// </summary>
        public void FetchGeofenceCreationErrorsByLoadAsync(int companyId, string loadId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchGeofenceCreationErrorsByLoadDelegate == null)) {
                this.onBeginFetchGeofenceCreationErrorsByLoadDelegate = new BeginOperationDelegate(this.OnBeginFetchGeofenceCreationErrorsByLoad);
            }
            if ((this.onEndFetchGeofenceCreationErrorsByLoadDelegate == null)) {
                this.onEndFetchGeofenceCreationErrorsByLoadDelegate = new EndOperationDelegate(this.OnEndFetchGeofenceCreationErrorsByLoad);
            }
            if ((this.onFetchGeofenceCreationErrorsByLoadCompletedDelegate == null)) {
                this.onFetchGeofenceCreationErrorsByLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceCreationErrorsByLoadCompleted);
            }
            // Example of the ordering contract: companyId 12, loadId "L1" and a load date go in as
            // elements 0, 1 and 2, and OnBeginFetchGeofenceCreationErrorsByLoad reads them back
            // from exactly those positions.
            base.InvokeAsync(this.onBeginFetchGeofenceCreationErrorsByLoadDelegate, new object[] {
                        companyId,
                        loadId,
                        loadDate}, this.onEndFetchGeofenceCreationErrorsByLoadDelegate, this.onFetchGeofenceCreationErrorsByLoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forward for a single location category, looked up by a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationCategory(long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationCategory(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the category reply as a string; any conversion into objects is left to the event
        /// subscriber.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationCategory(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationCategory(result);
        }
        
        /// <summary>
        /// Unboxes position 0 as long, matching the long Id boxed by FetchLocationCategoryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long Id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationCategory(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as Results[0].
        /// </summary>
        private object[] OnEndFetchLocationCategory(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationCategory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the category lookup outcome to FetchLocationCategoryCompleted subscribers, if
        /// any are attached.
        /// </summary>
        private void OnFetchLocationCategoryCompleted(object state) {
            if ((this.FetchLocationCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationCategoryCompleted(this, new FetchLocationCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchLocationCategoryAsync(long Id) {
            this.FetchLocationCategoryAsync(Id, null);
        }
        
        /// <summary>
        /// Lazily creates the begin, end and completion delegates, then queues the lookup.
        /// </summary>
        public void FetchLocationCategoryAsync(long Id, object userState) {
            if ((this.onBeginFetchLocationCategoryDelegate == null)) {
                this.onBeginFetchLocationCategoryDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationCategory);
            }
            if ((this.onEndFetchLocationCategoryDelegate == null)) {
                this.onEndFetchLocationCategoryDelegate = new EndOperationDelegate(this.OnEndFetchLocationCategory);
            }
            if ((this.onFetchLocationCategoryCompletedDelegate == null)) {
                this.onFetchLocationCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategoryCompleted);
            }
            // The single Id value is boxed into the argument array for the begin adapter.
            base.InvokeAsync(this.onBeginFetchLocationCategoryDelegate, new object[] {
                        Id}, this.onEndFetchLocationCategoryDelegate, this.onFetchLocationCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forward for all location categories of one company; the key here is an int,
        /// unlike the long ids used by the single-record lookups.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationCategories(int CompanyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationCategories(CompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the list of categories as a single string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationCategories(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationCategories(result);
        }
        
        /// <summary>
        /// Unboxes position 0 as int, matching the int CompanyId boxed by
        /// FetchLocationCategoriesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int CompanyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationCategories(CompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// One-element Results array holding the reply string.
        /// </summary>
        private object[] OnEndFetchLocationCategories(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationCategories(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationCategoriesCompleted only when it has subscribers.
        /// </summary>
        private void OnFetchLocationCategoriesCompleted(object state) {
            if ((this.FetchLocationCategoriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationCategoriesCompleted(this, new FetchLocationCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchLocationCategoriesAsync(int CompanyId) {
            this.FetchLocationCategoriesAsync(CompanyId, null);
        }
        
        /// <summary>
        /// Same caching-then-invoke sequence as the other operations, for the per-company category
        /// list.
        /// </summary>
        public void FetchLocationCategoriesAsync(int CompanyId, object userState) {
            if ((this.onBeginFetchLocationCategoriesDelegate == null)) {
                this.onBeginFetchLocationCategoriesDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationCategories);
            }
            if ((this.onEndFetchLocationCategoriesDelegate == null)) {
                this.onEndFetchLocationCategoriesDelegate = new EndOperationDelegate(this.OnEndFetchLocationCategories);
            }
            if ((this.onFetchLocationCategoriesCompletedDelegate == null)) {
                this.onFetchLocationCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategoriesCompleted);
            }
            // CompanyId is boxed as int here and must be unboxed as int at the other end.
            base.InvokeAsync(this.onBeginFetchLocationCategoriesDelegate, new object[] {
                        CompanyId}, this.onEndFetchLocationCategoriesDelegate, this.onFetchLocationCategoriesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forward that sends a whole LocationCategory object to be saved; the object is
        /// serialized by the channel when the request is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocationCategory(Pelratia.AdvancedServices.Geofencing.LocationCategory category, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationCategory(category, callback, asyncState);
        }
        
        /// <summary>
        /// The save reply comes back as a string, passed through without interpretation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLocationCategory(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationCategory(result);
        }
        
        /// <summary>
        /// The category travels as a reference in the argument array, so the instance handed to
        /// SaveLocationCategoryAsync is the one serialized here; a null category casts to null and
        /// is passed on.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.LocationCategory category = ((Pelratia.AdvancedServices.Geofencing.LocationCategory)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocationCategory(category, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the save reply as Results[0] for SaveLocationCategoryCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveLocationCategory(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLocationCategory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Notifies SaveLocationCategoryCompleted subscribers of the save outcome; with no
        /// subscribers, a failed save goes unreported.
        /// </summary>
        private void OnSaveLocationCategoryCompleted(object state) {
            if ((this.SaveLocationCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationCategoryCompleted(this, new SaveLocationCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveLocationCategoryAsync(Pelratia.AdvancedServices.Geofencing.LocationCategory category) {
            this.SaveLocationCategoryAsync(category, null);
        }
        
        /// <summary>
        /// Queues the save; because the call completes later, changes made to the category object
        /// before the begin step runs may be included in what is sent.
        /// </summary>
        public void SaveLocationCategoryAsync(Pelratia.AdvancedServices.Geofencing.LocationCategory category, object userState) {
            if ((this.onBeginSaveLocationCategoryDelegate == null)) {
                this.onBeginSaveLocationCategoryDelegate = new BeginOperationDelegate(this.OnBeginSaveLocationCategory);
            }
            if ((this.onEndSaveLocationCategoryDelegate == null)) {
                this.onEndSaveLocationCategoryDelegate = new EndOperationDelegate(this.OnEndSaveLocationCategory);
            }
            if ((this.onSaveLocationCategoryCompletedDelegate == null)) {
                this.onSaveLocationCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationCategoryCompleted);
            }
            // The category object is placed at position 0 for OnBeginSaveLocationCategory.
            base.InvokeAsync(this.onBeginSaveLocationCategoryDelegate, new object[] {
                        category}, this.onEndSaveLocationCategoryDelegate, this.onSaveLocationCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forward for deleting a category, which takes the full LocationCategory object
        /// rather than an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteLocationCategory(Pelratia.AdvancedServices.Geofencing.LocationCategory category, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLocationCategory(category, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteLocationCategory(System.IAsyncResult result) {
            base.Channel.EndDeleteLocationCategory(result);
        }
        
        private System.IAsyncResult OnBeginDeleteLocationCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.LocationCategory category = ((Pelratia.AdvancedServices.Geofencing.LocationCategory)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteLocationCategory(category, callback, asyncState);
        }
        
        /// <summary>
        /// With no reply to carry, the end adapter calls End only to complete the operation and
        /// surface errors, and hands back a null Results array.
        /// </summary>
        private object[] OnEndDeleteLocationCategory(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteLocationCategory(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there is no result to expose; subscribers
        /// learn only whether the delete failed or was cancelled.
        /// </summary>
        private void OnDeleteLocationCategoryCompleted(object state) {
            if ((this.DeleteLocationCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLocationCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteLocationCategoryAsync(Pelratia.AdvancedServices.Geofencing.LocationCategory category) {
            this.DeleteLocationCategoryAsync(category, null);
        }
        
        /// <summary>
        /// Caches the three delete delegates on first use and queues the delete without waiting for
        /// it.
        /// </summary>
        public void DeleteLocationCategoryAsync(Pelratia.AdvancedServices.Geofencing.LocationCategory category, object userState) {
            if ((this.onBeginDeleteLocationCategoryDelegate == null)) {
                this.onBeginDeleteLocationCategoryDelegate = new BeginOperationDelegate(this.OnBeginDeleteLocationCategory);
            }
            if ((this.onEndDeleteLocationCategoryDelegate == null)) {
                this.onEndDeleteLocationCategoryDelegate = new EndOperationDelegate(this.OnEndDeleteLocationCategory);
            }
            if ((this.onDeleteLocationCategoryCompletedDelegate == null)) {
                this.onDeleteLocationCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationCategoryCompleted);
            }
            // The category reference goes in at position 0, where OnBeginDeleteLocationCategory
            // casts it back.
            base.InvokeAsync(this.onBeginDeleteLocationCategoryDelegate, new object[] {
                        category}, this.onEndDeleteLocationCategoryDelegate, this.onDeleteLocationCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forward for a single location categorisation, looked up by a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationCategorisation(long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationCategorisation(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the categorisation reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationCategorisation(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationCategorisation(result);
        }
        
        /// <summary>
        /// Unboxes position 0 as long, matching the long Id boxed by
        /// FetchLocationCategorisationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationCategorisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long Id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationCategorisation(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element Results array holding the reply.
        /// </summary>
        private object[] OnEndFetchLocationCategorisation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationCategorisation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationCategorisationCompleted when a handler is attached, passing the
        /// reply, error, cancel flag and user state.
        /// </summary>
        private void OnFetchLocationCategorisationCompleted(object state) {
            if ((this.FetchLocationCategorisationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationCategorisationCompleted(this, new FetchLocationCategorisationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchLocationCategorisationAsync(long Id) {
            this.FetchLocationCategorisationAsync(Id, null);
        }
        
        /// <summary>
        /// Caches the delegates for this lookup on first call and queues it through InvokeAsync.
        /// </summary>
        public void FetchLocationCategorisationAsync(long Id, object userState) {
            if ((this.onBeginFetchLocationCategorisationDelegate == null)) {
                this.onBeginFetchLocationCategorisationDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationCategorisation);
            }
            if ((this.onEndFetchLocationCategorisationDelegate == null)) {
                this.onEndFetchLocationCategorisationDelegate = new EndOperationDelegate(this.OnEndFetchLocationCategorisation);
            }
            if ((this.onFetchLocationCategorisationCompletedDelegate == null)) {
                this.onFetchLocationCategorisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategorisationCompleted);
            }
            // The long Id is boxed into the argument array for the begin adapter.
            base.InvokeAsync(this.onBeginFetchLocationCategorisationDelegate, new object[] {
                        Id}, this.onEndFetchLocationCategorisationDelegate, this.onFetchLocationCategorisationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forward for categorisations filtered by both company and location; the company
        /// key is an int and the location key a long.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationCategorisations(int CompanyId, long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationCategorisations(CompanyId, locationId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the filtered categorisations as one string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationCategorisations(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationCategorisations(result);
        }
        
        /// <summary>
        /// Begin adapter for the two-key lookup: the caller must place CompanyId at index 0 and
        /// locationId at index 1, because each is unboxed to its exact type and swapping them would
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationCategorisations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int CompanyId = ((int)(inValues[0]));
            long locationId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationCategorisations(CompanyId, locationId, callback, asyncState);
        }
    }
}
