/*
 * Runs remote operations on loads, jobs, delivery routes, job stages and target sites
 * asynchronously over a WCF client, reporting outcomes through completed events. A public XxxAsync
 * method boxes its arguments into a positional array and hands it, with three cached delegates, to
 * ClientBase.InvokeAsync. InvokeAsync calls OnBeginXxx, which unpacks the array and calls the
 * explicit BeginXxx that forwards to base.Channel. When the call finishes, OnEndXxx collects the
 * result into an array. The completed callback then wraps InvokeAsync's event args in the
 * operation's own args and raises XxxCompleted.
 */
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completion events for calls
        /// started here carry a null UserState and cannot be told apart by it when several calls
        /// are in flight.
        /// </summary>
        public void StatusChangeLoadAsync(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy) {
            this.StatusChangeLoadAsync(companyId, loadReference, loadDate, newStatus, podDetail, statusDateTime, statusChangedBy, null);
        }
        
        /// <summary>
        /// Starts the load status change without blocking the caller: the seven arguments travel as
        /// one positional object array to the begin delegate, and the outcome arrives later through
        /// the completed delegate, which InvokeAsync posts on the synchronization context that was
        /// current when this method ran.
        /// </summary>
        public void StatusChangeLoadAsync(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, object userState) {
            // Each of the three delegate fields is created on the first call and reused on later
            // calls on the same client instance, so repeated calls allocate no new delegates; all
            // three must be set before InvokeAsync reads them below.
            if ((this.onBeginStatusChangeLoadDelegate == null)) {
                this.onBeginStatusChangeLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginStatusChangeLoad);
            }
            if ((this.onEndStatusChangeLoadDelegate == null)) {
                this.onEndStatusChangeLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndStatusChangeLoad);
            }
            if ((this.onStatusChangeLoadCompletedDelegate == null)) {
                this.onStatusChangeLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStatusChangeLoadCompleted);
            }
            // The array order is a contract with the begin delegate, which reads inValues by
            // index, so reordering entries here would make it cast the wrong value (for example
            // loadDate read as a string) and fail at the begin step; userState goes separately and
            // comes back unchanged as UserState.
            base.InvokeAsync(this.onBeginStatusChangeLoadDelegate, new object[] {
                        companyId,
                        loadReference,
                        loadDate,
                        newStatus,
                        podDetail,
                        statusDateTime,
                        statusChangedBy}, this.onEndStatusChangeLoadDelegate, this.onStatusChangeLoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, so it is reachable only through an ISecureDataService
        /// reference; it passes every argument straight to the channel, which sends the request,
        /// and the EditorBrowsable Advanced setting hides it from default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginStatusChangeMultipleJobs(int companyId, string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStatusChangeMultipleJobs(companyId, jobIdsAsCsv, newStatus, podDetail, statusDateTime, statusChangedBy, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call; the channel's End rethrows
        /// any failure of the remote call, and InvokeAsync catches it and delivers it as Error on
        /// the completed event args instead of letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndStatusChangeMultipleJobs(System.IAsyncResult result) {
            return base.Channel.EndStatusChangeMultipleJobs(result);
        }
        
        /// <summary>
        /// Unpacks the array built by StatusChangeMultipleJobsAsync, where index i here must match
        /// position i there; the (int) and (System.DateTime) casts unbox, so a value of another
        /// type at an index throws InvalidCastException instead of converting.
        /// </summary>
        private System.IAsyncResult OnBeginStatusChangeMultipleJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobIdsAsCsv = ((string)(inValues[1]));
            Pelratia.AdvancedServices.Jobs.JobStatus newStatus = ((Pelratia.AdvancedServices.Jobs.JobStatus)(inValues[2]));
            Pelratia.AdvancedServices.Jobs.PodDetail podDetail = ((Pelratia.AdvancedServices.Jobs.PodDetail)(inValues[3]));
            System.DateTime statusDateTime = ((System.DateTime)(inValues[4]));
            string statusChangedBy = ((string)(inValues[5]));
            // The cast to ISecureDataService is needed because BeginStatusChangeMultipleJobs is an
            // explicit interface implementation and cannot be called through this directly.
            return ((ISecureDataService)(this)).BeginStatusChangeMultipleJobs(companyId, jobIdsAsCsv, newStatus, podDetail, statusDateTime, statusChangedBy, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool in a one-element array because EndOperationDelegate must return object[];
        /// InvokeAsync hands this array on as e.Results, so the value sits at index 0.
        /// </summary>
        private object[] OnEndStatusChangeMultipleJobs(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndStatusChangeMultipleJobs(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Invoked through the SendOrPostCallback after the call ends; state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built from OnEnd's array, any caught
        /// exception, the cancelled flag and the caller's userState.
        /// </summary>
        private void OnStatusChangeMultipleJobsCompleted(object state) {
            // When no handler is attached to StatusChangeMultipleJobsCompleted, the result and any
            // error are dropped here, so a caller must subscribe before calling the Async method
            // to learn the outcome.
            if ((this.StatusChangeMultipleJobsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the generic args as the operation's typed args, passing Results, Error,
                // Cancelled and UserState through unchanged.
                this.StatusChangeMultipleJobsCompleted(this, new StatusChangeMultipleJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState; forwards to the full overload below.
        /// </summary>
        public void StatusChangeMultipleJobsAsync(int companyId, string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy) {
            this.StatusChangeMultipleJobsAsync(companyId, jobIdsAsCsv, newStatus, podDetail, statusDateTime, statusChangedBy, null);
        }
        
        /// <summary>
        /// Same pattern as the load status change, but the jobs are named by the single jobIdsAsCsv
        /// string rather than a reference and date; this client passes that string on as given and
        /// does not split or check it.
        /// </summary>
        public void StatusChangeMultipleJobsAsync(int companyId, string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, object userState) {
            if ((this.onBeginStatusChangeMultipleJobsDelegate == null)) {
                this.onBeginStatusChangeMultipleJobsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginStatusChangeMultipleJobs);
            }
            if ((this.onEndStatusChangeMultipleJobsDelegate == null)) {
                this.onEndStatusChangeMultipleJobsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndStatusChangeMultipleJobs);
            }
            if ((this.onStatusChangeMultipleJobsCompletedDelegate == null)) {
                this.onStatusChangeMultipleJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStatusChangeMultipleJobsCompleted);
            }
            // Example: companyId 7 and jobIdsAsCsv "a,b" give inValues[0] = boxed 7 and
            // inValues[1] = "a,b", which OnBeginStatusChangeMultipleJobs reads back at indexes 0
            // and 1 as int and string.
            base.InvokeAsync(this.onBeginStatusChangeMultipleJobsDelegate, new object[] {
                        companyId,
                        jobIdsAsCsv,
                        newStatus,
                        podDetail,
                        statusDateTime,
                        statusChangedBy}, this.onEndStatusChangeMultipleJobsDelegate, this.onStatusChangeMultipleJobsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the message fetch for one job to the channel; companyId and jobId go out as
        /// given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMessageInCollectionForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageInCollectionForJob(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply as is, with no parsing here; a remote failure
        /// surfaces as an exception from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMessageInCollectionForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageInCollectionForJob(result);
        }
        
        /// <summary>
        /// Reads companyId at index 0 and jobId at index 1, matching the two-entry array built in
        /// FetchMessageInCollectionForJobAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMessageInCollectionForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMessageInCollectionForJob(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is stored unparsed as the only entry of the result array, which becomes
        /// e.Results for the completed callback.
        /// </summary>
        private object[] OnEndFetchMessageInCollectionForJob(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMessageInCollectionForJob(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises FetchMessageInCollectionForJobCompleted only when a handler is attached;
        /// otherwise the fetched string is discarded.
        /// </summary>
        private void OnFetchMessageInCollectionForJobCompleted(object state) {
            if ((this.FetchMessageInCollectionForJobCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageInCollectionForJobCompleted(this, new FetchMessageInCollectionForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState, forwarding to the full overload.
        /// </summary>
        public void FetchMessageInCollectionForJobAsync(int companyId, string jobId) {
            this.FetchMessageInCollectionForJobAsync(companyId, jobId, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completed delegates for this operation on first use, then
        /// starts the call with a two-entry array of companyId and jobId.
        /// </summary>
        public void FetchMessageInCollectionForJobAsync(int companyId, string jobId, object userState) {
            if ((this.onBeginFetchMessageInCollectionForJobDelegate == null)) {
                this.onBeginFetchMessageInCollectionForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMessageInCollectionForJob);
            }
            if ((this.onEndFetchMessageInCollectionForJobDelegate == null)) {
                this.onEndFetchMessageInCollectionForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMessageInCollectionForJob);
            }
            if ((this.onFetchMessageInCollectionForJobCompletedDelegate == null)) {
                this.onFetchMessageInCollectionForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageInCollectionForJobCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageInCollectionForJobDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchMessageInCollectionForJobDelegate, this.onFetchMessageInCollectionForJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the route list request for one companyId to the channel; it is the only
        /// operation argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDeliveryRouteCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeliveryRouteCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the route list as the raw string the service sends; no conversion happens in
        /// this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDeliveryRouteCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDeliveryRouteCollection(result);
        }
        
        /// <summary>
        /// Single-entry array: inValues[0] is the boxed companyId, and unboxing fails if anything
        /// other than an int was stored there.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDeliveryRouteCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDeliveryRouteCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the returned string at index 0 of a new array, where the completed callback
        /// receives it through e.Results.
        /// </summary>
        private object[] OnEndFetchDeliveryRouteCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDeliveryRouteCollection(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Turns the generic completion args into FetchDeliveryRouteCollectionCompletedEventArgs
        /// and raises the event, only when a handler is attached.
        /// </summary>
        private void OnFetchDeliveryRouteCollectionCompleted(object state) {
            if ((this.FetchDeliveryRouteCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeliveryRouteCollectionCompleted(this, new FetchDeliveryRouteCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState, forwarding to the full overload.
        /// </summary>
        public void FetchDeliveryRouteCollectionAsync(int companyId) {
            this.FetchDeliveryRouteCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Builds the one-entry argument array from companyId and starts the call through
        /// InvokeAsync with this operation's cached delegates.
        /// </summary>
        public void FetchDeliveryRouteCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDeliveryRouteCollectionDelegate == null)) {
                this.onBeginFetchDeliveryRouteCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryRouteCollection);
            }
            if ((this.onEndFetchDeliveryRouteCollectionDelegate == null)) {
                this.onEndFetchDeliveryRouteCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDeliveryRouteCollection);
            }
            if ((this.onFetchDeliveryRouteCollectionCompletedDelegate == null)) {
                this.onFetchDeliveryRouteCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryRouteCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDeliveryRouteCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDeliveryRouteCollectionDelegate, this.onFetchDeliveryRouteCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save of one DeliveryRoute for companyId to the channel, passing the
        /// instance as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveDeliveryRoute(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDeliveryRoute(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the save and returns the service's string reply, which OnEndSaveDeliveryRoute
        /// stores as the single result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveDeliveryRoute(System.IAsyncResult result) {
            return base.Channel.EndSaveDeliveryRoute(result);
        }
        
        /// <summary>
        /// Reads companyId at index 0 and the DeliveryRoute at index 1; the reference cast throws
        /// InvalidCastException if index 1 holds another type.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDeliveryRoute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.DeliveryRoute instance = ((Pelratia.AdvancedServices.Jobs.DeliveryRoute)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveDeliveryRoute(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply in a one-element array so it reaches the completed event as
        /// e.Results.
        /// </summary>
        private object[] OnEndSaveDeliveryRoute(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveDeliveryRoute(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises SaveDeliveryRouteCompleted with typed args built from the generic ones, only when
        /// a handler is attached.
        /// </summary>
        private void OnSaveDeliveryRouteCompleted(object state) {
            if ((this.SaveDeliveryRouteCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDeliveryRouteCompleted(this, new SaveDeliveryRouteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState, forwarding to the full overload.
        /// </summary>
        public void SaveDeliveryRouteAsync(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance) {
            this.SaveDeliveryRouteAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, then starts the save with companyId and
        /// the route in the order OnBeginSaveDeliveryRoute reads them.
        /// </summary>
        public void SaveDeliveryRouteAsync(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance, object userState) {
            if ((this.onBeginSaveDeliveryRouteDelegate == null)) {
                this.onBeginSaveDeliveryRouteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDeliveryRoute);
            }
            if ((this.onEndSaveDeliveryRouteDelegate == null)) {
                this.onEndSaveDeliveryRouteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveDeliveryRoute);
            }
            if ((this.onSaveDeliveryRouteCompletedDelegate == null)) {
                this.onSaveDeliveryRouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDeliveryRouteCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDeliveryRouteDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDeliveryRouteDelegate, this.onSaveDeliveryRouteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the delete of one DeliveryRoute for companyId to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteDeliveryRoute(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDeliveryRoute(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete returns nothing, so this only completes the call and rethrows any remote
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteDeliveryRoute(System.IAsyncResult result) {
            base.Channel.EndDeleteDeliveryRoute(result);
        }
        
        /// <summary>
        /// Same two-entry layout as the save: companyId at index 0 and the route at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDeliveryRoute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.DeliveryRoute instance = ((Pelratia.AdvancedServices.Jobs.DeliveryRoute)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteDeliveryRoute(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null rather than an array because the delete has no result; InvokeAsync passes
        /// this null on as e.Results, which OnDeleteDeliveryRouteCompleted never reads.
        /// </summary>
        private object[] OnEndDeleteDeliveryRoute(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteDeliveryRoute(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, which carries only error, cancellation and
        /// userState, so a handler learns success only from Error being null.
        /// </summary>
        private void OnDeleteDeliveryRouteCompleted(object state) {
            if ((this.DeleteDeliveryRouteCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDeliveryRouteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState, forwarding to the full overload.
        /// </summary>
        public void DeleteDeliveryRouteAsync(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance) {
            this.DeleteDeliveryRouteAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, then starts the delete with companyId
        /// and the route.
        /// </summary>
        public void DeleteDeliveryRouteAsync(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance, object userState) {
            if ((this.onBeginDeleteDeliveryRouteDelegate == null)) {
                this.onBeginDeleteDeliveryRouteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteDeliveryRoute);
            }
            if ((this.onEndDeleteDeliveryRouteDelegate == null)) {
                this.onEndDeleteDeliveryRouteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteDeliveryRoute);
            }
            if ((this.onDeleteDeliveryRouteCompletedDelegate == null)) {
                this.onDeleteDeliveryRouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDeliveryRouteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDeliveryRouteDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDeliveryRouteDelegate, this.onDeleteDeliveryRouteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the stage lookup by jobId alone; unlike most operations here, no companyId is
        /// sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStageCollectionByJobGuid(string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStageCollectionByJobGuid(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the job stage list as the raw string from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStageCollectionByJobGuid(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStageCollectionByJobGuid(result);
        }
        
        /// <summary>
        /// The array holds only jobId, so index 0 is the string identifier.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStageCollectionByJobGuid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJobStageCollectionByJobGuid(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the stage list string as the single result entry.
        /// </summary>
        private object[] OnEndFetchJobStageCollectionByJobGuid(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStageCollectionByJobGuid(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises FetchJobStageCollectionByJobGuidCompleted only when a handler is attached;
        /// otherwise the stage list is dropped.
        /// </summary>
        private void OnFetchJobStageCollectionByJobGuidCompleted(object state) {
            if ((this.FetchJobStageCollectionByJobGuidCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStageCollectionByJobGuidCompleted(this, new FetchJobStageCollectionByJobGuidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState, forwarding to the full overload.
        /// </summary>
        public void FetchJobStageCollectionByJobGuidAsync(string jobId) {
            this.FetchJobStageCollectionByJobGuidAsync(jobId, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, then starts the lookup with a one-entry
        /// array holding jobId.
        /// </summary>
        public void FetchJobStageCollectionByJobGuidAsync(string jobId, object userState) {
            if ((this.onBeginFetchJobStageCollectionByJobGuidDelegate == null)) {
                this.onBeginFetchJobStageCollectionByJobGuidDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStageCollectionByJobGuid);
            }
            if ((this.onEndFetchJobStageCollectionByJobGuidDelegate == null)) {
                this.onEndFetchJobStageCollectionByJobGuidDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStageCollectionByJobGuid);
            }
            if ((this.onFetchJobStageCollectionByJobGuidCompletedDelegate == null)) {
                this.onFetchJobStageCollectionByJobGuidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStageCollectionByJobGuidCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobStageCollectionByJobGuidDelegate, new object[] {
                        jobId}, this.onEndFetchJobStageCollectionByJobGuidDelegate, this.onFetchJobStageCollectionByJobGuidCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up stages by companyId and jobNumber instead of the jobId the previous operation
        /// uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStageCollectionByJobNumber(int companyId, string jobNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStageCollectionByJobNumber(companyId, jobNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the stage list for the job number as the raw service string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStageCollectionByJobNumber(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStageCollectionByJobNumber(result);
        }
        
        /// <summary>
        /// Reads companyId at index 0 and jobNumber at index 1, the order built in
        /// FetchJobStageCollectionByJobNumberAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStageCollectionByJobNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobNumber = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobStageCollectionByJobNumber(companyId, jobNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string so the completed callback receives it as e.Results.
        /// </summary>
        private object[] OnEndFetchJobStageCollectionByJobNumber(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStageCollectionByJobNumber(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises FetchJobStageCollectionByJobNumberCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchJobStageCollectionByJobNumberCompleted(object state) {
            if ((this.FetchJobStageCollectionByJobNumberCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStageCollectionByJobNumberCompleted(this, new FetchJobStageCollectionByJobNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState, forwarding to the full overload.
        /// </summary>
        public void FetchJobStageCollectionByJobNumberAsync(int companyId, string jobNumber) {
            this.FetchJobStageCollectionByJobNumberAsync(companyId, jobNumber, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, then starts the call with companyId and
        /// jobNumber.
        /// </summary>
        public void FetchJobStageCollectionByJobNumberAsync(int companyId, string jobNumber, object userState) {
            if ((this.onBeginFetchJobStageCollectionByJobNumberDelegate == null)) {
                this.onBeginFetchJobStageCollectionByJobNumberDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStageCollectionByJobNumber);
            }
            if ((this.onEndFetchJobStageCollectionByJobNumberDelegate == null)) {
                this.onEndFetchJobStageCollectionByJobNumberDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStageCollectionByJobNumber);
            }
            if ((this.onFetchJobStageCollectionByJobNumberCompletedDelegate == null)) {
                this.onFetchJobStageCollectionByJobNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStageCollectionByJobNumberCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobStageCollectionByJobNumberDelegate, new object[] {
                        companyId,
                        jobNumber}, this.onEndFetchJobStageCollectionByJobNumberDelegate, this.onFetchJobStageCollectionByJobNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the target site list request, keyed by hauliercompanyId, to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTargetSiteCollection(int hauliercompanyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTargetSiteCollection(hauliercompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the site list as the raw string from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTargetSiteCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTargetSiteCollection(result);
        }
        
        /// <summary>
        /// inValues[0] holds hauliercompanyId as a boxed int, and the unbox fails if another type
        /// was stored there.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTargetSiteCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int hauliercompanyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTargetSiteCollection(hauliercompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the site list string as the single result entry.
        /// </summary>
        private object[] OnEndFetchTargetSiteCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTargetSiteCollection(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises FetchTargetSiteCollectionCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchTargetSiteCollectionCompleted(object state) {
            if ((this.FetchTargetSiteCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTargetSiteCollectionCompleted(this, new FetchTargetSiteCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState, forwarding to the full overload.
        /// </summary>
        public void FetchTargetSiteCollectionAsync(int hauliercompanyId) {
            this.FetchTargetSiteCollectionAsync(hauliercompanyId, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, then starts the call with a one-entry
        /// array holding hauliercompanyId.
        /// </summary>
        public void FetchTargetSiteCollectionAsync(int hauliercompanyId, object userState) {
            if ((this.onBeginFetchTargetSiteCollectionDelegate == null)) {
                this.onBeginFetchTargetSiteCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTargetSiteCollection);
            }
            if ((this.onEndFetchTargetSiteCollectionDelegate == null)) {
                this.onEndFetchTargetSiteCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTargetSiteCollection);
            }
            if ((this.onFetchTargetSiteCollectionCompletedDelegate == null)) {
                this.onFetchTargetSiteCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTargetSiteCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTargetSiteCollectionDelegate, new object[] {
                        hauliercompanyId}, this.onEndFetchTargetSiteCollectionDelegate, this.onFetchTargetSiteCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the single target site request for companyId to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTargetSite(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTargetSite(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the site data as the raw string from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTargetSite(System.IAsyncResult result) {
            return base.Channel.EndFetchTargetSite(result);
        }
        
        /// <summary>
        /// inValues[0] holds companyId, the only argument of this operation.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTargetSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTargetSite(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndFetchTargetSite(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTargetSite(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises FetchTargetSiteCompleted with typed args, only when a handler is attached.
        /// </summary>
        private void OnFetchTargetSiteCompleted(object state) {
            if ((this.FetchTargetSiteCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTargetSiteCompleted(this, new FetchTargetSiteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards companyId with a null userState to the overload that takes a caller token.
        /// </summary>
        public void FetchTargetSiteAsync(int companyId) {
            this.FetchTargetSiteAsync(companyId, null);
        }
    }
}

#pragma warning restore 1591
