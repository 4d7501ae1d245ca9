/*
 * Gives the client an event-based way to call a remote service contract for job, manifest and
 * cut-off header lookups. Each operation follows the same chain. An explicit ISecureDataService
 * Begin/End pair forwards to the channel. A private OnBegin handler unpacks an object array of
 * arguments and calls that pair through the interface, and a private OnEnd handler wraps the
 * string reply in a one-element array. The public ...Async methods cache the handler delegates in
 * instance fields and pass them to ClientBase.InvokeAsync, which runs begin, then end, then the
 * completion callback that raises the typed Completed event.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;

    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Starts the manifest-by-stage call without blocking. The result arrives later through the
        /// completion delegate rather than as a return value.
        /// </summary>
        public void FetchManifestByStageAsync(int companyId, string stageId, object userState) {
            // The three null checks make the delegate fields a per-instance cache. The first call
            // on a client allocates the delegates, and every later call reuses the same objects.
            if ((this.onBeginFetchManifestByStageDelegate == null)) {
                this.onBeginFetchManifestByStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(OnBeginFetchManifestByStage);
            }
            if ((this.onEndFetchManifestByStageDelegate == null)) {
                this.onEndFetchManifestByStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(OnEndFetchManifestByStage);
            }
            if ((this.onFetchManifestByStageCompletedDelegate == null)) {
                this.onFetchManifestByStageCompletedDelegate = new System.Threading.SendOrPostCallback(OnFetchManifestByStageCompleted);
            }
            // The array order fixes what the begin handler reads back: companyId at index 0,
            // stageId at index 1. InvokeAsync hands this array to the begin delegate, calls the
            // end delegate when the channel finishes, and then posts the completion delegate with
            // the results, error, cancel flag and userState.
            base.InvokeAsync(this.onBeginFetchManifestByStageDelegate, new object[] {
                        companyId,
                        stageId}, this.onEndFetchManifestByStageDelegate, this.onFetchManifestByStageCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// ISecureDataService reference. That is why OnBeginFetchJobStatusItemsByJobId casts this
        /// before calling it. Arguments, callback and asyncState go straight to the channel, and
        /// the IAsyncResult it returns must later be passed to the matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStatusItemsByJobId(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatusItemsByJobId(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from the Begin method above and returns the service's string
        /// reply. Nothing here catches exceptions, so anything the channel's End call throws
        /// propagates out. Under InvokeAsync, that exception surfaces inside
        /// OnEndFetchJobStatusItemsByJobId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStatusItemsByJobId(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatusItemsByJobId(result);
        }
        
        /// <summary>
        /// Serves as the begin delegate for InvokeAsync. inValues is the array built in
        /// FetchJobStatusItemsByJobIdAsync, so index 0 is unboxed as int and index 1 is cast to
        /// string. A null jobId passes the string cast as null. If the packed order were swapped,
        /// unboxing a string as int would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStatusItemsByJobId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobStatusItemsByJobId(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Serves as the end delegate. It collects the reply and wraps it in a one-element array.
        /// InvokeAsync places that array in the Results of the completed-event arguments, so the
        /// reply is always at index 0.
        /// </summary>
        private object[] OnEndFetchJobStatusItemsByJobId(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStatusItemsByJobId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback with an InvokeAsyncCompletedEventArgs as state. If
        /// nothing is subscribed, the outcome of the call, including any error, is dropped without
        /// notice. Otherwise the results, error, cancel flag and userState are passed into
        /// FetchJobStatusItemsByJobIdCompletedEventArgs.
        /// </summary>
        private void OnFetchJobStatusItemsByJobIdCompleted(object state) {
            if ((this.FetchJobStatusItemsByJobIdCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusItemsByJobIdCompleted(this, new FetchJobStatusItemsByJobIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobStatusItemsByJobIdAsync(int companyId, string jobId) {
            // This overload passes null as userState. Handlers then cannot use e.UserState to tell
            // overlapping calls apart.
            this.FetchJobStatusItemsByJobIdAsync(companyId, jobId, null);
        }
        
        /// <remarks/>
        public void FetchJobStatusItemsByJobIdAsync(int companyId, string jobId, object userState) {
            // The delegates are bound to this instance's private handlers on first use and kept
            // for the client's lifetime, so later calls allocate nothing here.
            if ((this.onBeginFetchJobStatusItemsByJobIdDelegate == null)) {
                this.onBeginFetchJobStatusItemsByJobIdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatusItemsByJobId);
            }
            if ((this.onEndFetchJobStatusItemsByJobIdDelegate == null)) {
                this.onEndFetchJobStatusItemsByJobIdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStatusItemsByJobId);
            }
            if ((this.onFetchJobStatusItemsByJobIdCompletedDelegate == null)) {
                this.onFetchJobStatusItemsByJobIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusItemsByJobIdCompleted);
            }
            // Example: FetchJobStatusItemsByJobIdAsync(7, "J1", token) packs {7, "J1"}.
            // OnBeginFetchJobStatusItemsByJobId then reads 7 and "J1" back, and the event handler
            // later sees token in e.UserState.
            base.InvokeAsync(this.onBeginFetchJobStatusItemsByJobIdDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchJobStatusItemsByJobIdDelegate, this.onFetchJobStatusItemsByJobIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the latest-status lookup to the channel. The Advanced EditorBrowsable setting
        /// hides it from default IntelliSense listings, which leaves FetchJobLatestStatusAsync and
        /// its Completed event as the visible entry points.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobLatestStatus(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLatestStatus(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string unchanged. A null reply stays null and reaches the event
        /// arguments as the single element of Results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobLatestStatus(System.IAsyncResult result) {
            return base.Channel.EndFetchJobLatestStatus(result);
        }
        
        /// <summary>
        /// The arguments arrive by position because InvokeAsync carries them as object[]. The two
        /// reads below must agree with the packing order in FetchJobLatestStatusAsync, with
        /// companyId first and jobId second.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLatestStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobLatestStatus(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Always returns a fresh one-element array. Callers of the results rely on index 0 holding
        /// the reply, so adding elements here would shift nothing but must keep the reply first.
        /// </summary>
        private object[] OnEndFetchJobLatestStatus(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobLatestStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through an operation created when the call started. When
        /// a UI synchronization context was current at that point, the event is raised back on that
        /// context.
        /// </summary>
        private void OnFetchJobLatestStatusCompleted(object state) {
            if ((this.FetchJobLatestStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLatestStatusCompleted(this, new FetchJobLatestStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobLatestStatusAsync(int companyId, string jobId) {
            // Delegates to the three-argument overload with a null userState.
            this.FetchJobLatestStatusAsync(companyId, jobId, null);
        }
        
        /// <remarks/>
        public void FetchJobLatestStatusAsync(int companyId, string jobId, object userState) {
            // Check-and-create for each cached delegate. Because the fields are only ever filled,
            // never cleared, they are built at most once per instance in the single-threaded case.
            if ((this.onBeginFetchJobLatestStatusDelegate == null)) {
                this.onBeginFetchJobLatestStatusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobLatestStatus);
            }
            if ((this.onEndFetchJobLatestStatusDelegate == null)) {
                this.onEndFetchJobLatestStatusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobLatestStatus);
            }
            if ((this.onFetchJobLatestStatusCompletedDelegate == null)) {
                this.onFetchJobLatestStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLatestStatusCompleted);
            }
            // Packs companyId and jobId in the order that OnBeginFetchJobLatestStatus unpacks
            // them. userState travels separately through InvokeAsync and comes back unchanged in
            // the event arguments.
            base.InvokeAsync(this.onBeginFetchJobLatestStatusDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchJobLatestStatusDelegate, this.onFetchJobLatestStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the job-actions lookup to the channel. It adds no argument checks, so companyId
        /// and jobId reach the service exactly as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobActions(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobActions(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the job-actions reply as a string. Any exception from the channel's End call
        /// passes through to the end delegate, and from there InvokeAsync reports it as the event's
        /// Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobActions(System.IAsyncResult result) {
            return base.Channel.EndFetchJobActions(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 and jobId from index 1 of the array packed by
        /// FetchJobActionsAsync, then calls the Begin method through the interface. The cast is
        /// needed because that Begin method is an explicit implementation.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobActions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobActions(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply so InvokeAsync can carry it as a generic result set.
        /// </summary>
        private object[] OnEndFetchJobActions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobActions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is raised only when at least one handler is attached. The handlers receive
        /// FetchJobActionsCompletedEventArgs built from the results, error, cancelled flag and
        /// userState of this one call.
        /// </summary>
        private void OnFetchJobActionsCompleted(object state) {
            if ((this.FetchJobActionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobActionsCompleted(this, new FetchJobActionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobActionsAsync(int companyId, string jobId) {
            // Convenience overload without userState, which passes null.
            this.FetchJobActionsAsync(companyId, jobId, null);
        }
        
        /// <remarks/>
        public void FetchJobActionsAsync(int companyId, string jobId, object userState) {
            // Example: two overlapping calls, one with userState "a" and one with "b", share these
            // cached delegates and the same FetchJobActionsCompleted event. Each completion
            // carries its own userState, so handlers should match replies to requests by
            // e.UserState, not by arrival order.
            if ((this.onBeginFetchJobActionsDelegate == null)) {
                this.onBeginFetchJobActionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobActions);
            }
            if ((this.onEndFetchJobActionsDelegate == null)) {
                this.onEndFetchJobActionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobActions);
            }
            if ((this.onFetchJobActionsCompletedDelegate == null)) {
                this.onFetchJobActionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobActionsCompleted);
            }
            // The array holds companyId, then jobId. This matches the indexes read in
            // OnBeginFetchJobActions.
            base.InvokeAsync(this.onBeginFetchJobActionsDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchJobActionsDelegate, this.onFetchJobActionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the lookup by manpack3JobNumber to the channel. The number travels as a string,
        /// so any formatting it needs happens outside this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobByManpack3JobNumber(int companyId, string manpack3JobNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobByManpack3JobNumber(companyId, manpack3JobNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string reply for this lookup without changing it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobByManpack3JobNumber(System.IAsyncResult result) {
            return base.Channel.EndFetchJobByManpack3JobNumber(result);
        }
        
        /// <summary>
        /// Unpacks companyId from index 0 and manpack3JobNumber from index 1. A string at index 0
        /// would make the int unbox throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobByManpack3JobNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string manpack3JobNumber = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobByManpack3JobNumber(companyId, manpack3JobNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the reply in a one-element array for InvokeAsync's Results.
        /// </summary>
        private object[] OnEndFetchJobByManpack3JobNumber(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobByManpack3JobNumber(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobByManpack3JobNumberCompleted only when it has subscribers. Without them,
        /// the reply or error for this call is discarded.
        /// </summary>
        private void OnFetchJobByManpack3JobNumberCompleted(object state) {
            if ((this.FetchJobByManpack3JobNumberCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobByManpack3JobNumberCompleted(this, new FetchJobByManpack3JobNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobByManpack3JobNumberAsync(int companyId, string manpack3JobNumber) {
            // Passes null userState to the full overload.
            this.FetchJobByManpack3JobNumberAsync(companyId, manpack3JobNumber, null);
        }
        
        /// <remarks/>
        public void FetchJobByManpack3JobNumberAsync(int companyId, string manpack3JobNumber, object userState) {
            // Reuses the cached begin, end and completion delegates after the first call on this
            // client.
            if ((this.onBeginFetchJobByManpack3JobNumberDelegate == null)) {
                this.onBeginFetchJobByManpack3JobNumberDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobByManpack3JobNumber);
            }
            if ((this.onEndFetchJobByManpack3JobNumberDelegate == null)) {
                this.onEndFetchJobByManpack3JobNumberDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobByManpack3JobNumber);
            }
            if ((this.onFetchJobByManpack3JobNumberCompletedDelegate == null)) {
                this.onFetchJobByManpack3JobNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobByManpack3JobNumberCompleted);
            }
            // Packs the two arguments in the order OnBeginFetchJobByManpack3JobNumber expects
            // them: companyId at 0, manpack3JobNumber at 1.
            base.InvokeAsync(this.onBeginFetchJobByManpack3JobNumberDelegate, new object[] {
                        companyId,
                        manpack3JobNumber}, this.onEndFetchJobByManpack3JobNumberDelegate, this.onFetchJobByManpack3JobNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the lookup by job GUID. jobGuid is a plain string, and nothing here parses or
        /// validates it as a Guid before it reaches the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobByJobGuid(int companyId, string jobGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobByJobGuid(companyId, jobGuid, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the GUID lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobByJobGuid(System.IAsyncResult result) {
            return base.Channel.EndFetchJobByJobGuid(result);
        }
        
        /// <summary>
        /// Reads the two positional arguments back in packing order. A null jobGuid survives the
        /// string cast as null and is forwarded as is.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobByJobGuid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobGuid = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobByJobGuid(companyId, jobGuid, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply for InvokeAsync, so it ends up at index 0 of Results.
        /// </summary>
        private object[] OnEndFetchJobByJobGuid(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobByJobGuid(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion state into FetchJobByJobGuidCompletedEventArgs. It does
        /// nothing when the event has no handlers.
        /// </summary>
        private void OnFetchJobByJobGuidCompleted(object state) {
            if ((this.FetchJobByJobGuidCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobByJobGuidCompleted(this, new FetchJobByJobGuidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobByJobGuidAsync(int companyId, string jobGuid) {
            // Starts the call with a null userState.
            this.FetchJobByJobGuidAsync(companyId, jobGuid, null);
        }
        
        /// <remarks/>
        public void FetchJobByJobGuidAsync(int companyId, string jobGuid, object userState) {
            // On the first call, binds the three delegates to this instance's GUID-lookup
            // handlers. Later calls reuse them.
            if ((this.onBeginFetchJobByJobGuidDelegate == null)) {
                this.onBeginFetchJobByJobGuidDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobByJobGuid);
            }
            if ((this.onEndFetchJobByJobGuidDelegate == null)) {
                this.onEndFetchJobByJobGuidDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobByJobGuid);
            }
            if ((this.onFetchJobByJobGuidCompletedDelegate == null)) {
                this.onFetchJobByJobGuidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobByJobGuidCompleted);
            }
            // companyId goes first and jobGuid second, matching OnBeginFetchJobByJobGuid.
            base.InvokeAsync(this.onBeginFetchJobByJobGuidDelegate, new object[] {
                        companyId,
                        jobGuid}, this.onEndFetchJobByJobGuidDelegate, this.onFetchJobByJobGuidCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a search to the channel. Unlike the other lookups here, the second argument is
        /// a JobSearchParameter object rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobsBySearchCriteria(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobsBySearchCriteria(companyId, parameters, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the search reply as a single string, like every other End method in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobsBySearchCriteria(System.IAsyncResult result) {
            return base.Channel.EndFetchJobsBySearchCriteria(result);
        }
        
        /// <summary>
        /// Casts index 1 back to JobSearchParameter. The array holds the caller's reference, so a
        /// null parameters value becomes null here and is forwarded unchanged. An object of another
        /// type at that index would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobsBySearchCriteria(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters = ((Pelratia.AdvancedServices.Jobs.JobSearchParameter)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobsBySearchCriteria(companyId, parameters, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the search reply in the one-element array that InvokeAsync expects from an end
        /// delegate.
        /// </summary>
        private object[] OnEndFetchJobsBySearchCriteria(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobsBySearchCriteria(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobsBySearchCriteriaCompleted with this call's results, error, cancel flag
        /// and userState, and only when a handler is attached.
        /// </summary>
        private void OnFetchJobsBySearchCriteriaCompleted(object state) {
            if ((this.FetchJobsBySearchCriteriaCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobsBySearchCriteriaCompleted(this, new FetchJobsBySearchCriteriaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobsBySearchCriteriaAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters) {
            // Overload without userState, which passes null.
            this.FetchJobsBySearchCriteriaAsync(companyId, parameters, null);
        }
        
        /// <remarks/>
        public void FetchJobsBySearchCriteriaAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters, object userState) {
            // Creates the search delegates once per client and reuses them for every later search.
            if ((this.onBeginFetchJobsBySearchCriteriaDelegate == null)) {
                this.onBeginFetchJobsBySearchCriteriaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobsBySearchCriteria);
            }
            if ((this.onEndFetchJobsBySearchCriteriaDelegate == null)) {
                this.onEndFetchJobsBySearchCriteriaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobsBySearchCriteria);
            }
            if ((this.onFetchJobsBySearchCriteriaCompletedDelegate == null)) {
                this.onFetchJobsBySearchCriteriaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobsBySearchCriteriaCompleted);
            }
            // Stores the caller's JobSearchParameter reference in the array rather than a separate
            // object. The begin handler receives that same reference.
            base.InvokeAsync(this.onBeginFetchJobsBySearchCriteriaDelegate, new object[] {
                        companyId,
                        parameters}, this.onEndFetchJobsBySearchCriteriaDelegate, this.onFetchJobsBySearchCriteriaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the status-history lookup for one job to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStatusHistoryCollection(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatusHistoryCollection(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the history reply as the channel gives it. Faults raised by the channel
        /// propagate to the end delegate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStatusHistoryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatusHistoryCollection(result);
        }
        
        /// <summary>
        /// Unpacks companyId and jobId from indexes 0 and 1, the order used by
        /// FetchJobStatusHistoryCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStatusHistoryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobStatusHistoryCollection(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the history reply so it sits at index 0 of the results.
        /// </summary>
        private object[] OnEndFetchJobStatusHistoryCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStatusHistoryCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is raised only if there are subscribers. Its arguments carry the one-element
        /// results array, the error if any, the cancel flag and the caller's userState.
        /// </summary>
        private void OnFetchJobStatusHistoryCollectionCompleted(object state) {
            if ((this.FetchJobStatusHistoryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusHistoryCollectionCompleted(this, new FetchJobStatusHistoryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobStatusHistoryCollectionAsync(int companyId, string jobId) {
            // Calls the full overload with a null userState.
            this.FetchJobStatusHistoryCollectionAsync(companyId, jobId, null);
        }
        
        /// <remarks/>
        public void FetchJobStatusHistoryCollectionAsync(int companyId, string jobId, object userState) {
            // Lazily creates and then reuses the history-lookup delegates.
            if ((this.onBeginFetchJobStatusHistoryCollectionDelegate == null)) {
                this.onBeginFetchJobStatusHistoryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatusHistoryCollection);
            }
            if ((this.onEndFetchJobStatusHistoryCollectionDelegate == null)) {
                this.onEndFetchJobStatusHistoryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStatusHistoryCollection);
            }
            if ((this.onFetchJobStatusHistoryCollectionCompletedDelegate == null)) {
                this.onFetchJobStatusHistoryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusHistoryCollectionCompleted);
            }
            // Packs companyId then jobId, matching the reads in
            // OnBeginFetchJobStatusHistoryCollection.
            base.InvokeAsync(this.onBeginFetchJobStatusHistoryCollectionDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchJobStatusHistoryCollectionDelegate, this.onFetchJobStatusHistoryCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a lookup that takes only companyId, so the channel call has no other request
        /// argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomCutOffHeaderCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffHeaderCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the header collection reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomCutOffHeaderCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffHeaderCollection(result);
        }
        
        /// <summary>
        /// The packed array here has a single element, so only index 0 is read. Adding a parameter
        /// would mean growing both this method and the array in
        /// FetchCustomCutOffHeaderCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffHeaderCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCustomCutOffHeaderCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection reply for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchCustomCutOffHeaderCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomCutOffHeaderCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCustomCutOffHeaderCollectionCompleted when subscribed. Otherwise the result
        /// is dropped.
        /// </summary>
        private void OnFetchCustomCutOffHeaderCollectionCompleted(object state) {
            if ((this.FetchCustomCutOffHeaderCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffHeaderCollectionCompleted(this, new FetchCustomCutOffHeaderCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomCutOffHeaderCollectionAsync(int companyId) {
            // Passes null userState to the full overload.
            this.FetchCustomCutOffHeaderCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchCustomCutOffHeaderCollectionAsync(int companyId, object userState) {
            // Builds the three delegates on the first call on this instance.
            if ((this.onBeginFetchCustomCutOffHeaderCollectionDelegate == null)) {
                this.onBeginFetchCustomCutOffHeaderCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffHeaderCollection);
            }
            if ((this.onEndFetchCustomCutOffHeaderCollectionDelegate == null)) {
                this.onEndFetchCustomCutOffHeaderCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffHeaderCollection);
            }
            if ((this.onFetchCustomCutOffHeaderCollectionCompletedDelegate == null)) {
                this.onFetchCustomCutOffHeaderCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffHeaderCollectionCompleted);
            }
            // Packs companyId alone, as the one-element array
            // OnBeginFetchCustomCutOffHeaderCollection reads.
            base.InvokeAsync(this.onBeginFetchCustomCutOffHeaderCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCustomCutOffHeaderCollectionDelegate, this.onFetchCustomCutOffHeaderCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a lookup by a long id. The id keeps its 64-bit type all the way to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomCutOffHeader(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffHeader(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single header reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomCutOffHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffHeader(result);
        }
        
        /// <summary>
        /// id was boxed as a long because the Async method's parameter is long, so unboxing it as
        /// long succeeds. If an int were boxed at index 1 instead, the (long) unbox would throw
        /// InvalidCastException, even though int converts to long implicitly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCustomCutOffHeader(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the header reply in a one-element array.
        /// </summary>
        private object[] OnEndFetchCustomCutOffHeader(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomCutOffHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCustomCutOffHeaderCompleted only when it has handlers, passing results,
        /// error, cancel flag and userState.
        /// </summary>
        private void OnFetchCustomCutOffHeaderCompleted(object state) {
            if ((this.FetchCustomCutOffHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffHeaderCompleted(this, new FetchCustomCutOffHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomCutOffHeaderAsync(int companyId, long id) {
            // Overload with a null userState.
            this.FetchCustomCutOffHeaderAsync(companyId, id, null);
        }
        
        /// <remarks/>
        public void FetchCustomCutOffHeaderAsync(int companyId, long id, object userState) {
            // Reuses the cached delegates after the first call on this client.
            if ((this.onBeginFetchCustomCutOffHeaderDelegate == null)) {
                this.onBeginFetchCustomCutOffHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffHeader);
            }
            if ((this.onEndFetchCustomCutOffHeaderDelegate == null)) {
                this.onEndFetchCustomCutOffHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffHeader);
            }
            if ((this.onFetchCustomCutOffHeaderCompletedDelegate == null)) {
                this.onFetchCustomCutOffHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffHeaderCompleted);
            }
            // Packs companyId, then id. Example: FetchCustomCutOffHeaderAsync(3, 42L) stores a
            // boxed int 3 and a boxed long 42, which OnBeginFetchCustomCutOffHeader unboxes as int
            // and long respectively.
            base.InvokeAsync(this.onBeginFetchCustomCutOffHeaderDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchCustomCutOffHeaderDelegate, this.onFetchCustomCutOffHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the lookup that combines companyId, creatorId and pageName. It is the only
        /// operation here with three request arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomCutOffHeaderByPageName(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffHeaderByPageName(companyId, creatorId, pageName, callback, asyncState);
        }

        /// <summary>
        /// Returns the page-name lookup reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomCutOffHeaderByPageName(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffHeaderByPageName(result);
        }
        
        /// <summary>
        /// Reads three positional arguments. companyId and creatorId are both boxed ints, so
        /// swapping them in the packed array would not throw: the casts give no protection there,
        /// and the order has to be kept by hand. pageName is read from index 2.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffHeaderByPageName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            string pageName = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchCustomCutOffHeaderByPageName(companyId, creatorId, pageName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the page-name reply in a one-element array for InvokeAsync's Results.
        /// </summary>
        private object[] OnEndFetchCustomCutOffHeaderByPageName(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomCutOffHeaderByPageName(result);
            return new object[] {
                    retVal};
        }
    }
}
