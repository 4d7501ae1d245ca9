namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService {
        /// <summary>
        /// Starts the turn-around-time fetch without blocking. The result arrives only through the
        /// matching Completed event, and userState comes back unchanged in that event's arguments
        /// so the caller can tell overlapping requests apart.
        /// </summary>
        public void FetchTurnAroundTimeCollectionAsync(System.DateTime fromDate, System.DateTime toDate, object userState) {
            // The three delegates are created on the first call and then reused by every later
            // call on this client instance. Two threads racing here would each create an
            // equivalent delegate.
            if ((this.onBeginFetchTurnAroundTimeCollectionDelegate == null)) {
                this.onBeginFetchTurnAroundTimeCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchTurnAroundTimeCollection);
            }
            if ((this.onEndFetchTurnAroundTimeCollectionDelegate == null)) {
                this.onEndFetchTurnAroundTimeCollectionDelegate = new EndOperationDelegate(this.OnEndFetchTurnAroundTimeCollection);
            }
            if ((this.onFetchTurnAroundTimeCollectionCompletedDelegate == null)) {
                this.onFetchTurnAroundTimeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTurnAroundTimeCollectionCompleted);
            }
            // fromDate and toDate go into this array in the order the begin handler reads them
            // back by index. Reordering one side without the other would swap the dates.
            base.InvokeAsync(this.onBeginFetchTurnAroundTimeCollectionDelegate, new object[] {
                        fromDate,
                        toDate}, this.onEndFetchTurnAroundTimeCollectionDelegate, this.onFetchTurnAroundTimeCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Marked Advanced so editors hide it. Callers are expected to use the event-based Async
        /// methods, and this member only satisfies the IDataService contract by forwarding to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchDriverRevenueDistanceCollection(System.DateTime fromDate, System.DateTime toDate, int sourceType, string selectedSourceItems, string depot, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState pass through untouched, so the framework can pair this
            // Begin with the End call below.
            return base.Channel.BeginFetchDriverRevenueDistanceCollection(fromDate, toDate, sourceType, selectedSourceItems, depot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchDriverRevenueDistanceCollection(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. A fault or
            // communication error from the service surfaces here as an exception.
            return base.Channel.EndFetchDriverRevenueDistanceCollection(result);
        }
        
        /// <summary>
        /// Unpacks the array built in FetchDriverRevenueDistanceCollectionAsync. The indices are
        /// positional: 0 fromDate, 1 toDate, 2 sourceType, 3 selectedSourceItems, 4 depot.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverRevenueDistanceCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            // The value was boxed as an int, so the unboxing cast must name int exactly. A long or
            // short placed in the array would throw InvalidCastException here rather than convert.
            int sourceType = ((int)(inValues[2]));
            // A null in the array casts to a null string without error, so null
            // selectedSourceItems or depot reach the service unchanged.
            string selectedSourceItems = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            // Goes through the interface cast because Begin is an explicit implementation and
            // cannot be called by name on this.
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchDriverRevenueDistanceCollection(fromDate, toDate, sourceType, selectedSourceItems, depot, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverRevenueDistanceCollection(System.IAsyncResult result) {
            // The service returns its collection as one string, and this class does not parse it.
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchDriverRevenueDistanceCollection(result);
            // Wrapped in a one-element array because InvokeAsync expects the end delegate to
            // return its results as object[]. This array reaches the completed handler as
            // e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that ClientBase posts through the AsyncOperation it
        /// created in InvokeAsync. With a UI synchronization context, the event is therefore raised
        /// on the thread that started the call.
        /// </summary>
        private void OnFetchDriverRevenueDistanceCollectionCompleted(object state) {
            // With no subscriber, both the result and any error are dropped without notice.
            if ((this.FetchDriverRevenueDistanceCollectionCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by ClientBase. When the End
                // call threw, Error is set and Results should not be read.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancelled flag and userState into the operation-specific
                // args type, so subscribers get a typed view of the same outcome.
                this.FetchDriverRevenueDistanceCollectionCompleted(this, new FetchDriverRevenueDistanceCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState. Overlapping calls made through it cannot be told
        /// apart in the Completed handler.
        /// </summary>
        public void FetchDriverRevenueDistanceCollectionAsync(System.DateTime fromDate, System.DateTime toDate, int sourceType, string selectedSourceItems, string depot) {
            this.FetchDriverRevenueDistanceCollectionAsync(fromDate, toDate, sourceType, selectedSourceItems, depot, null);
        }
        
        /// <summary>
        /// Returns immediately. Failures are reported only through
        /// FetchDriverRevenueDistanceCollectionCompleted, never thrown from this method.
        /// </summary>
        public void FetchDriverRevenueDistanceCollectionAsync(System.DateTime fromDate, System.DateTime toDate, int sourceType, string selectedSourceItems, string depot, object userState) {
            if ((this.onBeginFetchDriverRevenueDistanceCollectionDelegate == null)) {
                this.onBeginFetchDriverRevenueDistanceCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverRevenueDistanceCollection);
            }
            if ((this.onEndFetchDriverRevenueDistanceCollectionDelegate == null)) {
                this.onEndFetchDriverRevenueDistanceCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDriverRevenueDistanceCollection);
            }
            if ((this.onFetchDriverRevenueDistanceCollectionCompletedDelegate == null)) {
                this.onFetchDriverRevenueDistanceCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverRevenueDistanceCollectionCompleted);
            }
            // The array order must match the indices read in
            // OnBeginFetchDriverRevenueDistanceCollection, and sourceType is boxed here as an int.
            base.InvokeAsync(this.onBeginFetchDriverRevenueDistanceCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        sourceType,
                        selectedSourceItems,
                        depot}, this.onEndFetchDriverRevenueDistanceCollectionDelegate, this.onFetchDriverRevenueDistanceCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchLoadsThroughLocationCollection(System.DateTime fromDate, System.DateTime toDate, string activityBasedPlanningStartAddress, string depot, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel unchanged. activityBasedPlanningStartAddress and depot are
            // sent as given, including null.
            return base.Channel.BeginFetchLoadsThroughLocationCollection(fromDate, toDate, activityBasedPlanningStartAddress, depot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchLoadsThroughLocationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLoadsThroughLocationCollection(result);
        }
        
        /// <summary>
        /// Indices 0 fromDate, 1 toDate, 2 activityBasedPlanningStartAddress, 3 depot. They must
        /// stay in step with the array built in FetchLoadsThroughLocationCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLoadsThroughLocationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string activityBasedPlanningStartAddress = ((string)(inValues[2]));
            string depot = ((string)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchLoadsThroughLocationCollection(fromDate, toDate, activityBasedPlanningStartAddress, depot, callback, asyncState);
        }
        
        private object[] OnEndFetchLoadsThroughLocationCollection(System.IAsyncResult result) {
            // The single string result goes back as a one-element array, the same shape as every
            // other operation in this class.
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchLoadsThroughLocationCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLoadsThroughLocationCollectionCompleted(object state) {
            // No subscriber means the outcome of this call is discarded.
            if ((this.FetchLoadsThroughLocationCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoadsThroughLocationCollectionCompleted(this, new FetchLoadsThroughLocationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState, so concurrent calls through this overload share the same marker in the
        /// event.
        /// </summary>
        public void FetchLoadsThroughLocationCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string activityBasedPlanningStartAddress, string depot) {
            this.FetchLoadsThroughLocationCollectionAsync(fromDate, toDate, activityBasedPlanningStartAddress, depot, null);
        }
        
        /// <summary>
        /// Both string arguments sit after the two dates, so the array below must list them in that
        /// order.
        /// </summary>
        public void FetchLoadsThroughLocationCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string activityBasedPlanningStartAddress, string depot, object userState) {
            if ((this.onBeginFetchLoadsThroughLocationCollectionDelegate == null)) {
                this.onBeginFetchLoadsThroughLocationCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchLoadsThroughLocationCollection);
            }
            if ((this.onEndFetchLoadsThroughLocationCollectionDelegate == null)) {
                this.onEndFetchLoadsThroughLocationCollectionDelegate = new EndOperationDelegate(this.OnEndFetchLoadsThroughLocationCollection);
            }
            if ((this.onFetchLoadsThroughLocationCollectionCompletedDelegate == null)) {
                this.onFetchLoadsThroughLocationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoadsThroughLocationCollectionCompleted);
            }
            // This order is what OnBeginFetchLoadsThroughLocationCollection reads back by index.
            base.InvokeAsync(this.onBeginFetchLoadsThroughLocationCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        activityBasedPlanningStartAddress,
                        depot}, this.onEndFetchLoadsThroughLocationCollectionDelegate, this.onFetchLoadsThroughLocationCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchLoadRevenueByDepotCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
            // Three-argument contract: two dates and a depot.
            return base.Channel.BeginFetchLoadRevenueByDepotCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchLoadRevenueByDepotCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLoadRevenueByDepotCollection(result);
        }
        
        /// <summary>
        /// Indices 0 fromDate, 1 toDate, 2 depot, matching the array built in
        /// FetchLoadRevenueByDepotCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLoadRevenueByDepotCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string depot = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchLoadRevenueByDepotCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        private object[] OnEndFetchLoadRevenueByDepotCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchLoadRevenueByDepotCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the typed event on the posted context, or does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnFetchLoadRevenueByDepotCollectionCompleted(object state) {
            if ((this.FetchLoadRevenueByDepotCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoadRevenueByDepotCollectionCompleted(this, new FetchLoadRevenueByDepotCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FetchLoadRevenueByDepotCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot) {
            this.FetchLoadRevenueByDepotCollectionAsync(fromDate, toDate, depot, null);
        }
        
        public void FetchLoadRevenueByDepotCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot, object userState) {
            if ((this.onBeginFetchLoadRevenueByDepotCollectionDelegate == null)) {
                this.onBeginFetchLoadRevenueByDepotCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchLoadRevenueByDepotCollection);
            }
            if ((this.onEndFetchLoadRevenueByDepotCollectionDelegate == null)) {
                this.onEndFetchLoadRevenueByDepotCollectionDelegate = new EndOperationDelegate(this.OnEndFetchLoadRevenueByDepotCollection);
            }
            if ((this.onFetchLoadRevenueByDepotCollectionCompletedDelegate == null)) {
                this.onFetchLoadRevenueByDepotCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoadRevenueByDepotCollectionCompleted);
            }
            // This array shape matches the job-confirmed and subcontractor operations, but each
            // one has its own delegates, so their results never cross.
            base.InvokeAsync(this.onBeginFetchLoadRevenueByDepotCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        depot}, this.onEndFetchLoadRevenueByDepotCollectionDelegate, this.onFetchLoadRevenueByDepotCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchJobConfirmedCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
            // Same parameter shape as the depot revenue call, but a separate contract operation on
            // the channel.
            return base.Channel.BeginFetchJobConfirmedCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchJobConfirmedCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobConfirmedCollection(result);
        }
        
        /// <summary>
        /// Indices 0 fromDate, 1 toDate, 2 depot, kept in step with
        /// FetchJobConfirmedCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobConfirmedCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string depot = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchJobConfirmedCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        private object[] OnEndFetchJobConfirmedCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchJobConfirmedCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing without a FetchJobConfirmedCollectionCompleted subscriber.
        /// </summary>
        private void OnFetchJobConfirmedCollectionCompleted(object state) {
            if ((this.FetchJobConfirmedCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobConfirmedCollectionCompleted(this, new FetchJobConfirmedCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobConfirmedCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot) {
            this.FetchJobConfirmedCollectionAsync(fromDate, toDate, depot, null);
        }
        
        /// <summary>
        /// Delegates are cached per operation, so this call does not share state with the other
        /// three-argument fetches.
        /// </summary>
        public void FetchJobConfirmedCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot, object userState) {
            if ((this.onBeginFetchJobConfirmedCollectionDelegate == null)) {
                this.onBeginFetchJobConfirmedCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchJobConfirmedCollection);
            }
            if ((this.onEndFetchJobConfirmedCollectionDelegate == null)) {
                this.onEndFetchJobConfirmedCollectionDelegate = new EndOperationDelegate(this.OnEndFetchJobConfirmedCollection);
            }
            if ((this.onFetchJobConfirmedCollectionCompletedDelegate == null)) {
                this.onFetchJobConfirmedCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobConfirmedCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobConfirmedCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        depot}, this.onEndFetchJobConfirmedCollectionDelegate, this.onFetchJobConfirmedCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchJobConformanceByCustomerCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string depot, System.AsyncCallback callback, object asyncState) {
            // searchType comes first in this contract, unlike the date-first operations, and
            // customers comes before depot.
            return base.Channel.BeginFetchJobConformanceByCustomerCollection(searchType, fromDate, toDate, customers, depot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchJobConformanceByCustomerCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobConformanceByCustomerCollection(result);
        }
        
        /// <summary>
        /// Indices 0 searchType, 1 fromDate, 2 toDate, 3 customers, 4 depot. Index 0 is an unboxed
        /// int, so it must be boxed as exactly an int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobConformanceByCustomerCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string customers = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchJobConformanceByCustomerCollection(searchType, fromDate, toDate, customers, depot, callback, asyncState);
        }
        
        private object[] OnEndFetchJobConformanceByCustomerCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchJobConformanceByCustomerCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchJobConformanceByCustomerCollectionCompletedEventArgs from the same four
        /// fields the other handlers copy.
        /// </summary>
        private void OnFetchJobConformanceByCustomerCollectionCompleted(object state) {
            if ((this.FetchJobConformanceByCustomerCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobConformanceByCustomerCollectionCompleted(this, new FetchJobConformanceByCustomerCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FetchJobConformanceByCustomerCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string depot) {
            this.FetchJobConformanceByCustomerCollectionAsync(searchType, fromDate, toDate, customers, depot, null);
        }
        
        public void FetchJobConformanceByCustomerCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string depot, object userState) {
            if ((this.onBeginFetchJobConformanceByCustomerCollectionDelegate == null)) {
                this.onBeginFetchJobConformanceByCustomerCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchJobConformanceByCustomerCollection);
            }
            if ((this.onEndFetchJobConformanceByCustomerCollectionDelegate == null)) {
                this.onEndFetchJobConformanceByCustomerCollectionDelegate = new EndOperationDelegate(this.OnEndFetchJobConformanceByCustomerCollection);
            }
            if ((this.onFetchJobConformanceByCustomerCollectionCompletedDelegate == null)) {
                this.onFetchJobConformanceByCustomerCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobConformanceByCustomerCollectionCompleted);
            }
            // searchType leads the array here. Moving it would make the int cast at index 0 fail
            // against a DateTime.
            base.InvokeAsync(this.onBeginFetchJobConformanceByCustomerCollectionDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        customers,
                        depot}, this.onEndFetchJobConformanceByCustomerCollectionDelegate, this.onFetchJobConformanceByCustomerCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchVehicleStageRevenueCollection(System.DateTime fromDate, System.DateTime toDate, string vehicles, string depot, System.AsyncCallback callback, object asyncState) {
            // vehicles and depot are strings passed through unchanged after the two dates.
            return base.Channel.BeginFetchVehicleStageRevenueCollection(fromDate, toDate, vehicles, depot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchVehicleStageRevenueCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleStageRevenueCollection(result);
        }
        
        /// <summary>
        /// Indices 0 fromDate, 1 toDate, 2 vehicles, 3 depot, matching
        /// FetchVehicleStageRevenueCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleStageRevenueCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string vehicles = ((string)(inValues[2]));
            string depot = ((string)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchVehicleStageRevenueCollection(fromDate, toDate, vehicles, depot, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleStageRevenueCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchVehicleStageRevenueCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when no handler is attached, so errors go unreported as well.
        /// </summary>
        private void OnFetchVehicleStageRevenueCollectionCompleted(object state) {
            if ((this.FetchVehicleStageRevenueCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleStageRevenueCollectionCompleted(this, new FetchVehicleStageRevenueCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FetchVehicleStageRevenueCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string vehicles, string depot) {
            this.FetchVehicleStageRevenueCollectionAsync(fromDate, toDate, vehicles, depot, null);
        }
        
        public void FetchVehicleStageRevenueCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string vehicles, string depot, object userState) {
            if ((this.onBeginFetchVehicleStageRevenueCollectionDelegate == null)) {
                this.onBeginFetchVehicleStageRevenueCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleStageRevenueCollection);
            }
            if ((this.onEndFetchVehicleStageRevenueCollectionDelegate == null)) {
                this.onEndFetchVehicleStageRevenueCollectionDelegate = new EndOperationDelegate(this.OnEndFetchVehicleStageRevenueCollection);
            }
            if ((this.onFetchVehicleStageRevenueCollectionCompletedDelegate == null)) {
                this.onFetchVehicleStageRevenueCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleStageRevenueCollectionCompleted);
            }
            // This order is what OnBeginFetchVehicleStageRevenueCollection reads back by index.
            base.InvokeAsync(this.onBeginFetchVehicleStageRevenueCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        vehicles,
                        depot}, this.onEndFetchVehicleStageRevenueCollectionDelegate, this.onFetchVehicleStageRevenueCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchSubcontractorStageNoCostCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
            // Same shape as the other depot-only operations: two dates and a depot.
            return base.Channel.BeginFetchSubcontractorStageNoCostCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchSubcontractorStageNoCostCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchSubcontractorStageNoCostCollection(result);
        }
        
        /// <summary>
        /// Indices 0 fromDate, 1 toDate, 2 depot, kept in step with
        /// FetchSubcontractorStageNoCostCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSubcontractorStageNoCostCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string depot = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchSubcontractorStageNoCostCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        private object[] OnEndFetchSubcontractorStageNoCostCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchSubcontractorStageNoCostCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the typed event only when subscribed.
        /// </summary>
        private void OnFetchSubcontractorStageNoCostCollectionCompleted(object state) {
            if ((this.FetchSubcontractorStageNoCostCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchSubcontractorStageNoCostCollectionCompleted(this, new FetchSubcontractorStageNoCostCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FetchSubcontractorStageNoCostCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot) {
            this.FetchSubcontractorStageNoCostCollectionAsync(fromDate, toDate, depot, null);
        }
        
        public void FetchSubcontractorStageNoCostCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot, object userState) {
            if ((this.onBeginFetchSubcontractorStageNoCostCollectionDelegate == null)) {
                this.onBeginFetchSubcontractorStageNoCostCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchSubcontractorStageNoCostCollection);
            }
            if ((this.onEndFetchSubcontractorStageNoCostCollectionDelegate == null)) {
                this.onEndFetchSubcontractorStageNoCostCollectionDelegate = new EndOperationDelegate(this.OnEndFetchSubcontractorStageNoCostCollection);
            }
            if ((this.onFetchSubcontractorStageNoCostCollectionCompletedDelegate == null)) {
                this.onFetchSubcontractorStageNoCostCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSubcontractorStageNoCostCollectionCompleted);
            }
            // Three-value array matching the begin handler's indices.
            base.InvokeAsync(this.onBeginFetchSubcontractorStageNoCostCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        depot}, this.onEndFetchSubcontractorStageNoCostCollectionDelegate, this.onFetchSubcontractorStageNoCostCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchJobsWithNoRevenueCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
            // searchType leads here too, followed by the dates and then depot, with no customers
            // argument.
            return base.Channel.BeginFetchJobsWithNoRevenueCollection(searchType, fromDate, toDate, depot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchJobsWithNoRevenueCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobsWithNoRevenueCollection(result);
        }
        
        /// <summary>
        /// Indices 0 searchType, 1 fromDate, 2 toDate, 3 depot. This differs from the customer
        /// conformance call, which has customers at index 3.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobsWithNoRevenueCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string depot = ((string)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchJobsWithNoRevenueCollection(searchType, fromDate, toDate, depot, callback, asyncState);
        }
        
        private object[] OnEndFetchJobsWithNoRevenueCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchJobsWithNoRevenueCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void OnFetchJobsWithNoRevenueCollectionCompleted(object state) {
            if ((this.FetchJobsWithNoRevenueCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobsWithNoRevenueCollectionCompleted(this, new FetchJobsWithNoRevenueCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FetchJobsWithNoRevenueCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot) {
            this.FetchJobsWithNoRevenueCollectionAsync(searchType, fromDate, toDate, depot, null);
        }
        
        public void FetchJobsWithNoRevenueCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, object userState) {
            if ((this.onBeginFetchJobsWithNoRevenueCollectionDelegate == null)) {
                this.onBeginFetchJobsWithNoRevenueCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchJobsWithNoRevenueCollection);
            }
            if ((this.onEndFetchJobsWithNoRevenueCollectionDelegate == null)) {
                this.onEndFetchJobsWithNoRevenueCollectionDelegate = new EndOperationDelegate(this.OnEndFetchJobsWithNoRevenueCollection);
            }
            if ((this.onFetchJobsWithNoRevenueCollectionCompletedDelegate == null)) {
                this.onFetchJobsWithNoRevenueCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobsWithNoRevenueCollectionCompleted);
            }
            // The order must match OnBeginFetchJobsWithNoRevenueCollection, with searchType boxed
            // as an int at index 0.
            base.InvokeAsync(this.onBeginFetchJobsWithNoRevenueCollectionDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        depot}, this.onEndFetchJobsWithNoRevenueCollectionDelegate, this.onFetchJobsWithNoRevenueCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchCancelledJobCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, System.AsyncCallback callback, object asyncState) {
            // depot precedes customers in this contract, the reverse of
            // FetchJobConformanceByCustomerCollection. Arguments copied between the two calls need
            // reordering, or each string lands in the other's slot without any error.
            return base.Channel.BeginFetchCancelledJobCollection(searchType, fromDate, toDate, depot, customers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchCancelledJobCollection(System.IAsyncResult result) {
            // Pairs with the Begin call above and rethrows any service fault from that exchange.
            return base.Channel.EndFetchCancelledJobCollection(result);
        }
    }
}
