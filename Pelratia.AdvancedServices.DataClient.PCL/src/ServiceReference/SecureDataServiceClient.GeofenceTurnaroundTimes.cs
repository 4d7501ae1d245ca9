/*
 * Adds asynchronous service calls to the client that fetch geofence turnaround times, geofence
 * creation errors and location categories, and that save a location category; every call yields a
 * string from the service. Each operation follows one chain: the public Async method creates and
 * caches three delegates on first use, boxes its arguments into an object array and hands
 * everything to ClientBase.InvokeAsync. The OnBegin helper unpacks that array by position and
 * calls the explicit Begin method, which forwards to the channel. On completion, OnEnd calls End
 * and wraps the string in a one-element array, and OnCompleted raises the matching Completed
 * event. The array's element order is the contract between each Async method and its OnBegin
 * helper.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Starts the geofences-by-action-ids call with the same pattern as the operations below.
        /// Each delegate is built only when its field is still null, so repeated calls reuse the
        /// cached instances. companyId goes at index 0 and actionIds at index 1, and the begin
        /// handler is expected to read them back in that order.
        /// </summary>
        public void FetchGeofencesByActionIdsAsync(int companyId, string actionIds, object userState) {
            if ((this.onBeginFetchGeofencesByActionIdsDelegate == null)) {
                this.onBeginFetchGeofencesByActionIdsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofencesByActionIds);
            }
            if ((this.onEndFetchGeofencesByActionIdsDelegate == null)) {
                this.onEndFetchGeofencesByActionIdsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofencesByActionIds);
            }
            if ((this.onFetchGeofencesByActionIdsCompletedDelegate == null)) {
                this.onFetchGeofencesByActionIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofencesByActionIdsCompleted);
            }
            // InvokeAsync returns at once. The begin delegate starts the call, the end delegate
            // collects its result, and the SendOrPostCallback delivers the outcome through the
            // synchronization context captured when the call began.
            base.InvokeAsync(this.onBeginFetchGeofencesByActionIdsDelegate, new object[] {
                        companyId,
                        actionIds}, this.onEndFetchGeofencesByActionIdsDelegate, this.onFetchGeofencesByActionIdsCompletedDelegate, userState);

        }
        /// <summary>
        /// Explicit interface implementation, reachable only through an ISecureDataService
        /// reference, which is why OnBegin and OnEnd cast this to the interface. It passes straight
        /// to the channel proxy. The attribute only hides the member from editor completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceTurnaroundTimes(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the proxy that ClientBase creates for ISecureDataService; the
            // asyncState given here comes back on the IAsyncResult that End later receives.
            return base.Channel.BeginFetchGeofenceTurnaroundTimes(companyId, Id, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the IAsyncResult returned by the matching Begin method. The result
        /// string is passed back unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceTurnaroundTimes(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceTurnaroundTimes(result);
        }
        
        /// <summary>
        /// Runs inside InvokeAsync. It unboxes the argument array in the order
        /// FetchGeofenceTurnaroundTimesAsync built it: index 0 is the int companyId and index 1 is
        /// the long Id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceTurnaroundTimes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. The Async method's parameter is long, so a
            // caller passing 42 stores a boxed long and this cast succeeds; a boxed int in this
            // slot would throw InvalidCastException.
            long Id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceTurnaroundTimes(companyId, Id, callback, asyncState);
        }
        
        /// <summary>
        /// Runs when the call finishes and ends it through the interface. If the service faulted,
        /// End throws here, and InvokeAsync reports that exception through the Error property of
        /// the completed event arguments rather than to the caller.
        /// </summary>
        private object[] OnEndFetchGeofenceTurnaroundTimes(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceTurnaroundTimes(result);
            // InvokeAsync expects an object array of results, so the single string is wrapped. For
            // example, a reply "abc" becomes { "abc" } in e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Called through the SendOrPostCallback once the operation has ended. With no handler
        /// attached, the result and any error are dropped without notice.
        /// </summary>
        private void OnFetchGeofenceTurnaroundTimesCompleted(object state) {
            if ((this.FetchGeofenceTurnaroundTimesCompleted != null)) {
                // InvokeAsync always passes its own InvokeAsyncCompletedEventArgs as the state,
                // which holds the results array, the error, the cancel flag and the caller's
                // userState.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies all four values into the operation's own event-args type, so handlers get
                // the caller's userState back unchanged for matching replies to requests.
                this.FetchGeofenceTurnaroundTimesCompleted(this, new FetchGeofenceTurnaroundTimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceTurnaroundTimesAsync(int companyId, long Id) {
            // Shortcut that passes a null userState, so handlers cannot tell concurrent calls of
            // this kind apart by their state.
            this.FetchGeofenceTurnaroundTimesAsync(companyId, Id, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceTurnaroundTimesAsync(int companyId, long Id, object userState) {
            // The null check builds the delegate only once per client instance; later calls reuse
            // the same object instead of allocating a new one.
            if ((this.onBeginFetchGeofenceTurnaroundTimesDelegate == null)) {
                this.onBeginFetchGeofenceTurnaroundTimesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceTurnaroundTimes);
            }
            if ((this.onEndFetchGeofenceTurnaroundTimesDelegate == null)) {
                this.onEndFetchGeofenceTurnaroundTimesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceTurnaroundTimes);
            }
            if ((this.onFetchGeofenceTurnaroundTimesCompletedDelegate == null)) {
                // SendOrPostCallback is the shape InvokeAsync needs for the completion step that
                // raises FetchGeofenceTurnaroundTimesCompleted.
                this.onFetchGeofenceTurnaroundTimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceTurnaroundTimesCompleted);
            }
            // The array here must match the reads in OnBeginFetchGeofenceTurnaroundTimes:
            // companyId first, Id second. Swapping them would make the int cast meet a boxed long
            // and throw.
            base.InvokeAsync(this.onBeginFetchGeofenceTurnaroundTimesDelegate, new object[] {
                        companyId,
                        Id}, this.onEndFetchGeofenceTurnaroundTimesDelegate, this.onFetchGeofenceTurnaroundTimesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the four fence-query arguments and the async pair to the channel unchanged;
        /// ruleType and direction are passed as given, with no check here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceTurnaroundTimesByFence(int companyId, long fenceId, string ruleType, int direction, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceTurnaroundTimesByFence(companyId, fenceId, ruleType, direction, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the by-fence call begun through the interface method above and returns its string
        /// result as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceTurnaroundTimesByFence(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceTurnaroundTimesByFence(result);
        }
        
        /// <summary>
        /// Reads four positions, all fixed by FetchGeofenceTurnaroundTimesByFenceAsync. For a call
        /// with (7, 12L, "r", 1) the array is { 7, 12L, "r", 1 }, giving companyId 7, fenceId 12,
        /// ruleType "r" and direction 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceTurnaroundTimesByFence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long fenceId = ((long)(inValues[1]));
            // A null ruleType passes this cast, because a null reference converts to string
            // without error; it reaches the service as null.
            string ruleType = ((string)(inValues[2]));
            int direction = ((int)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceTurnaroundTimesByFence(companyId, fenceId, ruleType, direction, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the other end helpers: one string becomes a one-element results array
        /// for the completed event.
        /// </summary>
        private object[] OnEndFetchGeofenceTurnaroundTimesByFence(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceTurnaroundTimesByFence(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchGeofenceTurnaroundTimesByFenceCompleted only when a handler is attached,
        /// using the arguments InvokeAsync passed as state.
        /// </summary>
        private void OnFetchGeofenceTurnaroundTimesByFenceCompleted(object state) {
            if ((this.FetchGeofenceTurnaroundTimesByFenceCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceTurnaroundTimesByFenceCompleted(this, new FetchGeofenceTurnaroundTimesByFenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceTurnaroundTimesByFenceAsync(int companyId, long fenceId, string ruleType, int direction) {
            // Passes null as userState, so every call made this way carries the same state value
            // to the handler.
            this.FetchGeofenceTurnaroundTimesByFenceAsync(companyId, fenceId, ruleType, direction, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceTurnaroundTimesByFenceAsync(int companyId, long fenceId, string ruleType, int direction, object userState) {
            // First use stores a delegate in the field, and the same instance is kept for the life
            // of the client.
            if ((this.onBeginFetchGeofenceTurnaroundTimesByFenceDelegate == null)) {
                this.onBeginFetchGeofenceTurnaroundTimesByFenceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceTurnaroundTimesByFence);
            }
            if ((this.onEndFetchGeofenceTurnaroundTimesByFenceDelegate == null)) {
                this.onEndFetchGeofenceTurnaroundTimesByFenceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceTurnaroundTimesByFence);
            }
            if ((this.onFetchGeofenceTurnaroundTimesByFenceCompletedDelegate == null)) {
                this.onFetchGeofenceTurnaroundTimesByFenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceTurnaroundTimesByFenceCompleted);
            }
            // Element order companyId, fenceId, ruleType, direction must stay in step with the
            // index reads in OnBeginFetchGeofenceTurnaroundTimesByFence.
            base.InvokeAsync(this.onBeginFetchGeofenceTurnaroundTimesByFenceDelegate, new object[] {
                        companyId,
                        fenceId,
                        ruleType,
                        direction}, this.onEndFetchGeofenceTurnaroundTimesByFenceDelegate, this.onFetchGeofenceTurnaroundTimesByFenceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The by-stage query takes the stage as a string rather than a number, and it is forwarded
        /// to the channel as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceTurnaroundTimesByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceTurnaroundTimesByStage(companyId, stageId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the by-stage request and hands back the service's string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceTurnaroundTimesByStage(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceTurnaroundTimesByStage(result);
        }
        
        /// <summary>
        /// Unpacks the two-element array from FetchGeofenceTurnaroundTimesByStageAsync: index 0 the
        /// int companyId, index 1 the string stageId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceTurnaroundTimesByStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null stageId is forwarded as null, since the cast to string accepts a null
            // reference.
            string stageId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceTurnaroundTimesByStage(companyId, stageId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the by-stage result for the completed event, for example "x" becomes { "x" }.
        /// </summary>
        private object[] OnEndFetchGeofenceTurnaroundTimesByStage(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceTurnaroundTimesByStage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the by-stage outcome to handlers. Without a subscriber the step does nothing,
        /// so errors are not rethrown anywhere.
        /// </summary>
        private void OnFetchGeofenceTurnaroundTimesByStageCompleted(object state) {
            if ((this.FetchGeofenceTurnaroundTimesByStageCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceTurnaroundTimesByStageCompleted(this, new FetchGeofenceTurnaroundTimesByStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceTurnaroundTimesByStageAsync(int companyId, string stageId) {
            // Same overload as the main call but with a null userState.
            this.FetchGeofenceTurnaroundTimesByStageAsync(companyId, stageId, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceTurnaroundTimesByStageAsync(int companyId, string stageId, object userState) {
            if ((this.onBeginFetchGeofenceTurnaroundTimesByStageDelegate == null)) {
                this.onBeginFetchGeofenceTurnaroundTimesByStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceTurnaroundTimesByStage);
            }
            if ((this.onEndFetchGeofenceTurnaroundTimesByStageDelegate == null)) {
                this.onEndFetchGeofenceTurnaroundTimesByStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceTurnaroundTimesByStage);
            }
            if ((this.onFetchGeofenceTurnaroundTimesByStageCompletedDelegate == null)) {
                this.onFetchGeofenceTurnaroundTimesByStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceTurnaroundTimesByStageCompleted);
            }
            // Changing the order or count of this array needs the same change in
            // OnBeginFetchGeofenceTurnaroundTimesByStage, or unboxing fails there.
            base.InvokeAsync(this.onBeginFetchGeofenceTurnaroundTimesByStageDelegate, new object[] {
                        companyId,
                        stageId}, this.onEndFetchGeofenceTurnaroundTimesByStageDelegate, this.onFetchGeofenceTurnaroundTimesByStageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Creation-error lookup for one item, keyed by company and a long Id; forwarded to the
        /// channel like the other Begin methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceCreationError(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceCreationError(companyId, Id, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the single creation-error lookup and returns its string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceCreationError(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceCreationError(result);
        }
        
        /// <summary>
        /// Index 1 must hold a boxed long, which FetchGeofenceCreationErrorAsync supplies through
        /// its long parameter.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceCreationError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long Id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceCreationError(companyId, Id, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the creation-error result into the one-element array InvokeAsync stores as
        /// Results.
        /// </summary>
        private object[] OnEndFetchGeofenceCreationError(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceCreationError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchGeofenceCreationErrorCompleted on the captured context, so a handler
        /// attached from a UI thread runs there.
        /// </summary>
        private void OnFetchGeofenceCreationErrorCompleted(object state) {
            if ((this.FetchGeofenceCreationErrorCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceCreationErrorCompleted(this, new FetchGeofenceCreationErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceCreationErrorAsync(int companyId, long Id) {
            // Convenience form with a null userState.
            this.FetchGeofenceCreationErrorAsync(companyId, Id, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceCreationErrorAsync(int companyId, long Id, object userState) {
            if ((this.onBeginFetchGeofenceCreationErrorDelegate == null)) {
                this.onBeginFetchGeofenceCreationErrorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceCreationError);
            }
            if ((this.onEndFetchGeofenceCreationErrorDelegate == null)) {
                this.onEndFetchGeofenceCreationErrorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceCreationError);
            }
            if ((this.onFetchGeofenceCreationErrorCompletedDelegate == null)) {
                this.onFetchGeofenceCreationErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceCreationErrorCompleted);
            }
            // The handler runs only after the service replies or fails; this call itself never
            // returns the error string.
            base.InvokeAsync(this.onBeginFetchGeofenceCreationErrorDelegate, new object[] {
                        companyId,
                        Id}, this.onEndFetchGeofenceCreationErrorDelegate, this.onFetchGeofenceCreationErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Creation errors for a whole stage, keyed like the turnaround-by-stage query with a
        /// string stageId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceCreationErrorsByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceCreationErrorsByStage(companyId, stageId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the stage-wide creation-error request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceCreationErrorsByStage(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceCreationErrorsByStage(result);
        }
        
        /// <summary>
        /// Mirrors the array built by FetchGeofenceCreationErrorsByStageAsync: int at 0, string at
        /// 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceCreationErrorsByStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string stageId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceCreationErrorsByStage(companyId, stageId, callback, asyncState);
        }
        
        /// <summary>
        /// One string result, wrapped for the completed event.
        /// </summary>
        private object[] OnEndFetchGeofenceCreationErrorsByStage(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceCreationErrorsByStage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No handler means the outcome is discarded; otherwise
        /// FetchGeofenceCreationErrorsByStageCompleted receives results, error, cancel flag and
        /// userState.
        /// </summary>
        private void OnFetchGeofenceCreationErrorsByStageCompleted(object state) {
            if ((this.FetchGeofenceCreationErrorsByStageCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceCreationErrorsByStageCompleted(this, new FetchGeofenceCreationErrorsByStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceCreationErrorsByStageAsync(int companyId, string stageId) {
            // Null-userState overload for the stage-wide creation-error call.
            this.FetchGeofenceCreationErrorsByStageAsync(companyId, stageId, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceCreationErrorsByStageAsync(int companyId, string stageId, object userState) {
            if ((this.onBeginFetchGeofenceCreationErrorsByStageDelegate == null)) {
                this.onBeginFetchGeofenceCreationErrorsByStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceCreationErrorsByStage);
            }
            if ((this.onEndFetchGeofenceCreationErrorsByStageDelegate == null)) {
                this.onEndFetchGeofenceCreationErrorsByStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceCreationErrorsByStage);
            }
            if ((this.onFetchGeofenceCreationErrorsByStageCompletedDelegate == null)) {
                this.onFetchGeofenceCreationErrorsByStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceCreationErrorsByStageCompleted);
            }
            // Two elements in a fixed order; OnBeginFetchGeofenceCreationErrorsByStage reads
            // exactly these positions.
            base.InvokeAsync(this.onBeginFetchGeofenceCreationErrorsByStageDelegate, new object[] {
                        companyId,
                        stageId}, this.onEndFetchGeofenceCreationErrorsByStageDelegate, this.onFetchGeofenceCreationErrorsByStageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The by-load query needs both a load identifier and a DateTime; both reach the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceCreationErrorsByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceCreationErrorsByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the by-load request and passes its string back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceCreationErrorsByLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceCreationErrorsByLoad(result);
        }
        
        /// <summary>
        /// Reads three slots: the int companyId, the string loadId and a boxed DateTime at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceCreationErrorsByLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string loadId = ((string)(inValues[1]));
            // DateTime is a value type, so this unboxing needs a boxed DateTime at index 2;
            // FetchGeofenceCreationErrorsByLoadAsync puts loadDate there.
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceCreationErrorsByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Same single-string wrapping as the other end helpers.
        /// </summary>
        private object[] OnEndFetchGeofenceCreationErrorsByLoad(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceCreationErrorsByLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchGeofenceCreationErrorsByLoadCompleted with the values from InvokeAsync's
        /// completed event args.
        /// </summary>
        private void OnFetchGeofenceCreationErrorsByLoadCompleted(object state) {
            if ((this.FetchGeofenceCreationErrorsByLoadCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceCreationErrorsByLoadCompleted(this, new FetchGeofenceCreationErrorsByLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceCreationErrorsByLoadAsync(int companyId, string loadId, System.DateTime loadDate) {
            // Passes null userState through to the four-argument overload.
            this.FetchGeofenceCreationErrorsByLoadAsync(companyId, loadId, loadDate, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceCreationErrorsByLoadAsync(int companyId, string loadId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchGeofenceCreationErrorsByLoadDelegate == null)) {
                this.onBeginFetchGeofenceCreationErrorsByLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceCreationErrorsByLoad);
            }
            if ((this.onEndFetchGeofenceCreationErrorsByLoadDelegate == null)) {
                this.onEndFetchGeofenceCreationErrorsByLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceCreationErrorsByLoad);
            }
            if ((this.onFetchGeofenceCreationErrorsByLoadCompletedDelegate == null)) {
                this.onFetchGeofenceCreationErrorsByLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceCreationErrorsByLoadCompleted);
            }
            // Order companyId, loadId, loadDate must match the three reads in
            // OnBeginFetchGeofenceCreationErrorsByLoad.
            base.InvokeAsync(this.onBeginFetchGeofenceCreationErrorsByLoadDelegate, new object[] {
                        companyId,
                        loadId,
                        loadDate}, this.onEndFetchGeofenceCreationErrorsByLoadDelegate, this.onFetchGeofenceCreationErrorsByLoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single location-category lookup by company and long Id, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationCategory(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationCategory(companyId, Id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result of the single category lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationCategory(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationCategory(result);
        }
        
        /// <summary>
        /// Unboxes companyId from index 0 and the long Id from index 1, as packed by
        /// FetchLocationCategoryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long Id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchLocationCategory(companyId, Id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the category result for the completed event.
        /// </summary>
        private object[] OnEndFetchLocationCategory(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationCategory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationCategoryCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchLocationCategoryCompleted(object state) {
            if ((this.FetchLocationCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationCategoryCompleted(this, new FetchLocationCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationCategoryAsync(int companyId, long Id) {
            // Null-userState form of the single category lookup.
            this.FetchLocationCategoryAsync(companyId, Id, null);
        }
        
        /// <remarks/>
        public void FetchLocationCategoryAsync(int companyId, long Id, object userState) {
            if ((this.onBeginFetchLocationCategoryDelegate == null)) {
                this.onBeginFetchLocationCategoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationCategory);
            }
            if ((this.onEndFetchLocationCategoryDelegate == null)) {
                this.onEndFetchLocationCategoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationCategory);
            }
            if ((this.onFetchLocationCategoryCompletedDelegate == null)) {
                this.onFetchLocationCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationCategoryDelegate, new object[] {
                        companyId,
                        Id}, this.onEndFetchLocationCategoryDelegate, this.onFetchLocationCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only call here with one argument besides the async pair: all categories for a
        /// company.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationCategories(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationCategories(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the category list request and returns its string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationCategories(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationCategories(result);
        }
        
        /// <summary>
        /// The array has one element, so only index 0 is read; adding a parameter would mean
        /// packing and reading a new index in both places.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchLocationCategories(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the category list string for the completed event.
        /// </summary>
        private object[] OnEndFetchLocationCategories(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationCategories(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the list result through FetchLocationCategoriesCompleted when subscribed.
        /// </summary>
        private void OnFetchLocationCategoriesCompleted(object state) {
            if ((this.FetchLocationCategoriesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationCategoriesCompleted(this, new FetchLocationCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationCategoriesAsync(int companyId) {
            // Calls the two-argument overload with a null userState.
            this.FetchLocationCategoriesAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchLocationCategoriesAsync(int companyId, object userState) {
            if ((this.onBeginFetchLocationCategoriesDelegate == null)) {
                this.onBeginFetchLocationCategoriesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationCategories);
            }
            if ((this.onEndFetchLocationCategoriesDelegate == null)) {
                this.onEndFetchLocationCategoriesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationCategories);
            }
            if ((this.onFetchLocationCategoriesCompletedDelegate == null)) {
                this.onFetchLocationCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategoriesCompleted);
            }
            // A single-element array still goes to InvokeAsync, because
            // OnBeginFetchLocationCategories reads its argument by position.
            base.InvokeAsync(this.onBeginFetchLocationCategoriesDelegate, new object[] {
                        companyId}, this.onEndFetchLocationCategoriesDelegate, this.onFetchLocationCategoriesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only save call here; it sends a LocationCategory object with the company id, and the
        /// reply is a string like the fetch calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveLocationCategory(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationCategory(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the save and returns the service's string reply unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveLocationCategory(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationCategory(result);
        }
        
        /// <summary>
        /// Index 1 is cast to LocationCategory; a null instance passes this cast and is forwarded
        /// to the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.LocationCategory instance = ((Pelratia.AdvancedServices.Geofencing.LocationCategory)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveLocationCategory(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply in a one-element array for SaveLocationCategoryCompleted.
        /// </summary>
        private object[] OnEndSaveLocationCategory(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveLocationCategory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the save outcome, including any fault from the End call, only to attached
        /// handlers.
        /// </summary>
        private void OnSaveLocationCategoryCompleted(object state) {
            if ((this.SaveLocationCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationCategoryCompleted(this, new SaveLocationCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveLocationCategoryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance) {
            // Null-userState overload of the save call.
            this.SaveLocationCategoryAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void SaveLocationCategoryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance, object userState) {
            if ((this.onBeginSaveLocationCategoryDelegate == null)) {
                this.onBeginSaveLocationCategoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveLocationCategory);
            }
            if ((this.onEndSaveLocationCategoryDelegate == null)) {
                this.onEndSaveLocationCategoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveLocationCategory);
            }
            if ((this.onSaveLocationCategoryCompletedDelegate == null)) {
                this.onSaveLocationCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationCategoryCompleted);
            }
            // companyId at index 0 and instance at index 1, matching the reads in
            // OnBeginSaveLocationCategory.
            base.InvokeAsync(this.onBeginSaveLocationCategoryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLocationCategoryDelegate, this.onSaveLocationCategoryCompletedDelegate, userState);
        }
    }
}
