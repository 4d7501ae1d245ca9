namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Starts the driver lookup without blocking. The result comes back through the completion
        /// callback, not as a return value. userState is handed back unchanged in the completed
        /// event args so a caller can tell overlapping requests apart.
        /// </summary>
        public void FetchManpackDriverCollectionAsync(object userState) {
            // The three delegates are created on the first call and cached in fields, so later
            // calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginFetchManpackDriverCollectionDelegate == null)) {
                this.onBeginFetchManpackDriverCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchManpackDriverCollection);
            }
            if ((this.onEndFetchManpackDriverCollectionDelegate == null)) {
                this.onEndFetchManpackDriverCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchManpackDriverCollection);
            }
            if ((this.onFetchManpackDriverCollectionCompletedDelegate == null)) {
                this.onFetchManpackDriverCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManpackDriverCollectionCompleted);
            }
            // inValues is null because this operation takes no parameters. ClientBase.InvokeAsync
            // captures the caller's synchronization context, so the completed callback runs on
            // that context, such as the UI thread.
            base.InvokeAsync(this.onBeginFetchManpackDriverCollectionDelegate, null, this.onEndFetchManpackDriverCollectionDelegate, this.onFetchManpackDriverCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Advanced hides the Begin/End pair from the default IntelliSense view, steering callers
        /// to the event-based Async methods. It changes nothing at runtime.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchManpackVehicleCollection(System.AsyncCallback callback, object asyncState) {
            // This is an explicit interface member, so it is reachable only through an
            // IDataService reference. It forwards straight to the channel without touching the
            // arguments.
            return base.Channel.BeginFetchManpackVehicleCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchManpackVehicleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchManpackVehicleCollection(result);
        }

        /// <summary>
        /// InvokeAsync runs this to start the call. inValues is ignored because the operation has
        /// no parameters. The cast to IDataService is needed because Begin is implemented
        /// explicitly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchManpackVehicleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchManpackVehicleCollection(callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync runs this once the call finishes. An exception thrown by End is reported to
        /// the completed handler as e.Error instead of reaching the original caller. The
        /// single-element array becomes e.Results.
        /// </summary>
        private object[] OnEndFetchManpackVehicleCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchManpackVehicleCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// This runs on the captured synchronization context. If no handler is attached to the
        /// event, the result and any error are dropped.
        /// </summary>
        private void OnFetchManpackVehicleCollectionCompleted(object state) {
            if ((this.FetchManpackVehicleCollectionCompleted != null)) {
                // InvokeAsync always passes InvokeAsyncCompletedEventArgs as the state, so this
                // cast matches what ClientBase supplies.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManpackVehicleCollectionCompleted(this, new FetchManpackVehicleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes a null userState, so handlers cannot tell overlapping vehicle
        /// requests apart by state.
        /// </summary>
        public void FetchManpackVehicleCollectionAsync() {
            this.FetchManpackVehicleCollectionAsync(null);
        }

        /// <summary>
        /// The same lazy-delegate and InvokeAsync pattern as the driver lookup, with no parameters
        /// sent.
        /// </summary>
        public void FetchManpackVehicleCollectionAsync(object userState) {
            if ((this.onBeginFetchManpackVehicleCollectionDelegate == null)) {
                this.onBeginFetchManpackVehicleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchManpackVehicleCollection);
            }
            if ((this.onEndFetchManpackVehicleCollectionDelegate == null)) {
                this.onEndFetchManpackVehicleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchManpackVehicleCollection);
            }
            if ((this.onFetchManpackVehicleCollectionCompletedDelegate == null)) {
                this.onFetchManpackVehicleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManpackVehicleCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchManpackVehicleCollectionDelegate, null, this.onEndFetchManpackVehicleCollectionDelegate, this.onFetchManpackVehicleCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The status type lookup. Like the other lookups, it returns its whole result as a single
        /// string, and how that string is parsed is left to the handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStatusTypeCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusTypeCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStatusTypeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusTypeCollection(result);
        }

        private System.IAsyncResult OnBeginFetchStatusTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchStatusTypeCollection(callback, asyncState);
        }

        private object[] OnEndFetchStatusTypeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStatusTypeCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, a finished status type call has no visible effect.
        /// </summary>
        private void OnFetchStatusTypeCollectionCompleted(object state) {
            if ((this.FetchStatusTypeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusTypeCollectionCompleted(this, new FetchStatusTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchStatusTypeCollectionAsync() {
            this.FetchStatusTypeCollectionAsync(null);
        }

        /// <summary>
        /// Starts the status type lookup. The delegates are cached after the first call.
        /// </summary>
        public void FetchStatusTypeCollectionAsync(object userState) {
            if ((this.onBeginFetchStatusTypeCollectionDelegate == null)) {
                this.onBeginFetchStatusTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStatusTypeCollection);
            }
            if ((this.onEndFetchStatusTypeCollectionDelegate == null)) {
                this.onEndFetchStatusTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStatusTypeCollection);
            }
            if ((this.onFetchStatusTypeCollectionCompletedDelegate == null)) {
                this.onFetchStatusTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusTypeCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchStatusTypeCollectionDelegate, null, this.onEndFetchStatusTypeCollectionDelegate, this.onFetchStatusTypeCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The depot lookup, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDepotCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDepotCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDepotCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDepotCollection(result);
        }

        private System.IAsyncResult OnBeginFetchDepotCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchDepotCollection(callback, asyncState);
        }

        private object[] OnEndFetchDepotCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDepotCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchDepotCollectionCompleted(object state) {
            if ((this.FetchDepotCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDepotCollectionCompleted(this, new FetchDepotCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchDepotCollectionAsync() {
            this.FetchDepotCollectionAsync(null);
        }

        /// <summary>
        /// Starts the depot lookup. inValues is null because the operation takes no parameters.
        /// </summary>
        public void FetchDepotCollectionAsync(object userState) {
            if ((this.onBeginFetchDepotCollectionDelegate == null)) {
                this.onBeginFetchDepotCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDepotCollection);
            }
            if ((this.onEndFetchDepotCollectionDelegate == null)) {
                this.onEndFetchDepotCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDepotCollection);
            }
            if ((this.onFetchDepotCollectionCompletedDelegate == null)) {
                this.onFetchDepotCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDepotCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDepotCollectionDelegate, null, this.onEndFetchDepotCollectionDelegate, this.onFetchDepotCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The conformance code lookup, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceCodeCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceCodeCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceCodeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceCodeCollection(result);
        }

        private System.IAsyncResult OnBeginFetchConformanceCodeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchConformanceCodeCollection(callback, asyncState);
        }

        private object[] OnEndFetchConformanceCodeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceCodeCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchConformanceCodeCollectionCompleted(object state) {
            if ((this.FetchConformanceCodeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceCodeCollectionCompleted(this, new FetchConformanceCodeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchConformanceCodeCollectionAsync() {
            this.FetchConformanceCodeCollectionAsync(null);
        }

        /// <summary>
        /// Starts the conformance code lookup with the same cached-delegate pattern.
        /// </summary>
        public void FetchConformanceCodeCollectionAsync(object userState) {
            if ((this.onBeginFetchConformanceCodeCollectionDelegate == null)) {
                this.onBeginFetchConformanceCodeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceCodeCollection);
            }
            if ((this.onEndFetchConformanceCodeCollectionDelegate == null)) {
                this.onEndFetchConformanceCodeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchConformanceCodeCollection);
            }
            if ((this.onFetchConformanceCodeCollectionCompletedDelegate == null)) {
                this.onFetchConformanceCodeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceCodeCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchConformanceCodeCollectionDelegate, null, this.onEndFetchConformanceCodeCollectionDelegate, this.onFetchConformanceCodeCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The job type lookup, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobTypeCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobTypeCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobTypeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTypeCollection(result);
        }

        private System.IAsyncResult OnBeginFetchJobTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchJobTypeCollection(callback, asyncState);
        }

        private object[] OnEndFetchJobTypeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobTypeCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchJobTypeCollectionCompleted(object state) {
            if ((this.FetchJobTypeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTypeCollectionCompleted(this, new FetchJobTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchJobTypeCollectionAsync() {
            this.FetchJobTypeCollectionAsync(null);
        }

        /// <summary>
        /// Starts the job type lookup with the same cached-delegate pattern.
        /// </summary>
        public void FetchJobTypeCollectionAsync(object userState) {
            if ((this.onBeginFetchJobTypeCollectionDelegate == null)) {
                this.onBeginFetchJobTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobTypeCollection);
            }
            if ((this.onEndFetchJobTypeCollectionDelegate == null)) {
                this.onEndFetchJobTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobTypeCollection);
            }
            if ((this.onFetchJobTypeCollectionCompletedDelegate == null)) {
                this.onFetchJobTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTypeCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobTypeCollectionDelegate, null, this.onEndFetchJobTypeCollectionDelegate, this.onFetchJobTypeCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The work type lookup, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWorkTypeCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWorkTypeCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchWorkTypeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchWorkTypeCollection(result);
        }

        private System.IAsyncResult OnBeginFetchWorkTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchWorkTypeCollection(callback, asyncState);
        }

        private object[] OnEndFetchWorkTypeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchWorkTypeCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchWorkTypeCollectionCompleted(object state) {
            if ((this.FetchWorkTypeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWorkTypeCollectionCompleted(this, new FetchWorkTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchWorkTypeCollectionAsync() {
            this.FetchWorkTypeCollectionAsync(null);
        }

        /// <summary>
        /// Starts the work type lookup with the same cached-delegate pattern.
        /// </summary>
        public void FetchWorkTypeCollectionAsync(object userState) {
            if ((this.onBeginFetchWorkTypeCollectionDelegate == null)) {
                this.onBeginFetchWorkTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchWorkTypeCollection);
            }
            if ((this.onEndFetchWorkTypeCollectionDelegate == null)) {
                this.onEndFetchWorkTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchWorkTypeCollection);
            }
            if ((this.onFetchWorkTypeCollectionCompletedDelegate == null)) {
                this.onFetchWorkTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWorkTypeCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchWorkTypeCollectionDelegate, null, this.onEndFetchWorkTypeCollectionDelegate, this.onFetchWorkTypeCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The load category lookup, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLoadCategoryCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLoadCategoryCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLoadCategoryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLoadCategoryCollection(result);
        }

        private System.IAsyncResult OnBeginFetchLoadCategoryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchLoadCategoryCollection(callback, asyncState);
        }

        private object[] OnEndFetchLoadCategoryCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLoadCategoryCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchLoadCategoryCollectionCompleted(object state) {
            if ((this.FetchLoadCategoryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoadCategoryCollectionCompleted(this, new FetchLoadCategoryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLoadCategoryCollectionAsync() {
            this.FetchLoadCategoryCollectionAsync(null);
        }

        /// <summary>
        /// Starts the load category lookup with the same cached-delegate pattern.
        /// </summary>
        public void FetchLoadCategoryCollectionAsync(object userState) {
            if ((this.onBeginFetchLoadCategoryCollectionDelegate == null)) {
                this.onBeginFetchLoadCategoryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLoadCategoryCollection);
            }
            if ((this.onEndFetchLoadCategoryCollectionDelegate == null)) {
                this.onEndFetchLoadCategoryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLoadCategoryCollection);
            }
            if ((this.onFetchLoadCategoryCollectionCompletedDelegate == null)) {
                this.onFetchLoadCategoryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoadCategoryCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLoadCategoryCollectionDelegate, null, this.onEndFetchLoadCategoryCollectionDelegate, this.onFetchLoadCategoryCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The first operation here that takes arguments. The five values go to the channel in this
        /// exact order, followed by the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(fromDate, toDate, top, worstOrBest, depot, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(result);
        }

        /// <summary>
        /// This unpacks the array built in the matching Async method. Each index must line up with
        /// the position used there.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is fromDate and index 1 is toDate. Both are DateTime, so swapping them in
            // either place would not fail a cast. It would quietly send a reversed range.
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            // Unboxing needs the exact boxed type. If a value of another type ended up at index 2
            // or 3, this line would throw InvalidCastException. top and worstOrBest are both int,
            // so a swap between them would also pass unnoticed.
            int top = ((int)(inValues[2]));
            int worstOrBest = ((int)(inValues[3]));
            // depot is cast with a reference cast, so a null depot passes through here unchanged.
            string depot = ((string)(inValues[4]));
            return ((IDataService)(this)).BeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(fromDate, toDate, top, worstOrBest, depot, callback, asyncState);
        }

        private object[] OnEndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the completed event for the collection-date revenue query. The event args receive
        /// the single-string result array from the End step.
        /// </summary>
        private void OnFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompleted(object state) {
            if ((this.FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompleted(this, new FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes a null userState to the full overload.
        /// </summary>
        public void FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotAsync(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot) {
            this.FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotAsync(fromDate, toDate, top, worstOrBest, depot, null);
        }

        public void FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotAsync(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot, object userState) {
            if ((this.onBeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotDelegate == null)) {
                this.onBeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot);
            }
            if ((this.onEndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotDelegate == null)) {
                this.onEndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot);
            }
            if ((this.onFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompleted);
            }
            // The order of this array sets the indexes read back in
            // OnBeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot: 0 fromDate, 1
            // toDate, 2 top, 3 worstOrBest, 4 depot. Both places must change together.
            base.InvokeAsync(this.onBeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotDelegate, new object[] {
                        fromDate,
                        toDate,
                        top,
                        worstOrBest,
                        depot}, this.onEndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotDelegate, this.onFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompletedDelegate, userState);
        }

        /// <summary>
        /// The same five arguments as the collection-date query, in the same order, but sent to the
        /// delivery-date operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(fromDate, toDate, top, worstOrBest, depot, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(result);
        }

        /// <summary>
        /// The indexes must match the array built in
        /// FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotAsync. That array happens to
        /// use the same order as the collection-date variant, but nothing ties the two together.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            // Unboxing to int throws InvalidCastException if the value at index 2 or 3 is not a
            // boxed int.
            int top = ((int)(inValues[2]));
            int worstOrBest = ((int)(inValues[3]));
            string depot = ((string)(inValues[4]));
            return ((IDataService)(this)).BeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(fromDate, toDate, top, worstOrBest, depot, callback, asyncState);
        }

        private object[] OnEndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the delivery-date result and any error are dropped.
        /// </summary>
        private void OnFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompleted(object state) {
            if ((this.FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompleted(this, new FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes a null userState to the full overload.
        /// </summary>
        public void FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotAsync(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot) {
            this.FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotAsync(fromDate, toDate, top, worstOrBest, depot, null);
        }

        public void FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotAsync(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot, object userState) {
            if ((this.onBeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotDelegate == null)) {
                this.onBeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot);
            }
            if ((this.onEndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotDelegate == null)) {
                this.onEndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot);
            }
            if ((this.onFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompleted);
            }
            // Indexes 0 to 4 here must stay in step with the casts in
            // OnBeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot.
            base.InvokeAsync(this.onBeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotDelegate, new object[] {
                        fromDate,
                        toDate,
                        top,
                        worstOrBest,
                        depot}, this.onEndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotDelegate, this.onFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes six arguments, with searchType first. The order differs from the daily revenue
        /// queries, so these calls cannot share argument-packing code with them. The arguments go
        /// to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string selectedCustomers, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(searchType, fromDate, toDate, selectedCustomers, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <summary>
        /// The account revenue query returns its result as a single string, just like the lookups.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(result);
        }
    }
}
