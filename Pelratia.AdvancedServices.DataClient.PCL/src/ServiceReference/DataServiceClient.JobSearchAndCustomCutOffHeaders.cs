/*
 * Calls the remote data service's job and custom cut-off header lookups in two ways: explicit
 * Begin/End interface methods that forward straight to the WCF channel, and event-based ...Async
 * methods built on ClientBase.InvokeAsync. An ...Async call creates its three delegates once,
 * packs its arguments into an object array and hands both to InvokeAsync. InvokeAsync runs the
 * OnBegin method, which unpacks the array in the same order and calls the interface Begin method.
 * It then runs OnEnd, which wraps the single string reply in an array, and finally the OnCompleted
 * callback, which raises the typed Completed event. The per-operation delegate fields are the only
 * state the methods share.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        
        /// <summary>
        /// Begin delegate for the event-based job status items call; InvokeAsync passes it the
        /// array packed by FetchJobStatusItemsByJobIdAsync, so index 0 is the job id string.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStatusItemsByJobId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            // Explicit interface members can only be reached through an interface reference, so
            // the cast to IDataService is what routes this to the Begin method implemented on this
            // same client rather than to a class member.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobStatusItemsByJobId(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: InvokeAsync calls it once the channel signals completion. Whatever it
        /// returns becomes e.Results in the completed callback, and an exception thrown by End is
        /// carried to that callback as e.Error rather than raised here.
        /// </summary>
        private object[] OnEndFetchJobStatusItemsByJobId(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobStatusItemsByJobId(result);
            // The one-element array is the contract with the completed callback; the typed event
            // args receive this array, so Results[0] holds the reply string.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts when the operation finishes.
        /// It goes through the synchronization context captured at the start of the call, so a UI
        /// caller normally gets the event on its own thread.
        /// </summary>
        private void OnFetchJobStatusItemsByJobIdCompleted(object state) {
            // With no handler attached the reply is fetched but dropped without notice; subscribe
            // before calling FetchJobStatusItemsByJobIdAsync to see the result or any error.
            if ((this.FetchJobStatusItemsByJobIdCompleted != null)) {
                // The state object InvokeAsync posts is its own InvokeAsyncCompletedEventArgs, so
                // this cast holds as long as the callback is only wired through InvokeAsync.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args, so a handler should check Error before reading a result.
                this.FetchJobStatusItemsByJobIdCompleted(this, new FetchJobStatusItemsByJobIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state; the handler then sees a null UserState and
        /// cannot tell overlapping calls apart by it.
        /// </summary>
        public void FetchJobStatusItemsByJobIdAsync(string jobId) {
            this.FetchJobStatusItemsByJobIdAsync(jobId, null);
        }
        
        /// <summary>
        /// Starts the job status items lookup without blocking and returns at once; the outcome
        /// arrives only via FetchJobStatusItemsByJobIdCompleted.
        /// </summary>
        public void FetchJobStatusItemsByJobIdAsync(string jobId, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchJobStatusItemsByJobIdDelegate == null)) {
                this.onBeginFetchJobStatusItemsByJobIdDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatusItemsByJobId);
            }
            if ((this.onEndFetchJobStatusItemsByJobIdDelegate == null)) {
                this.onEndFetchJobStatusItemsByJobIdDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchJobStatusItemsByJobId);
            }
            if ((this.onFetchJobStatusItemsByJobIdCompletedDelegate == null)) {
                this.onFetchJobStatusItemsByJobIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusItemsByJobIdCompleted);
            }
            // The array order here must match the unpacking in OnBeginFetchJobStatusItemsByJobId;
            // userState goes to InvokeAsync and comes back as e.UserState.
            base.InvokeAsync(this.onBeginFetchJobStatusItemsByJobIdDelegate, new object[] {
                        jobId}, this.onEndFetchJobStatusItemsByJobIdDelegate, this.onFetchJobStatusItemsByJobIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Advanced-only in the editor so code completion steers callers towards the ...Async form;
        /// the method hands the job id and callback straight to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobLatestStatus(string jobId, System.AsyncCallback callback, object asyncState) {
            // The channel's IAsyncResult is returned unchanged; the same object must be given to
            // EndFetchJobLatestStatus to collect the reply.
            return base.Channel.BeginFetchJobLatestStatus(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the latest status call; it completes when the channel has the reply, and a
        /// fault from the service surfaces from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobLatestStatus(System.IAsyncResult result) {
            return base.Channel.EndFetchJobLatestStatus(result);
        }
        
        /// <summary>
        /// Unpacks the single job id from the array built by FetchJobLatestStatusAsync and starts
        /// the call through the interface, forwarding InvokeAsync's own callback and state
        /// untouched.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLatestStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobLatestStatus(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the string reply into the one-element result array that InvokeAsync stores for
        /// OnFetchJobLatestStatusCompleted.
        /// </summary>
        private object[] OnEndFetchJobLatestStatus(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobLatestStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobLatestStatusCompleted with the typed args; if nobody is subscribed
        /// nothing happens and the reply is lost.
        /// </summary>
        private void OnFetchJobLatestStatusCompleted(object state) {
            if ((this.FetchJobLatestStatusCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLatestStatusCompleted(this, new FetchJobLatestStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it delegates to the two-argument form with null.
        /// </summary>
        public void FetchJobLatestStatusAsync(string jobId) {
            this.FetchJobLatestStatusAsync(jobId, null);
        }
        
        /// <summary>
        /// Event-based latest status lookup: it returns before the reply arrives, and the outcome
        /// is delivered only through FetchJobLatestStatusCompleted.
        /// </summary>
        public void FetchJobLatestStatusAsync(string jobId, object userState) {
            if ((this.onBeginFetchJobLatestStatusDelegate == null)) {
                this.onBeginFetchJobLatestStatusDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchJobLatestStatus);
            }
            if ((this.onEndFetchJobLatestStatusDelegate == null)) {
                this.onEndFetchJobLatestStatusDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchJobLatestStatus);
            }
            if ((this.onFetchJobLatestStatusCompletedDelegate == null)) {
                this.onFetchJobLatestStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLatestStatusCompleted);
            }
            // The job id is the only element of the argument array, matching inValues[0] in
            // OnBeginFetchJobLatestStatus.
            base.InvokeAsync(this.onBeginFetchJobLatestStatusDelegate, new object[] {
                        jobId}, this.onEndFetchJobLatestStatusDelegate, this.onFetchJobLatestStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface Begin for the job actions call; it passes the job id, callback and
        /// state through to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobActions(string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobActions(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the job actions reply from the channel using the IAsyncResult returned by
        /// BeginFetchJobActions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobActions(System.IAsyncResult result) {
            return base.Channel.EndFetchJobActions(result);
        }
        
        /// <summary>
        /// Index 0 of the array from FetchJobActionsAsync is cast back to string; a null job id
        /// passes through the cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobActions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobActions(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is boxed into a one-element array so the completed event args can expose it
        /// through Results.
        /// </summary>
        private object[] OnEndFetchJobActions(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobActions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the job actions call; it only fires the event when
        /// FetchJobActionsCompleted has at least one handler.
        /// </summary>
        private void OnFetchJobActionsCompleted(object state) {
            if ((this.FetchJobActionsCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobActionsCompleted(this, new FetchJobActionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut that supplies a null user state.
        /// </summary>
        public void FetchJobActionsAsync(string jobId) {
            this.FetchJobActionsAsync(jobId, null);
        }
        
        /// <summary>
        /// Lazily creates the begin, end and completed delegates for the job actions call, then
        /// starts it through InvokeAsync.
        /// </summary>
        public void FetchJobActionsAsync(string jobId, object userState) {
            if ((this.onBeginFetchJobActionsDelegate == null)) {
                this.onBeginFetchJobActionsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchJobActions);
            }
            if ((this.onEndFetchJobActionsDelegate == null)) {
                this.onEndFetchJobActionsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchJobActions);
            }
            if ((this.onFetchJobActionsCompletedDelegate == null)) {
                this.onFetchJobActionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobActionsCompleted);
            }
            // The job id is packed as the only argument, matching what OnBeginFetchJobActions
            // reads back.
            base.InvokeAsync(this.onBeginFetchJobActionsDelegate, new object[] {
                        jobId}, this.onEndFetchJobActionsDelegate, this.onFetchJobActionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a haulier id and a job number and forwards both, in that order, to the channel's
        /// Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobByManpack3JobNumber(int haulierId, string manpack3JobNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobByManpack3JobNumber(haulierId, manpack3JobNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobByManpack3JobNumber(System.IAsyncResult result) {
            return base.Channel.EndFetchJobByManpack3JobNumber(result);
        }
        
        /// <summary>
        /// Unpacks the two arguments packed by FetchJobByManpack3JobNumberAsync; the order in that
        /// array and here must stay aligned.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobByManpack3JobNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The int is boxed when the array is built and unboxed here, so slot 0 must hold a
            // boxed int exactly. For example, a call with (12, "A1") packs {12, "A1"}; if the
            // slots were swapped, unboxing "A1" as int would throw InvalidCastException.
            int haulierId = ((int)(inValues[0]));
            // Slot 1 is the job number string; a null value stays null through the cast.
            string manpack3JobNumber = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobByManpack3JobNumber(haulierId, manpack3JobNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the lookup reply in the result array read by
        /// OnFetchJobByManpack3JobNumberCompleted.
        /// </summary>
        private object[] OnEndFetchJobByManpack3JobNumber(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobByManpack3JobNumber(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic InvokeAsync args into FetchJobByManpack3JobNumberCompletedEventArgs
        /// and raises the event if it has subscribers.
        /// </summary>
        private void OnFetchJobByManpack3JobNumberCompleted(object state) {
            if ((this.FetchJobByManpack3JobNumberCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobByManpack3JobNumberCompleted(this, new FetchJobByManpack3JobNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void FetchJobByManpack3JobNumberAsync(int haulierId, string manpack3JobNumber) {
            this.FetchJobByManpack3JobNumberAsync(haulierId, manpack3JobNumber, null);
        }
        
        /// <summary>
        /// Starts the job number lookup asynchronously. The two arguments go into one array, and
        /// the three delegates are created on the first use only.
        /// </summary>
        public void FetchJobByManpack3JobNumberAsync(int haulierId, string manpack3JobNumber, object userState) {
            if ((this.onBeginFetchJobByManpack3JobNumberDelegate == null)) {
                this.onBeginFetchJobByManpack3JobNumberDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchJobByManpack3JobNumber);
            }
            if ((this.onEndFetchJobByManpack3JobNumberDelegate == null)) {
                this.onEndFetchJobByManpack3JobNumberDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchJobByManpack3JobNumber);
            }
            if ((this.onFetchJobByManpack3JobNumberCompletedDelegate == null)) {
                this.onFetchJobByManpack3JobNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobByManpack3JobNumberCompleted);
            }
            // Array order is haulier id then job number, matching indexes 0 and 1 in
            // OnBeginFetchJobByManpack3JobNumber.
            base.InvokeAsync(this.onBeginFetchJobByManpack3JobNumberDelegate, new object[] {
                        haulierId,
                        manpack3JobNumber}, this.onEndFetchJobByManpack3JobNumberDelegate, this.onFetchJobByManpack3JobNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the lookup by job GUID; the GUID is passed as a string exactly as
        /// given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobByJobGuid(string jobGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobByJobGuid(jobGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobByJobGuid(System.IAsyncResult result) {
            return base.Channel.EndFetchJobByJobGuid(result);
        }
        
        /// <summary>
        /// Reads the GUID string from slot 0 of the array built by FetchJobByJobGuidAsync and
        /// starts the call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobByJobGuid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobGuid = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobByJobGuid(jobGuid, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for the GUID lookup; an exception from EndFetchJobByJobGuid becomes e.Error
        /// in the completed callback.
        /// </summary>
        private object[] OnEndFetchJobByJobGuid(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobByJobGuid(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobByJobGuidCompleted with results, error, cancel flag and user state copied
        /// from InvokeAsync's args.
        /// </summary>
        private void OnFetchJobByJobGuidCompleted(object state) {
            if ((this.FetchJobByJobGuidCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobByJobGuidCompleted(this, new FetchJobByJobGuidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void FetchJobByJobGuidAsync(string jobGuid) {
            this.FetchJobByJobGuidAsync(jobGuid, null);
        }
        
        /// <summary>
        /// Event-based GUID lookup. The method returns immediately, and the reply or error reaches
        /// the caller only through the FetchJobByJobGuidCompleted event.
        /// </summary>
        public void FetchJobByJobGuidAsync(string jobGuid, object userState) {
            if ((this.onBeginFetchJobByJobGuidDelegate == null)) {
                this.onBeginFetchJobByJobGuidDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchJobByJobGuid);
            }
            if ((this.onEndFetchJobByJobGuidDelegate == null)) {
                this.onEndFetchJobByJobGuidDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchJobByJobGuid);
            }
            if ((this.onFetchJobByJobGuidCompletedDelegate == null)) {
                this.onFetchJobByJobGuidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobByJobGuidCompleted);
            }
            // Single-element argument array holding the GUID string.
            base.InvokeAsync(this.onBeginFetchJobByJobGuidDelegate, new object[] {
                        jobGuid}, this.onEndFetchJobByJobGuidDelegate, this.onFetchJobByJobGuidCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole JobSearchParameter object to the channel, which serializes it as the
        /// request argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobsBySearchCriteria(Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobsBySearchCriteria(parameters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobsBySearchCriteria(System.IAsyncResult result) {
            return base.Channel.EndFetchJobsBySearchCriteria(result);
        }
        
        /// <summary>
        /// Begin delegate for the search call; the packed array holds the parameter object itself,
        /// not its individual fields.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobsBySearchCriteria(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast fails with InvalidCastException if slot 0 holds any other type; null passes
            // through as null.
            Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters = ((Pelratia.AdvancedServices.Jobs.JobSearchParameter)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobsBySearchCriteria(parameters, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the search reply string into the one-element result array.
        /// </summary>
        private object[] OnEndFetchJobsBySearchCriteria(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobsBySearchCriteria(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for the search call; it fires FetchJobsBySearchCriteriaCompleted only
        /// when handlers are attached.
        /// </summary>
        private void OnFetchJobsBySearchCriteriaCompleted(object state) {
            if ((this.FetchJobsBySearchCriteriaCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobsBySearchCriteriaCompleted(this, new FetchJobsBySearchCriteriaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void FetchJobsBySearchCriteriaAsync(Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters) {
            this.FetchJobsBySearchCriteriaAsync(parameters, null);
        }
        
        /// <summary>
        /// Starts the search asynchronously. The parameter object is placed in the argument array
        /// by reference, so changing it before the request is serialized could alter what is sent.
        /// </summary>
        public void FetchJobsBySearchCriteriaAsync(Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters, object userState) {
            if ((this.onBeginFetchJobsBySearchCriteriaDelegate == null)) {
                this.onBeginFetchJobsBySearchCriteriaDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchJobsBySearchCriteria);
            }
            if ((this.onEndFetchJobsBySearchCriteriaDelegate == null)) {
                this.onEndFetchJobsBySearchCriteriaDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchJobsBySearchCriteria);
            }
            if ((this.onFetchJobsBySearchCriteriaCompletedDelegate == null)) {
                this.onFetchJobsBySearchCriteriaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobsBySearchCriteriaCompleted);
            }
            // The parameter object is the only packed argument.
            base.InvokeAsync(this.onBeginFetchJobsBySearchCriteriaDelegate, new object[] {
                        parameters}, this.onEndFetchJobsBySearchCriteriaDelegate, this.onFetchJobsBySearchCriteriaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the job status history call, forwarding the job id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobStatusHistoryCollection(string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatusHistoryCollection(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobStatusHistoryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatusHistoryCollection(result);
        }
        
        /// <summary>
        /// Unpacks the job id from the array built by FetchJobStatusHistoryCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStatusHistoryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobStatusHistoryCollection(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the history reply for the completed callback.
        /// </summary>
        private object[] OnEndFetchJobStatusHistoryCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobStatusHistoryCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobStatusHistoryCollectionCompleted when subscribed; with no handler the
        /// reply is dropped.
        /// </summary>
        private void OnFetchJobStatusHistoryCollectionCompleted(object state) {
            if ((this.FetchJobStatusHistoryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusHistoryCollectionCompleted(this, new FetchJobStatusHistoryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void FetchJobStatusHistoryCollectionAsync(string jobId) {
            this.FetchJobStatusHistoryCollectionAsync(jobId, null);
        }
        
        /// <summary>
        /// Event-based status history call, built on the same lazy delegate setup and InvokeAsync
        /// path as the other operations.
        /// </summary>
        public void FetchJobStatusHistoryCollectionAsync(string jobId, object userState) {
            if ((this.onBeginFetchJobStatusHistoryCollectionDelegate == null)) {
                this.onBeginFetchJobStatusHistoryCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatusHistoryCollection);
            }
            if ((this.onEndFetchJobStatusHistoryCollectionDelegate == null)) {
                this.onEndFetchJobStatusHistoryCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchJobStatusHistoryCollection);
            }
            if ((this.onFetchJobStatusHistoryCollectionCompletedDelegate == null)) {
                this.onFetchJobStatusHistoryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusHistoryCollectionCompleted);
            }
            // The job id goes in alone, matching the single read in
            // OnBeginFetchJobStatusHistoryCollection.
            base.InvokeAsync(this.onBeginFetchJobStatusHistoryCollectionDelegate, new object[] {
                        jobId}, this.onEndFetchJobStatusHistoryCollectionDelegate, this.onFetchJobStatusHistoryCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the cut-off header collection, keyed by an int company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCustomCutOffHeaderCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffHeaderCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCustomCutOffHeaderCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffHeaderCollection(result);
        }
        
        /// <summary>
        /// Begin delegate for the header collection call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffHeaderCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes slot 0 as int; FetchCustomCutOffHeaderCollectionAsync takes an int
            // parameter, so the boxed value always matches.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchCustomCutOffHeaderCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the header collection reply into the result array.
        /// </summary>
        private object[] OnEndFetchCustomCutOffHeaderCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchCustomCutOffHeaderCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCustomCutOffHeaderCollectionCompleted with the copied results, error, cancel
        /// flag and user state.
        /// </summary>
        private void OnFetchCustomCutOffHeaderCollectionCompleted(object state) {
            if ((this.FetchCustomCutOffHeaderCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffHeaderCollectionCompleted(this, new FetchCustomCutOffHeaderCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void FetchCustomCutOffHeaderCollectionAsync(int companyId) {
            this.FetchCustomCutOffHeaderCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the header collection lookup for a company, creating its delegates on the first
        /// call and reusing them afterwards.
        /// </summary>
        public void FetchCustomCutOffHeaderCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCustomCutOffHeaderCollectionDelegate == null)) {
                this.onBeginFetchCustomCutOffHeaderCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffHeaderCollection);
            }
            if ((this.onEndFetchCustomCutOffHeaderCollectionDelegate == null)) {
                this.onEndFetchCustomCutOffHeaderCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffHeaderCollection);
            }
            if ((this.onFetchCustomCutOffHeaderCollectionCompletedDelegate == null)) {
                this.onFetchCustomCutOffHeaderCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffHeaderCollectionCompleted);
            }
            // The company id is boxed as int here, which OnBeginFetchCustomCutOffHeaderCollection
            // relies on.
            base.InvokeAsync(this.onBeginFetchCustomCutOffHeaderCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCustomCutOffHeaderCollectionDelegate, this.onFetchCustomCutOffHeaderCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for a single cut-off header, keyed by a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCustomCutOffHeader(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffHeader(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCustomCutOffHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffHeader(result);
        }
        
        /// <summary>
        /// Begin delegate for the single header lookup.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs a boxed long exactly. An int argument such as 5 passed to
            // FetchCustomCutOffHeaderAsync is widened by the compiler to the long parameter before
            // packing, so slot 0 still holds a long.
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchCustomCutOffHeader(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single header reply in the result array.
        /// </summary>
        private object[] OnEndFetchCustomCutOffHeader(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchCustomCutOffHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCustomCutOffHeaderCompleted if subscribed.
        /// </summary>
        private void OnFetchCustomCutOffHeaderCompleted(object state) {
            if ((this.FetchCustomCutOffHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffHeaderCompleted(this, new FetchCustomCutOffHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void FetchCustomCutOffHeaderAsync(long id) {
            this.FetchCustomCutOffHeaderAsync(id, null);
        }
        
        /// <summary>
        /// Event-based single header lookup; the delegates are created once and then reused.
        /// </summary>
        public void FetchCustomCutOffHeaderAsync(long id, object userState) {
            if ((this.onBeginFetchCustomCutOffHeaderDelegate == null)) {
                this.onBeginFetchCustomCutOffHeaderDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffHeader);
            }
            if ((this.onEndFetchCustomCutOffHeaderDelegate == null)) {
                this.onEndFetchCustomCutOffHeaderDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffHeader);
            }
            if ((this.onFetchCustomCutOffHeaderCompletedDelegate == null)) {
                this.onFetchCustomCutOffHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffHeaderCompleted);
            }
            // The long id is the only element and is boxed as long.
            base.InvokeAsync(this.onBeginFetchCustomCutOffHeaderDelegate, new object[] {
                        id}, this.onEndFetchCustomCutOffHeaderDelegate, this.onFetchCustomCutOffHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the lookup by page name; company id, creator id and page name go to
        /// the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCustomCutOffHeaderByPageName(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffHeaderByPageName(companyId, creatorId, pageName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCustomCutOffHeaderByPageName(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomCutOffHeaderByPageName(result);
        }
        
        /// <summary>
        /// Unpacks the three values packed by FetchCustomCutOffHeaderByPageNameAsync, using the
        /// same index order.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffHeaderByPageName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slots 0 and 1 are both boxed ints, so swapping them would not fail a cast but would
            // silently send the creator id as the company id.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            string pageName = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchCustomCutOffHeaderByPageName(companyId, creatorId, pageName, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the page-name lookup reply into the result array.
        /// </summary>
        private object[] OnEndFetchCustomCutOffHeaderByPageName(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchCustomCutOffHeaderByPageName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCustomCutOffHeaderByPageNameCompleted with the copied InvokeAsync results
        /// when handlers exist.
        /// </summary>
        private void OnFetchCustomCutOffHeaderByPageNameCompleted(object state) {
            if ((this.FetchCustomCutOffHeaderByPageNameCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffHeaderByPageNameCompleted(this, new FetchCustomCutOffHeaderByPageNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void FetchCustomCutOffHeaderByPageNameAsync(int companyId, int creatorId, string pageName) {
            this.FetchCustomCutOffHeaderByPageNameAsync(companyId, creatorId, pageName, null);
        }
        
        /// <summary>
        /// Starts the page-name lookup asynchronously with three packed arguments.
        /// </summary>
        public void FetchCustomCutOffHeaderByPageNameAsync(int companyId, int creatorId, string pageName, object userState) {
            if ((this.onBeginFetchCustomCutOffHeaderByPageNameDelegate == null)) {
                this.onBeginFetchCustomCutOffHeaderByPageNameDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffHeaderByPageName);
            }
            if ((this.onEndFetchCustomCutOffHeaderByPageNameDelegate == null)) {
                this.onEndFetchCustomCutOffHeaderByPageNameDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffHeaderByPageName);
            }
            if ((this.onFetchCustomCutOffHeaderByPageNameCompletedDelegate == null)) {
                this.onFetchCustomCutOffHeaderByPageNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffHeaderByPageNameCompleted);
            }
            // Order is company id, creator id, page name, matching indexes 0 to 2 in
            // OnBeginFetchCustomCutOffHeaderByPageName.
            base.InvokeAsync(this.onBeginFetchCustomCutOffHeaderByPageNameDelegate, new object[] {
                        companyId,
                        creatorId,
                        pageName}, this.onEndFetchCustomCutOffHeaderByPageNameDelegate, this.onFetchCustomCutOffHeaderByPageNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the header lookup that takes the same three arguments as the
        /// page-name lookup, passing them to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCustomCutOffHeaderIfExists(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomCutOffHeaderIfExists(companyId, creatorId, pageName, callback, asyncState);
        }
    }
}
