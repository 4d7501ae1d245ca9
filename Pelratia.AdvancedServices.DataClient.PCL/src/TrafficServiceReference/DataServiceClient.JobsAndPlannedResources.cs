/*
 * Exposes a set of remote data-service operations in the event-based asynchronous pattern, built
 * on WCF's ClientBase. For each operation, an explicit IDataService Begin/End pair forwards to the
 * channel proxy. Private OnBegin, OnEnd and OnCompleted adapters translate between InvokeAsync's
 * untyped object arrays and those typed calls, and a public XAsync method starts the work. Control
 * runs XAsync → InvokeAsync → OnBegin → channel Begin, then on completion OnEnd → channel End →
 * OnCompleted → the XCompleted event. Every operation returns a string, and each caches its three
 * adapter delegates in instance fields on first use.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Begin adapter handed to InvokeAsync. It receives the same object array that
        /// SaveCustomerRateTableAsync built, so slot 0 must hold the rate table; a value of another
        /// type there makes the cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomerRateTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.CustomerRateTable instance = ((Pelratia.AdvancedServices.Traffic.CustomerRateTable)(inValues[0]));
            // The cast to IDataService is required because the Begin/End methods are explicit
            // interface implementations, reachable only through an interface reference. The
            // callback and asyncState belong to InvokeAsync, which uses them to run
            // OnEndSaveCustomerRateTable when the channel call finishes.
            return ((IDataService)(this)).BeginSaveCustomerRateTable(instance, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this end adapter once the channel call completes. ClientBase catches
        /// any exception thrown by the End call here and hands it to the completion callback as the
        /// Error, so it is not raised to the caller of SaveCustomerRateTableAsync.
        /// </summary>
        private object[] OnEndSaveCustomerRateTable(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCustomerRateTable(result);
            // The order of this array becomes e.Results in the completion handler, so the returned
            // string sits at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the AsyncOperation it
        /// created at call time. It therefore executes on the synchronization context that was
        /// current when SaveCustomerRateTableAsync was called, for example a UI thread.
        /// </summary>
        private void OnSaveCustomerRateTableCompleted(object state) {
            // With no subscriber, the result and any error from the call are dropped without
            // notice.
            if ((this.SaveCustomerRateTableCompleted != null)) {
                // ClientBase passes an InvokeAsyncCompletedEventArgs as the callback state, so
                // this direct cast matches what it receives.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the results, error, cancel flag and userState into the operation-specific
                // args type so handlers get a typed view. userState is whatever the caller passed,
                // which lets one handler tell overlapping calls apart.
                this.SaveCustomerRateTableCompleted(this, new SaveCustomerRateTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so handlers cannot tell apart
        /// several calls started this way.
        /// </summary>
        public void SaveCustomerRateTableAsync(Pelratia.AdvancedServices.Traffic.CustomerRateTable instance) {
            this.SaveCustomerRateTableAsync(instance, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the outcome arrives only through the
        /// SaveCustomerRateTableCompleted event.
        /// </summary>
        public void SaveCustomerRateTableAsync(Pelratia.AdvancedServices.Traffic.CustomerRateTable instance, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // on this client reuse the same instances instead of allocating new ones.
            if ((this.onBeginSaveCustomerRateTableDelegate == null)) {
                this.onBeginSaveCustomerRateTableDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCustomerRateTable);
            }
            if ((this.onEndSaveCustomerRateTableDelegate == null)) {
                this.onEndSaveCustomerRateTableDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCustomerRateTable);
            }
            if ((this.onSaveCustomerRateTableCompletedDelegate == null)) {
                this.onSaveCustomerRateTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomerRateTableCompleted);
            }
            // The array built here is exactly the inValues that OnBeginSaveCustomerRateTable
            // unpacks, so its element order is a contract between the two methods.
            base.InvokeAsync(this.onBeginSaveCustomerRateTableDelegate, new object[] {
                        instance}, this.onEndSaveCustomerRateTableDelegate, this.onSaveCustomerRateTableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, marked EditorBrowsable Advanced so editors hide it by
        /// default. It forwards straight to the channel proxy, which starts the remote request, and
        /// returns the IAsyncResult that the matching End call needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerRateTablesExtraCharges(long customerRateTableId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerRateTablesExtraCharges(customerRateTableId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request started above using the IAsyncResult that call returned, and
        /// yields the service reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerRateTablesExtraCharges(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerRateTablesExtraCharges(result);
        }
        
        /// <summary>
        /// customerRateTableId travels boxed in the array, and unboxing with (long) needs a boxed
        /// long exactly. That holds because FetchCustomerRateTablesExtraChargesAsync takes a long
        /// parameter. For example, id 7 is boxed as 7L and unboxes at index 0, whereas a boxed int
        /// 7 would throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerRateTablesExtraCharges(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long customerRateTableId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerRateTablesExtraCharges(customerRateTableId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply string in a one-element array so the generic InvokeAsync machinery can
        /// carry it to OnFetchCustomerRateTablesExtraChargesCompleted as e.Results.
        /// </summary>
        private object[] OnEndFetchCustomerRateTablesExtraCharges(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerRateTablesExtraCharges(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCustomerRateTablesExtraChargesCompleted on the captured synchronization
        /// context, but only if a handler is attached.
        /// </summary>
        private void OnFetchCustomerRateTablesExtraChargesCompleted(object state) {
            if ((this.FetchCustomerRateTablesExtraChargesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error is set when the channel End call threw. In that case Results carries no
                // reply, so a handler must check Error before reading the result.
                this.FetchCustomerRateTablesExtraChargesCompleted(this, new FetchCustomerRateTablesExtraChargesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that fills userState with null.
        /// </summary>
        public void FetchCustomerRateTablesExtraChargesAsync(long customerRateTableId) {
            this.FetchCustomerRateTablesExtraChargesAsync(customerRateTableId, null);
        }
        
        /// <summary>
        /// Returns before the service answers. A caller that starts several fetches should pass
        /// distinct userState values and match them in the completed handler.
        /// </summary>
        public void FetchCustomerRateTablesExtraChargesAsync(long customerRateTableId, object userState) {
            // Delegates are created lazily and reused for each later call on this client instance.
            if ((this.onBeginFetchCustomerRateTablesExtraChargesDelegate == null)) {
                this.onBeginFetchCustomerRateTablesExtraChargesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerRateTablesExtraCharges);
            }
            if ((this.onEndFetchCustomerRateTablesExtraChargesDelegate == null)) {
                this.onEndFetchCustomerRateTablesExtraChargesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerRateTablesExtraCharges);
            }
            if ((this.onFetchCustomerRateTablesExtraChargesCompletedDelegate == null)) {
                this.onFetchCustomerRateTablesExtraChargesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerRateTablesExtraChargesCompleted);
            }
            // Boxes customerRateTableId as a long at index 0, matching the unboxing in
            // OnBeginFetchCustomerRateTablesExtraCharges.
            base.InvokeAsync(this.onBeginFetchCustomerRateTablesExtraChargesDelegate, new object[] {
                        customerRateTableId}, this.onEndFetchCustomerRateTablesExtraChargesDelegate, this.onFetchCustomerRateTablesExtraChargesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the extra-charge object to the channel proxy unchanged; serialization and
        /// transport happen inside the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCustomerRateTablesExtraCharge(Pelratia.AdvancedServices.Traffic.CustomerRateTablesExtraCharge instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomerRateTablesExtraCharge(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The result must be the one returned by BeginSaveCustomerRateTablesExtraCharge on this
        /// same channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCustomerRateTablesExtraCharge(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomerRateTablesExtraCharge(result);
        }
        
        /// <summary>
        /// Reads the extra charge from slot 0 of the array that
        /// SaveCustomerRateTablesExtraChargeAsync built.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomerRateTablesExtraCharge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.CustomerRateTablesExtraCharge instance = ((Pelratia.AdvancedServices.Traffic.CustomerRateTablesExtraCharge)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCustomerRateTablesExtraCharge(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception from the End call surfaces later as e.Error in the completed event, not
        /// here.
        /// </summary>
        private object[] OnEndSaveCustomerRateTablesExtraCharge(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCustomerRateTablesExtraCharge(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When no handler is attached, a failed save goes unreported.
        /// </summary>
        private void OnSaveCustomerRateTablesExtraChargeCompleted(object state) {
            if ((this.SaveCustomerRateTablesExtraChargeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The handler receives this client as sender, plus typed args built from
                // ClientBase's untyped results.
                this.SaveCustomerRateTablesExtraChargeCompleted(this, new SaveCustomerRateTablesExtraChargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCustomerRateTablesExtraChargeAsync(Pelratia.AdvancedServices.Traffic.CustomerRateTablesExtraCharge instance) {
            this.SaveCustomerRateTablesExtraChargeAsync(instance, null);
        }
        
        /// <summary>
        /// Queues the save through InvokeAsync, which runs the Begin adapter now and posts the
        /// completion back to the caller's synchronization context later.
        /// </summary>
        public void SaveCustomerRateTablesExtraChargeAsync(Pelratia.AdvancedServices.Traffic.CustomerRateTablesExtraCharge instance, object userState) {
            // Each operation has its own three cached fields, so caching for this save never
            // collides with the other operations on the same client.
            if ((this.onBeginSaveCustomerRateTablesExtraChargeDelegate == null)) {
                this.onBeginSaveCustomerRateTablesExtraChargeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCustomerRateTablesExtraCharge);
            }
            if ((this.onEndSaveCustomerRateTablesExtraChargeDelegate == null)) {
                this.onEndSaveCustomerRateTablesExtraChargeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCustomerRateTablesExtraCharge);
            }
            if ((this.onSaveCustomerRateTablesExtraChargeCompletedDelegate == null)) {
                this.onSaveCustomerRateTablesExtraChargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomerRateTablesExtraChargeCompleted);
            }
            // Single-element array: index 0 holds the extra charge, as
            // OnBeginSaveCustomerRateTablesExtraCharge expects.
            base.InvokeAsync(this.onBeginSaveCustomerRateTablesExtraChargeDelegate, new object[] {
                        instance}, this.onEndSaveCustomerRateTablesExtraChargeDelegate, this.onSaveCustomerRateTablesExtraChargeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards jobId to the channel proxy to start the remote fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJob(long jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJob(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks only until this particular call has completed, then returns the reply string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJob(System.IAsyncResult result) {
            return base.Channel.EndFetchJob(result);
        }
        
        /// <summary>
        /// Unboxes jobId from slot 0. For example, FetchJobAsync(42) stores a boxed 42L, and this
        /// line recovers 42.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long jobId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJob(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the reply at index 0 of the results array that FetchJobCompletedEventArgs is
        /// constructed from.
        /// </summary>
        private object[] OnEndFetchJob(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted callback that raises FetchJobCompleted for every completed fetch, whether it
        /// succeeded or failed.
        /// </summary>
        private void OnFetchJobCompleted(object state) {
            if ((this.FetchJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobCompleted(this, new FetchJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchJobAsync(long jobId) {
            this.FetchJobAsync(jobId, null);
        }
        
        /// <summary>
        /// Sets up the cached adapters and hands the call to InvokeAsync; nothing is sent through
        /// the Begin adapter before this method runs.
        /// </summary>
        public void FetchJobAsync(long jobId, object userState) {
            if ((this.onBeginFetchJobDelegate == null)) {
                this.onBeginFetchJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJob);
            }
            if ((this.onEndFetchJobDelegate == null)) {
                this.onEndFetchJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJob);
            }
            if ((this.onFetchJobCompletedDelegate == null)) {
                this.onFetchJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobCompleted);
            }
            // jobId goes in as a boxed long at index 0.
            base.InvokeAsync(this.onBeginFetchJobDelegate, new object[] {
                        jobId}, this.onEndFetchJobDelegate, this.onFetchJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding shape as BeginSaveJob below, which is sent the same Job type; here the
        /// Job goes to the channel's CancelJob counterpart only in BeginCancelJob, while this one
        /// sends it to BeginSaveJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJob(Pelratia.AdvancedServices.Traffic.Job instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJob(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the save once the channel call completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJob(System.IAsyncResult result) {
            return base.Channel.EndSaveJob(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to Job; the array came from SaveJobAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.Job instance = ((Pelratia.AdvancedServices.Traffic.Job)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJob(instance, callback, asyncState);
        }
        
        /// <summary>
        /// An End failure is captured by ClientBase and reported through SaveJobCompleted's Error.
        /// </summary>
        private object[] OnEndSaveJob(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the synchronization context that was current when SaveJobAsync was
        /// called.
        /// </summary>
        private void OnSaveJobCompleted(object state) {
            if ((this.SaveJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobCompleted(this, new SaveJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveJobAsync(Pelratia.AdvancedServices.Traffic.Job instance) {
            this.SaveJobAsync(instance, null);
        }
        
        /// <summary>
        /// SaveJob and CancelJob both take a Job, but each has its own delegates and event, so
        /// completions of the two operations never cross.
        /// </summary>
        public void SaveJobAsync(Pelratia.AdvancedServices.Traffic.Job instance, object userState) {
            if ((this.onBeginSaveJobDelegate == null)) {
                this.onBeginSaveJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJob);
            }
            if ((this.onEndSaveJobDelegate == null)) {
                this.onEndSaveJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJob);
            }
            if ((this.onSaveJobCompletedDelegate == null)) {
                this.onSaveJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobCompleted);
            }
            // Index 0 carries the Job to OnBeginSaveJob.
            base.InvokeAsync(this.onBeginSaveJobDelegate, new object[] {
                        instance}, this.onEndSaveJobDelegate, this.onSaveJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the Job to the channel's CancelJob operation rather than SaveJob, even though the
        /// parameter type is the same.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCancelJob(Pelratia.AdvancedServices.Traffic.Job instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelJob(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the cancellation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndCancelJob(System.IAsyncResult result) {
            return base.Channel.EndCancelJob(result);
        }
        
        /// <summary>
        /// Slot 0 holds the Job that CancelJobAsync placed in the array.
        /// </summary>
        private System.IAsyncResult OnBeginCancelJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.Job instance = ((Pelratia.AdvancedServices.Traffic.Job)(inValues[0]));
            return ((IDataService)(this)).BeginCancelJob(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply so it reaches CancelJobCompletedEventArgs as Results[0].
        /// </summary>
        private object[] OnEndCancelJob(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndCancelJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CancelJobCompleted only when it has subscribers; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnCancelJobCompleted(object state) {
            if ((this.CancelJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelJobCompleted(this, new CancelJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void CancelJobAsync(Pelratia.AdvancedServices.Traffic.Job instance) {
            this.CancelJobAsync(instance, null);
        }
        
        /// <summary>
        /// Starts the cancellation request asynchronously through the same lazily cached delegate
        /// pattern.
        /// </summary>
        public void CancelJobAsync(Pelratia.AdvancedServices.Traffic.Job instance, object userState) {
            if ((this.onBeginCancelJobDelegate == null)) {
                this.onBeginCancelJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginCancelJob);
            }
            if ((this.onEndCancelJobDelegate == null)) {
                this.onEndCancelJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndCancelJob);
            }
            if ((this.onCancelJobCompletedDelegate == null)) {
                this.onCancelJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelJobCompleted);
            }
            // The Job is boxed into slot 0 and read back by OnBeginCancelJob.
            base.InvokeAsync(this.onBeginCancelJobDelegate, new object[] {
                        instance}, this.onEndCancelJobDelegate, this.onCancelJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes three inputs, in this order, to the channel: company id, planning type and load
        /// date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPlannedResourceCollection(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPlannedResourceCollection(companyId, planningType, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection reply as a single string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPlannedResourceCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPlannedResourceCollection(result);
        }
        
        /// <summary>
        /// Unpacks by position: 0 is an int, 1 a PlanningBy, 2 a DateTime. The casts must match the
        /// types boxed in FetchPlannedResourceCollectionAsync, or they throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPlannedResourceCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Traffic.PlanningBy planningType = ((Pelratia.AdvancedServices.Traffic.PlanningBy)(inValues[1]));
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchPlannedResourceCollection(companyId, planningType, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// The reply becomes Results[0] of FetchPlannedResourceCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchPlannedResourceCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPlannedResourceCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the caller's captured context; UserState lets a handler match a reply to the
        /// load date it asked for.
        /// </summary>
        private void OnFetchPlannedResourceCollectionCompleted(object state) {
            if ((this.FetchPlannedResourceCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPlannedResourceCollectionCompleted(this, new FetchPlannedResourceCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void FetchPlannedResourceCollectionAsync(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, System.DateTime loadDate) {
            this.FetchPlannedResourceCollectionAsync(companyId, planningType, loadDate, null);
        }
        
        /// <summary>
        /// Nothing here checks companyId or loadDate; the values go to the service as given.
        /// </summary>
        public void FetchPlannedResourceCollectionAsync(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchPlannedResourceCollectionDelegate == null)) {
                this.onBeginFetchPlannedResourceCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPlannedResourceCollection);
            }
            if ((this.onEndFetchPlannedResourceCollectionDelegate == null)) {
                this.onEndFetchPlannedResourceCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPlannedResourceCollection);
            }
            if ((this.onFetchPlannedResourceCollectionCompletedDelegate == null)) {
                this.onFetchPlannedResourceCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPlannedResourceCollectionCompleted);
            }
            // Order here is companyId, planningType, loadDate, which must stay aligned with
            // indices 0 to 2 in OnBeginFetchPlannedResourceCollection.
            base.InvokeAsync(this.onBeginFetchPlannedResourceCollectionDelegate, new object[] {
                        companyId,
                        planningType,
                        loadDate}, this.onEndFetchPlannedResourceCollectionDelegate, this.onFetchPlannedResourceCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the collection fetch, with resourceId inserted between planningType and
        /// loadDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLoadCollection(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long resourceId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLoadCollection(companyId, planningType, resourceId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string for the requested resource and date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLoadCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLoadCollection(result);
        }
        
        /// <summary>
        /// Four slots: 0 int companyId, 1 PlanningBy, 2 long resourceId, 3 DateTime. Because
        /// resourceId now sits at 2, loadDate moves to 3, unlike the three-argument collection
        /// fetch.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLoadCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Traffic.PlanningBy planningType = ((Pelratia.AdvancedServices.Traffic.PlanningBy)(inValues[1]));
            long resourceId = ((long)(inValues[2]));
            System.DateTime loadDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchLoadCollection(companyId, planningType, resourceId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply for the completion callback.
        /// </summary>
        private object[] OnEndFetchLoadCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLoadCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLoadCollectionCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchLoadCollectionCompleted(object state) {
            if ((this.FetchLoadCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoadCollectionCompleted(this, new FetchLoadCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void FetchLoadCollectionAsync(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long resourceId, System.DateTime loadDate) {
            this.FetchLoadCollectionAsync(companyId, planningType, resourceId, loadDate, null);
        }
        
        /// <summary>
        /// Each call goes through InvokeAsync independently, so overlapping calls are told apart
        /// only by their userState.
        /// </summary>
        public void FetchLoadCollectionAsync(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long resourceId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchLoadCollectionDelegate == null)) {
                this.onBeginFetchLoadCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLoadCollection);
            }
            if ((this.onEndFetchLoadCollectionDelegate == null)) {
                this.onEndFetchLoadCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLoadCollection);
            }
            if ((this.onFetchLoadCollectionCompletedDelegate == null)) {
                this.onFetchLoadCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoadCollectionCompleted);
            }
            // Packs the four values in the exact order that OnBeginFetchLoadCollection reads them.
            base.InvokeAsync(this.onBeginFetchLoadCollectionDelegate, new object[] {
                        companyId,
                        planningType,
                        resourceId,
                        loadDate}, this.onEndFetchLoadCollectionDelegate, this.onFetchLoadCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a company id and a single DateTime to the channel; this operation takes no
        /// planning type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDeliveryDiaryCountsForDay(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeliveryDiaryCountsForDay(companyId, date, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the counts reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryDiaryCountsForDay(System.IAsyncResult result) {
            return base.Channel.EndFetchDeliveryDiaryCountsForDay(result);
        }
        
        /// <summary>
        /// Slot 0 is the int company id and slot 1 the DateTime. For example,
        /// FetchDeliveryDiaryCountsForDayAsync(3, d) stores a boxed 3 and a boxed d, which unbox
        /// here unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDeliveryDiaryCountsForDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDeliveryDiaryCountsForDay(companyId, date, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply at index 0 for the completion callback.
        /// </summary>
        private object[] OnEndFetchDeliveryDiaryCountsForDay(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDeliveryDiaryCountsForDay(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDeliveryDiaryCountsForDayCompleted on the captured context when it has
        /// subscribers.
        /// </summary>
        private void OnFetchDeliveryDiaryCountsForDayCompleted(object state) {
            if ((this.FetchDeliveryDiaryCountsForDayCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeliveryDiaryCountsForDayCompleted(this, new FetchDeliveryDiaryCountsForDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void FetchDeliveryDiaryCountsForDayAsync(int companyId, System.DateTime date) {
            this.FetchDeliveryDiaryCountsForDayAsync(companyId, date, null);
        }
        
        /// <summary>
        /// Lazily builds and caches this operation's three delegates, then starts the call.
        /// </summary>
        public void FetchDeliveryDiaryCountsForDayAsync(int companyId, System.DateTime date, object userState) {
            if ((this.onBeginFetchDeliveryDiaryCountsForDayDelegate == null)) {
                this.onBeginFetchDeliveryDiaryCountsForDayDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryDiaryCountsForDay);
            }
            if ((this.onEndFetchDeliveryDiaryCountsForDayDelegate == null)) {
                this.onEndFetchDeliveryDiaryCountsForDayDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryDiaryCountsForDay);
            }
            if ((this.onFetchDeliveryDiaryCountsForDayCompletedDelegate == null)) {
                this.onFetchDeliveryDiaryCountsForDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryDiaryCountsForDayCompleted);
            }
            // Two-element array whose order matches the indices read in
            // OnBeginFetchDeliveryDiaryCountsForDay.
            base.InvokeAsync(this.onBeginFetchDeliveryDiaryCountsForDayDelegate, new object[] {
                        companyId,
                        date}, this.onEndFetchDeliveryDiaryCountsForDayDelegate, this.onFetchDeliveryDiaryCountsForDayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameter order differs from the collection fetch: loadDate comes second and
        /// planningType third, followed by planningTypeId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPlannedResource(int companyId, System.DateTime loadDate, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long planningTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPlannedResource(companyId, loadDate, planningType, planningTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single planned-resource reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPlannedResource(System.IAsyncResult result) {
            return base.Channel.EndFetchPlannedResource(result);
        }
        
        /// <summary>
        /// Slots are 0 int, 1 DateTime, 2 PlanningBy, 3 long. Copying the index layout from
        /// FetchPlannedResourceCollection would cast the DateTime slot to PlanningBy and throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPlannedResource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime loadDate = ((System.DateTime)(inValues[1]));
            Pelratia.AdvancedServices.Traffic.PlanningBy planningType = ((Pelratia.AdvancedServices.Traffic.PlanningBy)(inValues[2]));
            long planningTypeId = ((long)(inValues[3]));
            return ((IDataService)(this)).BeginFetchPlannedResource(companyId, loadDate, planningType, planningTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply as Results[0].
        /// </summary>
        private object[] OnEndFetchPlannedResource(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPlannedResource(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPlannedResourceCompleted only when something is subscribed.
        /// </summary>
        private void OnFetchPlannedResourceCompleted(object state) {
            if ((this.FetchPlannedResourceCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPlannedResourceCompleted(this, new FetchPlannedResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void FetchPlannedResourceAsync(int companyId, System.DateTime loadDate, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long planningTypeId) {
            this.FetchPlannedResourceAsync(companyId, loadDate, planningType, planningTypeId, null);
        }
        
        /// <summary>
        /// Starts the fetch asynchronously; the reply, or the error, arrives through
        /// FetchPlannedResourceCompleted.
        /// </summary>
        public void FetchPlannedResourceAsync(int companyId, System.DateTime loadDate, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long planningTypeId, object userState) {
            if ((this.onBeginFetchPlannedResourceDelegate == null)) {
                this.onBeginFetchPlannedResourceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPlannedResource);
            }
            if ((this.onEndFetchPlannedResourceDelegate == null)) {
                this.onEndFetchPlannedResourceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPlannedResource);
            }
            if ((this.onFetchPlannedResourceCompletedDelegate == null)) {
                this.onFetchPlannedResourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPlannedResourceCompleted);
            }
            // The order companyId, loadDate, planningType, planningTypeId must match indices 0 to
            // 3 in OnBeginFetchPlannedResource, not the order used by the collection fetch.
            base.InvokeAsync(this.onBeginFetchPlannedResourceDelegate, new object[] {
                        companyId,
                        loadDate,
                        planningType,
                        planningTypeId}, this.onEndFetchPlannedResourceDelegate, this.onFetchPlannedResourceCompletedDelegate, userState);
        }
    }
}
