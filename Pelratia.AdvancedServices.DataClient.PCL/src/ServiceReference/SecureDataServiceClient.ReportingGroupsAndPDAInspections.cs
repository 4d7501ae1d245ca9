/*
 * Runs one set of asynchronous calls against ISecureDataService: fuel types, fuel cost postings,
 * reporting groups, PDA logons and PDA inspections. Most operations go through three layers.
 * Explicit interface Begin/End methods forward to the WCF channel. Private OnBegin/OnEnd adapters
 * turn an object[] of inputs into typed arguments and a typed result back into an object[]. Public
 * XxxAsync methods lazily cache those adapters in per-operation delegate fields and pass them to
 * ClientBase.InvokeAsync. InvokeAsync then runs the calls in order: OnBegin, then OnEnd once the
 * reply arrives, then posts OnXxxCompleted, which raises the XxxCompleted event.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService {
        
        /// <summary>
        /// This is the end adapter for SaveFuelType. InvokeAsync calls it once the channel call
        /// completes, passing the IAsyncResult it got from the begin step. Any fault or exception
        /// thrown by EndSaveFuelType escapes to InvokeAsync, which records it as the Error of the
        /// completion arguments instead of throwing it to the caller.
        /// </summary>
        private object[] OnEndSaveFuelType(System.IAsyncResult result) {
            // EndSaveFuelType is implemented explicitly on the interface, so it is reachable only
            // through a cast of this to ISecureDataService.
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveFuelType(result);
            // The string result goes into a one-element array, so the completion arguments carry
            // it as Results[0].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the AsyncOperation it created for the call.
        /// Handlers therefore run on the SynchronizationContext that was current when
        /// SaveFuelTypeAsync was called, or on a pool thread when there was none.
        /// </summary>
        private void OnSaveFuelTypeCompleted(object state) {
            // With no subscriber, the result and any captured error are dropped and nothing else
            // reports them.
            if ((this.SaveFuelTypeCompleted != null)) {
                // InvokeAsync passes its own InvokeAsyncCompletedEventArgs as the post state, so
                // this cast matches what the base class sends.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific arguments type, and the client is the sender.
                this.SaveFuelTypeCompleted(this, new SaveFuelTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument overload with a null userState. That value then comes back
        /// unchanged as UserState in SaveFuelTypeCompleted.
        /// </summary>
        public void SaveFuelTypeAsync(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance) {
            this.SaveFuelTypeAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued. The saved result, or the failure, arrives later
        /// only through the SaveFuelTypeCompleted event.
        /// </summary>
        public void SaveFuelTypeAsync(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance, object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on this client reuse the same instances instead of allocating new ones.
            if ((this.onBeginSaveFuelTypeDelegate == null)) {
                this.onBeginSaveFuelTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveFuelType);
            }
            if ((this.onEndSaveFuelTypeDelegate == null)) {
                this.onEndSaveFuelTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveFuelType);
            }
            // This delegate is the completion callback that InvokeAsync posts back once the end
            // step has run.
            if ((this.onSaveFuelTypeCompletedDelegate == null)) {
                this.onSaveFuelTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFuelTypeCompleted);
            }
            // The order of this array is a contract with OnBeginSaveFuelType, which reads
            // companyId from index 0 and instance from index 1. Swapping them would make that
            // adapter's casts fail.
            base.InvokeAsync(this.onBeginSaveFuelTypeDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveFuelTypeDelegate, this.onSaveFuelTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin half of DeleteFuelType. It is hidden from normal member lists, and code
        /// reaches it through the interface or through OnBeginDeleteFuelType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteFuelType(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState pass through untouched, so the channel later hands
            // InvokeAsync's own callback the IAsyncResult that it then gives to
            // OnEndDeleteFuelType.
            return base.Channel.BeginDeleteFuelType(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteFuelType(System.IAsyncResult result) {
            return base.Channel.EndDeleteFuelType(result);
        }
        
        /// <summary>
        /// This is the begin adapter InvokeAsync calls with the inValues array built in
        /// DeleteFuelTypeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFuelType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs a boxed int at index 0. DeleteFuelTypeAsync always stores its int
            // companyId there, so the cast holds for calls made through it.
            int companyId = ((int)(inValues[0]));
            // A reference cast, so a null instance passes through as null rather than failing
            // here.
            Pelratia.AdvancedServices.Fuel.FuelType instance = ((Pelratia.AdvancedServices.Fuel.FuelType)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeleteFuelType(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// This is the end adapter for DeleteFuelType. An exception from EndDeleteFuelType
        /// propagates to InvokeAsync and becomes the Error of DeleteFuelTypeCompleted.
        /// </summary>
        private object[] OnEndDeleteFuelType(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeleteFuelType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The posted completion step for DeleteFuelType. It runs on the context captured when
        /// DeleteFuelTypeAsync was called.
        /// </summary>
        private void OnDeleteFuelTypeCompleted(object state) {
            if ((this.DeleteFuelTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers get the client as sender and the typed arguments built from the base
                // class's completion data.
                this.DeleteFuelTypeCompleted(this, new DeleteFuelTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell concurrent deletes apart by UserState.
        /// </summary>
        public void DeleteFuelTypeAsync(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance) {
            this.DeleteFuelTypeAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. The outcome, including any fault, is reported only
        /// through DeleteFuelTypeCompleted.
        /// </summary>
        public void DeleteFuelTypeAsync(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance, object userState) {
            // Caches the begin adapter on first use for reuse by later calls.
            if ((this.onBeginDeleteFuelTypeDelegate == null)) {
                this.onBeginDeleteFuelTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteFuelType);
            }
            if ((this.onEndDeleteFuelTypeDelegate == null)) {
                this.onEndDeleteFuelTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndDeleteFuelType);
            }
            if ((this.onDeleteFuelTypeCompletedDelegate == null)) {
                this.onDeleteFuelTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFuelTypeCompleted);
            }
            // companyId goes to index 0 and instance to index 1, matching the reads in
            // OnBeginDeleteFuelType.
            base.InvokeAsync(this.onBeginDeleteFuelTypeDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteFuelTypeDelegate, this.onDeleteFuelTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of SaveFuelCostPosting. It takes a CostPosting where the fuel type operations
        /// take a FuelType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveFuelCostPosting(int companyId, Pelratia.AdvancedServices.Fuel.CostPosting instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFuelCostPosting(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the other operations in this set, this one yields a long rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        long Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveFuelCostPosting(System.IAsyncResult result) {
            return base.Channel.EndSaveFuelCostPosting(result);
        }
        
        /// <summary>
        /// Unpacks the array built in SaveFuelCostPostingAsync: a boxed int at index 0, a
        /// CostPosting at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFuelCostPosting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Fuel.CostPosting instance = ((Pelratia.AdvancedServices.Fuel.CostPosting)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveFuelCostPosting(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the cost posting call. Faults thrown by the End call become the Error of
        /// SaveFuelCostPostingCompleted.
        /// </summary>
        private object[] OnEndSaveFuelCostPosting(System.IAsyncResult result) {
            long retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveFuelCostPosting(result);
            // The long is boxed into the array. For example, a returned 17 reaches the completion
            // arguments as Results[0] holding a boxed long 17, which must be unboxed as long, not
            // int.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to SaveFuelCostPostingCompleted, the returned long and any error are
        /// dropped.
        /// </summary>
        private void OnSaveFuelCostPostingCompleted(object state) {
            if ((this.SaveFuelCostPostingCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results still holds the boxed long from OnEndSaveFuelCostPosting, and the typed
                // arguments receive it unchanged.
                this.SaveFuelCostPostingCompleted(this, new SaveFuelCostPostingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void SaveFuelCostPostingAsync(int companyId, Pelratia.AdvancedServices.Fuel.CostPosting instance) {
            this.SaveFuelCostPostingAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save. The long result is delivered later through
        /// SaveFuelCostPostingCompleted.
        /// </summary>
        public void SaveFuelCostPostingAsync(int companyId, Pelratia.AdvancedServices.Fuel.CostPosting instance, object userState) {
            // The first call creates and caches the begin, end and completion delegates, and later
            // calls reuse them.
            if ((this.onBeginSaveFuelCostPostingDelegate == null)) {
                this.onBeginSaveFuelCostPostingDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveFuelCostPosting);
            }
            if ((this.onEndSaveFuelCostPostingDelegate == null)) {
                this.onEndSaveFuelCostPostingDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveFuelCostPosting);
            }
            if ((this.onSaveFuelCostPostingCompletedDelegate == null)) {
                this.onSaveFuelCostPostingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFuelCostPostingCompleted);
            }
            // companyId is at index 0 and instance at index 1, the positions
            // OnBeginSaveFuelCostPosting reads.
            base.InvokeAsync(this.onBeginSaveFuelCostPostingDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveFuelCostPostingDelegate, this.onSaveFuelCostPostingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of FetchReportingGroup. It identifies the group by a long id, not by an
        /// instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchReportingGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportingGroup(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchReportingGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchReportingGroup(result);
        }
        
        /// <summary>
        /// Unpacks a boxed int and a boxed long, so both unboxing casts need exactly those types in
        /// those slots.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportingGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // This unboxing works because FetchReportingGroupAsync takes id as long. For example,
            // a call with (5, 42) stores a boxed int 5 and a boxed long 42, and both casts
            // succeed. A boxed int in this slot would throw InvalidCastException.
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchReportingGroup(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// An exception from EndFetchReportingGroup reaches InvokeAsync and surfaces as Error, not
        /// as a thrown exception.
        /// </summary>
        private object[] OnEndFetchReportingGroup(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchReportingGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured when FetchReportingGroupAsync was called.
        /// </summary>
        private void OnFetchReportingGroupCompleted(object state) {
            if ((this.FetchReportingGroupCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed arguments from the base class's completion data and raises the
                // event with the client as sender.
                this.FetchReportingGroupCompleted(this, new FetchReportingGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no userState. Completion handlers see a null UserState.
        /// </summary>
        public void FetchReportingGroupAsync(int companyId, long id) {
            this.FetchReportingGroupAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts the fetch without blocking. The group string arrives through
        /// FetchReportingGroupCollectionCompleted's sibling event, FetchReportingGroupCompleted.
        /// </summary>
        public void FetchReportingGroupAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchReportingGroupDelegate == null)) {
                this.onBeginFetchReportingGroupDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportingGroup);
            }
            if ((this.onEndFetchReportingGroupDelegate == null)) {
                this.onEndFetchReportingGroupDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportingGroup);
            }
            if ((this.onFetchReportingGroupCompletedDelegate == null)) {
                this.onFetchReportingGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportingGroupCompleted);
            }
            // The id is boxed here as a long because the parameter is long, which is what
            // OnBeginFetchReportingGroup's unboxing needs.
            base.InvokeAsync(this.onBeginFetchReportingGroupDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchReportingGroupDelegate, this.onFetchReportingGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of SaveReportingGroup. The ReportingGroup instance is passed straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveReportingGroup(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportingGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveReportingGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveReportingGroup(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 and the ReportingGroup from index 1 of the array built in
        /// SaveReportingGroupAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveReportingGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.ReportingGroup instance = ((Pelratia.AdvancedServices.Settings.ReportingGroup)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveReportingGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save. A fault here becomes the Error of SaveReportingGroupCompleted.
        /// </summary>
        private object[] OnEndSaveReportingGroup(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveReportingGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion step. It does nothing when SaveReportingGroupCompleted has no
        /// subscribers.
        /// </summary>
        private void OnSaveReportingGroupCompleted(object state) {
            if ((this.SaveReportingGroupCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveReportingGroupCompleted(this, new SaveReportingGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState through to the completion arguments.
        /// </summary>
        public void SaveReportingGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance) {
            this.SaveReportingGroupAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save. The result, or the failure, arrives only through
        /// SaveReportingGroupCompleted.
        /// </summary>
        public void SaveReportingGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance, object userState) {
            if ((this.onBeginSaveReportingGroupDelegate == null)) {
                this.onBeginSaveReportingGroupDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveReportingGroup);
            }
            if ((this.onEndSaveReportingGroupDelegate == null)) {
                this.onEndSaveReportingGroupDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveReportingGroup);
            }
            if ((this.onSaveReportingGroupCompletedDelegate == null)) {
                this.onSaveReportingGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportingGroupCompleted);
            }
            // The argument order here must match OnBeginSaveReportingGroup's indexes 0 and 1.
            base.InvokeAsync(this.onBeginSaveReportingGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveReportingGroupDelegate, this.onSaveReportingGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of DeleteReportingGroup, one of the operations here with no return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteReportingGroup(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportingGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteReportingGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteReportingGroup(result);
        }
        
        /// <summary>
        /// Unpacks companyId and the ReportingGroup in the same two positions as the other save and
        /// delete adapters.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteReportingGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.ReportingGroup instance = ((Pelratia.AdvancedServices.Settings.ReportingGroup)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeleteReportingGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End only to finish the operation and let any fault reach InvokeAsync, because
        /// there is no result to capture.
        /// </summary>
        private object[] OnEndDeleteReportingGroup(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeleteReportingGroup(result);
            // Returns null rather than an array, because a void operation has no results to carry.
            return null;
        }
        
        /// <summary>
        /// Posted completion step for the void delete.
        /// </summary>
        private void OnDeleteReportingGroupCompleted(object state) {
            if ((this.DeleteReportingGroupCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs, so handlers get only Error, Cancelled
                // and UserState. No Results are read, which fits the null returned by
                // OnEndDeleteReportingGroup.
                this.DeleteReportingGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteReportingGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance) {
            this.DeleteReportingGroupAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete. Success is seen as a DeleteReportingGroupCompleted event whose Error
        /// is null.
        /// </summary>
        public void DeleteReportingGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance, object userState) {
            if ((this.onBeginDeleteReportingGroupDelegate == null)) {
                this.onBeginDeleteReportingGroupDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteReportingGroup);
            }
            if ((this.onEndDeleteReportingGroupDelegate == null)) {
                this.onEndDeleteReportingGroupDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndDeleteReportingGroup);
            }
            if ((this.onDeleteReportingGroupCompletedDelegate == null)) {
                this.onDeleteReportingGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportingGroupCompleted);
            }
            // companyId is at index 0 and instance at index 1, matching
            // OnBeginDeleteReportingGroup.
            base.InvokeAsync(this.onBeginDeleteReportingGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteReportingGroupDelegate, this.onDeleteReportingGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of FetchReportingGroupCollection. Its only input is the company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchReportingGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportingGroupCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchReportingGroupCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchReportingGroupCollection(result);
        }
        
        /// <summary>
        /// The array has a single element here, so only index 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportingGroupCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchReportingGroupCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection string as Results[0]. Faults from End become the Error of the
        /// completion arguments.
        /// </summary>
        private object[] OnEndFetchReportingGroupCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchReportingGroupCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchReportingGroupCollectionCompleted on the context captured at the start of
        /// the call.
        /// </summary>
        private void OnFetchReportingGroupCollectionCompleted(object state) {
            if ((this.FetchReportingGroupCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportingGroupCollectionCompleted(this, new FetchReportingGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with userState set to null.
        /// </summary>
        public void FetchReportingGroupCollectionAsync(int companyId) {
            this.FetchReportingGroupCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the fetch for one company without blocking.
        /// </summary>
        public void FetchReportingGroupCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchReportingGroupCollectionDelegate == null)) {
                this.onBeginFetchReportingGroupCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportingGroupCollection);
            }
            if ((this.onEndFetchReportingGroupCollectionDelegate == null)) {
                this.onEndFetchReportingGroupCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportingGroupCollection);
            }
            if ((this.onFetchReportingGroupCollectionCompletedDelegate == null)) {
                this.onFetchReportingGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportingGroupCollectionCompleted);
            }
            // A one-element array, matching the single read in
            // OnBeginFetchReportingGroupCollection.
            base.InvokeAsync(this.onBeginFetchReportingGroupCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchReportingGroupCollectionDelegate, this.onFetchReportingGroupCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of FetchReportingGroupCollectionByType. It narrows the collection fetch by a
        /// ReportingGroupType value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchReportingGroupCollectionByType(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportingGroupCollectionByType(companyId, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchReportingGroupCollectionByType(System.IAsyncResult result) {
            return base.Channel.EndFetchReportingGroupCollectionByType(result);
        }
        
        /// <summary>
        /// Reads companyId and the ReportingGroupType from the two slots filled by
        /// FetchReportingGroupCollectionByTypeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportingGroupCollectionByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast succeeds because the async method stores a value of exactly this parameter
            // type at index 1.
            Pelratia.AdvancedServices.Settings.ReportingGroupType type = ((Pelratia.AdvancedServices.Settings.ReportingGroupType)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchReportingGroupCollectionByType(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the filtered fetch and puts its string at Results[0].
        /// </summary>
        private object[] OnEndFetchReportingGroupCollectionByType(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchReportingGroupCollectionByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skipped when no one subscribes to FetchReportingGroupCollectionByTypeCompleted, so the
        /// result and any error are lost.
        /// </summary>
        private void OnFetchReportingGroupCollectionByTypeCompleted(object state) {
            if ((this.FetchReportingGroupCollectionByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportingGroupCollectionByTypeCompleted(this, new FetchReportingGroupCollectionByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void FetchReportingGroupCollectionByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type) {
            this.FetchReportingGroupCollectionByTypeAsync(companyId, type, null);
        }
        
        /// <summary>
        /// Starts the filtered fetch. The result arrives through
        /// FetchReportingGroupCollectionByTypeCompleted.
        /// </summary>
        public void FetchReportingGroupCollectionByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type, object userState) {
            if ((this.onBeginFetchReportingGroupCollectionByTypeDelegate == null)) {
                this.onBeginFetchReportingGroupCollectionByTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportingGroupCollectionByType);
            }
            if ((this.onEndFetchReportingGroupCollectionByTypeDelegate == null)) {
                this.onEndFetchReportingGroupCollectionByTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportingGroupCollectionByType);
            }
            if ((this.onFetchReportingGroupCollectionByTypeCompletedDelegate == null)) {
                this.onFetchReportingGroupCollectionByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportingGroupCollectionByTypeCompleted);
            }
            // companyId goes at index 0 and type at index 1, the order
            // OnBeginFetchReportingGroupCollectionByType expects.
            base.InvokeAsync(this.onBeginFetchReportingGroupCollectionByTypeDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchReportingGroupCollectionByTypeDelegate, this.onFetchReportingGroupCollectionByTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of FetchPDALogons. It sends the company id and a DriverDefectParameters
        /// object to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchPDALogons(int companyId, Pelratia.AdvancedServices.PDAInspections.DriverDefectParameters driverDefectParameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDALogons(companyId, driverDefectParameters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchPDALogons(System.IAsyncResult result) {
            return base.Channel.EndFetchPDALogons(result);
        }
        
        /// <summary>
        /// Unpacks the int and the DriverDefectParameters that FetchPDALogonsAsync stored.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDALogons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference cast, so a null parameters object passes through to the channel as null.
            Pelratia.AdvancedServices.PDAInspections.DriverDefectParameters driverDefectParameters = ((Pelratia.AdvancedServices.PDAInspections.DriverDefectParameters)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchPDALogons(companyId, driverDefectParameters, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the logon fetch. A fault becomes the Error of FetchPDALogonsCompleted.
        /// </summary>
        private object[] OnEndFetchPDALogons(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchPDALogons(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion step for FetchPDALogons, run on the context captured when the call
        /// started.
        /// </summary>
        private void OnFetchPDALogonsCompleted(object state) {
            if ((this.FetchPDALogonsCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDALogonsCompleted(this, new FetchPDALogonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchPDALogonsAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.DriverDefectParameters driverDefectParameters) {
            this.FetchPDALogonsAsync(companyId, driverDefectParameters, null);
        }
        
        /// <summary>
        /// Starts the logon fetch without blocking. The string result arrives through
        /// FetchPDALogonsCompleted.
        /// </summary>
        public void FetchPDALogonsAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.DriverDefectParameters driverDefectParameters, object userState) {
            if ((this.onBeginFetchPDALogonsDelegate == null)) {
                this.onBeginFetchPDALogonsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDALogons);
            }
            if ((this.onEndFetchPDALogonsDelegate == null)) {
                this.onEndFetchPDALogonsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDALogons);
            }
            if ((this.onFetchPDALogonsCompletedDelegate == null)) {
                this.onFetchPDALogonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDALogonsCompleted);
            }
            // companyId is at index 0 and driverDefectParameters at index 1, matching
            // OnBeginFetchPDALogons.
            base.InvokeAsync(this.onBeginFetchPDALogonsDelegate, new object[] {
                        companyId,
                        driverDefectParameters}, this.onEndFetchPDALogonsDelegate, this.onFetchPDALogonsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of FetchPDAInspection. The inspection is identified by the string passed as
        /// gUID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchPDAInspection(int companyId, string gUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspection(companyId, gUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchPDAInspection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspection(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 and the gUID string from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAInspection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Casting a null reference to string succeeds, so a null gUID is forwarded to the
            // channel as null.
            string gUID = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchPDAInspection(companyId, gUID, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the inspection fetch. Faults are recorded by InvokeAsync as the Error.
        /// </summary>
        private object[] OnEndFetchPDAInspection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchPDAInspection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPDAInspectionCompleted on the captured context, and only when there are
        /// subscribers.
        /// </summary>
        private void OnFetchPDAInspectionCompleted(object state) {
            if ((this.FetchPDAInspectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionCompleted(this, new FetchPDAInspectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the three-argument overload.
        /// </summary>
        public void FetchPDAInspectionAsync(int companyId, string gUID) {
            this.FetchPDAInspectionAsync(companyId, gUID, null);
        }
        
        /// <summary>
        /// Starts the inspection fetch. The result is available only in
        /// FetchPDAInspectionCompleted.
        /// </summary>
        public void FetchPDAInspectionAsync(int companyId, string gUID, object userState) {
            if ((this.onBeginFetchPDAInspectionDelegate == null)) {
                this.onBeginFetchPDAInspectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspection);
            }
            if ((this.onEndFetchPDAInspectionDelegate == null)) {
                this.onEndFetchPDAInspectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAInspection);
            }
            if ((this.onFetchPDAInspectionCompletedDelegate == null)) {
                this.onFetchPDAInspectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionCompleted);
            }
            // The gUID string is placed at index 1, where OnBeginFetchPDAInspection reads it.
            base.InvokeAsync(this.onBeginFetchPDAInspectionDelegate, new object[] {
                        companyId,
                        gUID}, this.onEndFetchPDAInspectionDelegate, this.onFetchPDAInspectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of SavePDAInspection. The inspection is sent as the compressedInspection
        /// string, and the channel receives it unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSavePDAInspection(int companyId, string compressedInspection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAInspection(companyId, compressedInspection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSavePDAInspection(System.IAsyncResult result) {
            base.Channel.EndSavePDAInspection(result);
        }
        
        /// <summary>
        /// Unpacks the company id and the inspection string from slots 0 and 1 of the input array.
        /// </summary>
        private System.IAsyncResult OnBeginSavePDAInspection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string compressedInspection = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSavePDAInspection(companyId, compressedInspection, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the void save. An exception from End propagates to the InvokeAsync machinery.
        /// </summary>
        private object[] OnEndSavePDAInspection(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSavePDAInspection(result);
            // Returns null because the operation has no result, the same as
            // OnEndDeleteReportingGroup.
            return null;
        }
    }
}
