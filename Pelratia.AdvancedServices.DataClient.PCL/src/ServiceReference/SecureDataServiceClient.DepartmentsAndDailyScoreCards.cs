/*
 * Wraps remote data operations for drivers, departments and score cards in the event-based
 * asynchronous pattern on top of a WCF ClientBase channel. Each operation follows the same chain.
 * A public XxxAsync method builds three cached delegates and passes them, with the arguments boxed
 * into an array, to ClientBase.InvokeAsync. OnBeginXxx unpacks that array by position and calls
 * the explicit ISecureDataService.BeginXxx, which forwards to the channel. OnEndXxx calls EndXxx
 * and packs the returned string into a results array, and OnXxxCompleted raises the matching
 * Completed event with typed args. The per-operation delegate fields are the only state shared
 * between calls, and each packed array's order must match the indices its OnBegin method reads
 * back.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Starts the driver card check without blocking. companyId and instance are boxed into an
        /// array in that order, and the begin delegate receives them in that order. userState comes
        /// back untouched in the completion args, so a caller can tell overlapping requests apart.
        /// </summary>
        public void DriverCardIdValidAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, object userState) {
            // Each of the three delegates is built on the first call and reused by later calls on
            // this client, so repeated requests do not rebuild them.
            if ((this.onBeginDriverCardIdValidDelegate == null)) {
                this.onBeginDriverCardIdValidDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDriverCardIdValid);
            }
            if ((this.onEndDriverCardIdValidDelegate == null)) {
                this.onEndDriverCardIdValidDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDriverCardIdValid);
            }
            if ((this.onDriverCardIdValidCompletedDelegate == null)) {
                // The completion callback is a SendOrPostCallback because ClientBase posts it
                // through the synchronization context captured when InvokeAsync is called.
                // Handlers therefore run on the caller's context, such as a UI thread, when one
                // exists.
                this.onDriverCardIdValidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDriverCardIdValidCompleted);
            }
            // InvokeAsync runs the begin delegate, and when the channel finishes it calls the end
            // delegate to get a results array. An exception thrown at that point is caught and
            // reported through Error in the completion args rather than thrown to this caller.
            base.InvokeAsync(this.onBeginDriverCardIdValidDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDriverCardIdValidDelegate, this.onDriverCardIdValidCompletedDelegate, userState);
        }

        /// <summary>
        /// This Begin half of the async pair is hidden from IntelliSense and reachable only through
        /// an ISecureDataService reference. It forwards straight to the channel proxy, and callback
        /// and asyncState go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDriverCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverCollection(companyId, userId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriverCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverCollection(result);
        }

        /// <summary>
        /// Adapts InvokeAsync's untyped array to the typed Begin method. Index 0 holds companyId
        /// and index 1 holds userId, matching the array built in FetchDriverCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing casts need the exact boxed type. For a call FetchDriverCollectionAsync(3,
            // 1001L), this gives companyId 3 and userId 1001. Reordering the array would put a
            // boxed long at index 0, and the int cast would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            // The cast to the interface is needed because BeginFetchDriverCollection is
            // implemented explicitly and cannot be called by its plain name on the class.
            return ((ISecureDataService)(this)).BeginFetchDriverCollection(companyId, userId, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync calls this once the channel signals completion. The string returned by
        /// EndFetchDriverCollection becomes element 0 of the results array, which later reaches
        /// handlers as e.Results.
        /// </summary>
        private object[] OnEndFetchDriverCollection(System.IAsyncResult result) {
            string vehicleDataXML = ((ISecureDataService)(this)).EndFetchDriverCollection(result);
            return new object[] {
                    vehicleDataXML};
        }

        /// <summary>
        /// Runs on the context captured by InvokeAsync, with the completed args as state. When no
        /// handler is subscribed, the result and any error are dropped without notice.
        /// </summary>
        private void OnFetchDriverCollectionCompleted(object state) {
            if ((this.FetchDriverCollectionCompleted != null)) {
                // The cast holds because ClientBase passes its own InvokeAsyncCompletedEventArgs
                // as the state object of this callback.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a handler
                // should check Error before reading the result from the typed args.
                this.FetchDriverCollectionCompleted(this, new FetchDriverCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null userState, so handlers see null in UserState and cannot tell
        /// concurrent calls apart by it.
        /// </summary>
        public void FetchDriverCollectionAsync(int companyId, long userId) {
            this.FetchDriverCollectionAsync(companyId, userId, null);
        }

        /// <summary>
        /// The delegate fields belong to this one operation, so the driver collection calls never
        /// share a completion handler with the other operations.
        /// </summary>
        public void FetchDriverCollectionAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchDriverCollectionDelegate == null)) {
                this.onBeginFetchDriverCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriverCollection);
            }
            if ((this.onEndFetchDriverCollectionDelegate == null)) {
                this.onEndFetchDriverCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriverCollection);
            }
            if ((this.onFetchDriverCollectionCompletedDelegate == null)) {
                this.onFetchDriverCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverCollectionCompleted);
            }
            // The order companyId then userId is the contract with OnBeginFetchDriverCollection,
            // which reads indices 0 and 1.
            base.InvokeAsync(this.onBeginFetchDriverCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchDriverCollectionDelegate, this.onFetchDriverCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards like the restricted variant, but companyId is the only argument besides
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDriverCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriverCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverCollectionWithoutRestrictedAccess(result);
        }

        /// <summary>
        /// Reads only index 0, because FetchDriverCollectionWithoutRestrictedAccessAsync packs a
        /// one-element array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDriverCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        /// <summary>
        /// Has the same result shape as the restricted fetch: one string in a one-element array.
        /// </summary>
        private object[] OnEndFetchDriverCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            string vehicleDataXML = ((ISecureDataService)(this)).EndFetchDriverCollectionWithoutRestrictedAccess(result);
            return new object[] {
                    vehicleDataXML};
        }

        /// <summary>
        /// Raises its own Completed event, separate from FetchDriverCollectionCompleted, so a
        /// handler subscribed to one variant never sees results of the other.
        /// </summary>
        private void OnFetchDriverCollectionWithoutRestrictedAccessCompleted(object state) {
            if ((this.FetchDriverCollectionWithoutRestrictedAccessCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverCollectionWithoutRestrictedAccessCompleted(this, new FetchDriverCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchDriverCollectionWithoutRestrictedAccessAsync(int companyId) {
            this.FetchDriverCollectionWithoutRestrictedAccessAsync(companyId, null);
        }

        /// <summary>
        /// Lazily creates its three delegates like the other operations, then starts the call with
        /// the caller's userState.
        /// </summary>
        public void FetchDriverCollectionWithoutRestrictedAccessAsync(int companyId, object userState) {
            if ((this.onBeginFetchDriverCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchDriverCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriverCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchDriverCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchDriverCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriverCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchDriverCollectionWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchDriverCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverCollectionWithoutRestrictedAccessCompleted);
            }
            // Only companyId is boxed. With companyId 12,
            // OnBeginFetchDriverCollectionWithoutRestrictedAccess reads inValues[0] back as 12.
            base.InvokeAsync(this.onBeginFetchDriverCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchDriverCollectionWithoutRestrictedAccessDelegate, this.onFetchDriverCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }

        /// <summary>
        /// Id is a long while companyId is an int; both are forwarded to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDepartment(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDepartment(companyId, Id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDepartment(System.IAsyncResult result) {
            return base.Channel.EndFetchDepartment(result);
        }

        /// <summary>
        /// Index 0 is companyId and index 1 is Id. For FetchDepartmentAsync(5, 77L), this gives
        /// companyId 5 and Id 77.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long Id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDepartment(companyId, Id, callback, asyncState);
        }

        /// <summary>
        /// The department's reply string becomes the single element of the results array.
        /// </summary>
        private object[] OnEndFetchDepartment(System.IAsyncResult result) {
            string departmentDataXML = ((ISecureDataService)(this)).EndFetchDepartment(result);
            return new object[] {
                    departmentDataXML};
        }

        /// <summary>
        /// Drops the result when FetchDepartmentCompleted has no subscribers. Otherwise it wraps
        /// the shared completed args in FetchDepartmentCompletedEventArgs.
        /// </summary>
        private void OnFetchDepartmentCompleted(object state) {
            if ((this.FetchDepartmentCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDepartmentCompleted(this, new FetchDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchDepartmentAsync(int companyId, long Id) {
            this.FetchDepartmentAsync(companyId, Id, null);
        }

        /// <summary>
        /// Reuses the cached department delegates after the first call on this client.
        /// </summary>
        public void FetchDepartmentAsync(int companyId, long Id, object userState) {
            if ((this.onBeginFetchDepartmentDelegate == null)) {
                this.onBeginFetchDepartmentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDepartment);
            }
            if ((this.onEndFetchDepartmentDelegate == null)) {
                this.onEndFetchDepartmentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDepartment);
            }
            if ((this.onFetchDepartmentCompletedDelegate == null)) {
                this.onFetchDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDepartmentCompleted);
            }
            // companyId and Id must stay in this order, matching the two casts in
            // OnBeginFetchDepartment.
            base.InvokeAsync(this.onBeginFetchDepartmentDelegate, new object[] {
                        companyId,
                        Id}, this.onEndFetchDepartmentDelegate, this.onFetchDepartmentCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a Department object to the service for saving; the outcome comes back as a string
        /// from EndSaveDepartment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveDepartment(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDepartment(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveDepartment(System.IAsyncResult result) {
            return base.Channel.EndSaveDepartment(result);
        }

        private System.IAsyncResult OnBeginSaveDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference cast also succeeds on null, so a null department reaches the channel as
            // given instead of failing here.
            Pelratia.AdvancedServices.Vehicles.Department instance = ((Pelratia.AdvancedServices.Vehicles.Department)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveDepartment(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The reply is returned as the single result element, so SaveDepartmentCompletedEventArgs
        /// receives a one-element array.
        /// </summary>
        private object[] OnEndSaveDepartment(System.IAsyncResult result) {
            string saveResult = ((ISecureDataService)(this)).EndSaveDepartment(result);
            return new object[] {
                    saveResult};
        }

        /// <summary>
        /// Delivers the save outcome only when SaveDepartmentCompleted has a handler; otherwise the
        /// reply and any error are lost.
        /// </summary>
        private void OnSaveDepartmentCompleted(object state) {
            if ((this.SaveDepartmentCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDepartmentCompleted(this, new SaveDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Saves with a null userState.
        /// </summary>
        public void SaveDepartmentAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance) {
            this.SaveDepartmentAsync(companyId, instance, null);
        }

        /// <summary>
        /// Same lazy delegate setup. The instance reference is placed in the argument array next to
        /// companyId.
        /// </summary>
        public void SaveDepartmentAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance, object userState) {
            if ((this.onBeginSaveDepartmentDelegate == null)) {
                this.onBeginSaveDepartmentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDepartment);
            }
            if ((this.onEndSaveDepartmentDelegate == null)) {
                this.onEndSaveDepartmentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveDepartment);
            }
            if ((this.onSaveDepartmentCompletedDelegate == null)) {
                this.onSaveDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDepartmentCompleted);
            }
            // Index 0 is companyId and index 1 is the department, matching OnBeginSaveDepartment's
            // casts.
            base.InvokeAsync(this.onBeginSaveDepartmentDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDepartmentDelegate, this.onSaveDepartmentCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the other operations shown, delete returns no value, because EndDeleteDepartment
        /// is void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteDepartment(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDepartment(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteDepartment(System.IAsyncResult result) {
            base.Channel.EndDeleteDepartment(result);
        }

        private System.IAsyncResult OnBeginDeleteDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Passes the department through exactly as supplied to DeleteDepartmentAsync,
            // including null.
            Pelratia.AdvancedServices.Vehicles.Department instance = ((Pelratia.AdvancedServices.Vehicles.Department)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteDepartment(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Returns null instead of an array because there is no value to report, so the completed
        /// args carry no results.
        /// </summary>
        private object[] OnEndDeleteDepartment(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteDepartment(result);
            return null;
        }

        /// <summary>
        /// A handler still learns whether the delete failed or was cancelled, through Error and
        /// Cancelled.
        /// </summary>
        private void OnDeleteDepartmentCompleted(object state) {
            if ((this.DeleteDepartmentCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs, which carries only Error, Cancelled and
                // UserState, because a delete has no result to expose.
                this.DeleteDepartmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Deletes with a null userState.
        /// </summary>
        public void DeleteDepartmentAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance) {
            this.DeleteDepartmentAsync(companyId, instance, null);
        }

        /// <summary>
        /// Creates the three delete delegates on first use and reuses them afterwards.
        /// </summary>
        public void DeleteDepartmentAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance, object userState) {
            if ((this.onBeginDeleteDepartmentDelegate == null)) {
                this.onBeginDeleteDepartmentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteDepartment);
            }
            if ((this.onEndDeleteDepartmentDelegate == null)) {
                this.onEndDeleteDepartmentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteDepartment);
            }
            if ((this.onDeleteDepartmentCompletedDelegate == null)) {
                this.onDeleteDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDepartmentCompleted);
            }
            // The array order companyId then instance must match OnBeginDeleteDepartment.
            base.InvokeAsync(this.onBeginDeleteDepartmentDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDepartmentDelegate, this.onDeleteDepartmentCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests the department collection for one company; only companyId travels to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDepartmentCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDepartmentCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDepartmentCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDepartmentCollection(result);
        }

        /// <summary>
        /// Reads the single packed value from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDepartmentCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDepartmentCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// The collection reply string is placed as element 0 of the results.
        /// </summary>
        private object[] OnEndFetchDepartmentCollection(System.IAsyncResult result) {
            string vehicleDataXML = ((ISecureDataService)(this)).EndFetchDepartmentCollection(result);
            return new object[] {
                    vehicleDataXML};
        }

        /// <summary>
        /// Raises FetchDepartmentCollectionCompleted only when it has subscribers.
        /// </summary>
        private void OnFetchDepartmentCollectionCompleted(object state) {
            if ((this.FetchDepartmentCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDepartmentCollectionCompleted(this, new FetchDepartmentCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void FetchDepartmentCollectionAsync(int companyId) {
            this.FetchDepartmentCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Same cached-delegate pattern, keyed to the department collection operation.
        /// </summary>
        public void FetchDepartmentCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDepartmentCollectionDelegate == null)) {
                this.onBeginFetchDepartmentCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDepartmentCollection);
            }
            if ((this.onEndFetchDepartmentCollectionDelegate == null)) {
                this.onEndFetchDepartmentCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDepartmentCollection);
            }
            if ((this.onFetchDepartmentCollectionCompletedDelegate == null)) {
                this.onFetchDepartmentCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDepartmentCollectionCompleted);
            }
            // A one-element array, matching the single read in OnBeginFetchDepartmentCollection.
            base.InvokeAsync(this.onBeginFetchDepartmentCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDepartmentCollectionDelegate, this.onFetchDepartmentCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes unit ids as an ObservableCollection&lt;long&gt; and one DateTime alongside company
        /// and user ids. Here userId is an int, whereas FetchDriverCollection takes a long.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDailyScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyScoreCardCollection(companyId, userId, unitIds, datePeriod, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDailyScoreCardCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyScoreCardCollection(result);
        }

        /// <summary>
        /// Reads four positions: 0 companyId, 1 userId, 2 unitIds, 3 datePeriod. The DateTime
        /// unboxing needs a boxed DateTime, which the typed parameter of
        /// FetchDailyScoreCardCollectionAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailyScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // unitIds is passed to the channel as given, so an empty or null collection is not
            // rejected here.
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            System.DateTime datePeriod = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchDailyScoreCardCollection(companyId, userId, unitIds, datePeriod, callback, asyncState);
        }

        private object[] OnEndFetchDailyScoreCardCollection(System.IAsyncResult result) {
            // The score card collection reply string becomes the only element of the results
            // array.
            string scoreCardUnitCollectionXML = ((ISecureDataService)(this)).EndFetchDailyScoreCardCollection(result);
            return new object[] {
                    scoreCardUnitCollectionXML};
        }

        /// <summary>
        /// Wraps the shared completed args in the typed daily score card args when a handler is
        /// attached.
        /// </summary>
        private void OnFetchDailyScoreCardCollectionCompleted(object state) {
            if ((this.FetchDailyScoreCardCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyScoreCardCollectionCompleted(this, new FetchDailyScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchDailyScoreCardCollectionAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod) {
            this.FetchDailyScoreCardCollectionAsync(companyId, userId, unitIds, datePeriod, null);
        }

        /// <summary>
        /// Reuses the daily score card delegates after the first request on this client.
        /// </summary>
        public void FetchDailyScoreCardCollectionAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod, object userState) {
            if ((this.onBeginFetchDailyScoreCardCollectionDelegate == null)) {
                this.onBeginFetchDailyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDailyScoreCardCollection);
            }
            if ((this.onEndFetchDailyScoreCardCollectionDelegate == null)) {
                this.onEndFetchDailyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDailyScoreCardCollection);
            }
            if ((this.onFetchDailyScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchDailyScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyScoreCardCollectionCompleted);
            }
            // For companyId 2, userId 9, unitIds {100, 101} and a date d, the array is {2, 9,
            // unitIds, d}, in the order OnBeginFetchDailyScoreCardCollection reads it.
            base.InvokeAsync(this.onBeginFetchDailyScoreCardCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitIds,
                        datePeriod}, this.onEndFetchDailyScoreCardCollectionDelegate, this.onFetchDailyScoreCardCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The range variant takes fromDate and toDate. Nothing here checks that fromDate is not
        /// after toDate, so that is left to the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDailyRangeScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyRangeScoreCardCollection(companyId, userId, unitIds, fromDate, toDate, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDailyRangeScoreCardCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyRangeScoreCardCollection(result);
        }

        /// <summary>
        /// Reads five positions, with fromDate at index 3 and toDate at index 4. Swapping them in
        /// the Async method's array would not throw, since both are DateTime, but it would silently
        /// reverse the range sent.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailyRangeScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchDailyRangeScoreCardCollection(companyId, userId, unitIds, fromDate, toDate, callback, asyncState);
        }

        private object[] OnEndFetchDailyRangeScoreCardCollection(System.IAsyncResult result) {
            // The range reply is returned as a one-element results array.
            string scoreCardUnitCollectionXML = ((ISecureDataService)(this)).EndFetchDailyRangeScoreCardCollection(result);
            return new object[] {
                    scoreCardUnitCollectionXML};
        }

        /// <summary>
        /// Raises FetchDailyRangeScoreCardCollectionCompleted with typed args, or does nothing when
        /// it has no handler.
        /// </summary>
        private void OnFetchDailyRangeScoreCardCollectionCompleted(object state) {
            if ((this.FetchDailyRangeScoreCardCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyRangeScoreCardCollectionCompleted(this, new FetchDailyRangeScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState along with the five arguments.
        /// </summary>
        public void FetchDailyRangeScoreCardCollectionAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDailyRangeScoreCardCollectionAsync(companyId, userId, unitIds, fromDate, toDate, null);
        }

        /// <summary>
        /// Creates the range delegates once per client and reuses them.
        /// </summary>
        public void FetchDailyRangeScoreCardCollectionAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDailyRangeScoreCardCollectionDelegate == null)) {
                this.onBeginFetchDailyRangeScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDailyRangeScoreCardCollection);
            }
            if ((this.onEndFetchDailyRangeScoreCardCollectionDelegate == null)) {
                this.onEndFetchDailyRangeScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDailyRangeScoreCardCollection);
            }
            if ((this.onFetchDailyRangeScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchDailyRangeScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyRangeScoreCardCollectionCompleted);
            }
            // fromDate must precede toDate in this array to match the index reads in
            // OnBeginFetchDailyRangeScoreCardCollection.
            base.InvokeAsync(this.onBeginFetchDailyRangeScoreCardCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitIds,
                        fromDate,
                        toDate}, this.onEndFetchDailyRangeScoreCardCollectionDelegate, this.onFetchDailyRangeScoreCardCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches a single score card for one long unitId relative to lastDatePeriod, instead of a
        /// collection of unit ids.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPreviousDailyScoreCard(int companyId, int userId, long unitId, System.DateTime lastDatePeriod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPreviousDailyScoreCard(companyId, userId, unitId, lastDatePeriod, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPreviousDailyScoreCard(System.IAsyncResult result) {
            return base.Channel.EndFetchPreviousDailyScoreCard(result);
        }

        /// <summary>
        /// Index 2 must hold a boxed long. Because unitId is typed long in
        /// FetchPreviousDailyScoreCardAsync, a value of 55 arrives as 55L and unboxes here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPreviousDailyScoreCard(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime lastDatePeriod = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchPreviousDailyScoreCard(companyId, userId, unitId, lastDatePeriod, callback, asyncState);
        }

        private object[] OnEndFetchPreviousDailyScoreCard(System.IAsyncResult result) {
            // The single score card string is returned as element 0 of the results.
            string scoreCardXML = ((ISecureDataService)(this)).EndFetchPreviousDailyScoreCard(result);
            return new object[] {
                    scoreCardXML};
        }

        /// <summary>
        /// Raises FetchPreviousDailyScoreCardCompleted when it has a handler; otherwise the reply
        /// is dropped.
        /// </summary>
        private void OnFetchPreviousDailyScoreCardCompleted(object state) {
            if ((this.FetchPreviousDailyScoreCardCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPreviousDailyScoreCardCompleted(this, new FetchPreviousDailyScoreCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void FetchPreviousDailyScoreCardAsync(int companyId, int userId, long unitId, System.DateTime lastDatePeriod) {
            this.FetchPreviousDailyScoreCardAsync(companyId, userId, unitId, lastDatePeriod, null);
        }

        /// <summary>
        /// Same lazy creation of the begin, end and completion delegates.
        /// </summary>
        public void FetchPreviousDailyScoreCardAsync(int companyId, int userId, long unitId, System.DateTime lastDatePeriod, object userState) {
            if ((this.onBeginFetchPreviousDailyScoreCardDelegate == null)) {
                this.onBeginFetchPreviousDailyScoreCardDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPreviousDailyScoreCard);
            }
            if ((this.onEndFetchPreviousDailyScoreCardDelegate == null)) {
                this.onEndFetchPreviousDailyScoreCardDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPreviousDailyScoreCard);
            }
            if ((this.onFetchPreviousDailyScoreCardCompletedDelegate == null)) {
                this.onFetchPreviousDailyScoreCardCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPreviousDailyScoreCardCompleted);
            }
            // The order companyId, userId, unitId, lastDatePeriod matches the four casts in
            // OnBeginFetchPreviousDailyScoreCard.
            base.InvokeAsync(this.onBeginFetchPreviousDailyScoreCardDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        lastDatePeriod}, this.onEndFetchPreviousDailyScoreCardDelegate, this.onFetchPreviousDailyScoreCardCompletedDelegate, userState);
        }

        /// <summary>
        /// The weekly variant takes an int weekNumber in place of dates, along with the unit id
        /// collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchWeeklyScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, int weekNumber, System.AsyncCallback callback, object asyncState) {
            // Forwards all arguments, including callback and asyncState, to the channel unchanged.
            return base.Channel.BeginFetchWeeklyScoreCardCollection(companyId, userId, unitIds, weekNumber, callback, asyncState);
        }
    }
}
