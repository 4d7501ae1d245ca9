namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// This is an explicit interface implementation hidden from IntelliSense. The private
        /// wrappers reach it only by casting this to IDataService, because it has no name on the
        /// class itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string delTypes, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            // Hands callback and asyncState to the channel unchanged, so the channel's completion
            // is what drives the end delegate registered with InvokeAsync.
            return base.Channel.BeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(searchType, fromDate, toDate, delTypes, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(System.IAsyncResult result) {
            // result must be the IAsyncResult returned by the matching Begin call on the same
            // channel. End waits if that call has not finished yet.
            return base.Channel.EndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(result);
        }
        
        private System.IAsyncResult OnBeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The casts unbox by position, so these indexes must follow the order of the array
            // built in FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotAsync. A wrong
            // type in a slot throws InvalidCastException, but delTypes and depot are both strings,
            // so swapping those two slots compiles and runs while querying the wrong values.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string delTypes = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            // The cast to IDataService routes to the explicit implementation above. Without it,
            // the call would not resolve, since that member has no public name on the class.
            return ((IDataService)(this)).BeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(searchType, fromDate, toDate, delTypes, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        private object[] OnEndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(System.IAsyncResult result) {
            // Faults and communication errors are thrown from the End call here. InvokeAsync
            // catches them and reports them through Error, so they never reach the caller of the
            // Async method.
            string retVal = ((IDataService)(this)).EndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(result);
            // The string result reaches the completed handler as Results. The event args class is
            // built from this one-element array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted SendOrPostCallback. state is the InvokeAsyncCompletedEventArgs
        /// that ClientBase builds; it carries the array from the end delegate as Results, or the
        /// exception in Error.
        /// </summary>
        private void OnFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompleted(object state) {
            // With no subscriber, the result and any fault from the service are dropped without
            // trace, because nothing else observes the completion.
            if ((this.FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompleted(this, new FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so the completed event reports null in UserState.
        /// Callers running overlapping requests of this kind cannot tell the replies apart this
        /// way.
        /// </summary>
        public void FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string delTypes, string depot, bool includeZeroValueJobs) {
            this.FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotAsync(searchType, fromDate, toDate, delTypes, depot, includeZeroValueJobs, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the completed event's UserState and is the only
        /// per-call value the handler receives besides the result.
        /// </summary>
        public void FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string delTypes, string depot, bool includeZeroValueJobs, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse the same instances. They are bound only to this client; the per-call data
            // travels in the value array and userState, so overlapping calls can share them.
            if ((this.onBeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotDelegate == null)) {
                this.onBeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot);
            }
            if ((this.onEndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotDelegate == null)) {
                this.onEndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot);
            }
            if ((this.onFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompletedDelegate == null)) {
                this.onFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompleted);
            }
            // InvokeAsync runs the begin delegate with this array and calls the end delegate when
            // the channel completes. It then posts the completed delegate to the synchronization
            // context captured at this call, so a handler subscribed on a UI thread runs back on
            // that thread.
            base.InvokeAsync(this.onBeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        delTypes,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotDelegate, this.onFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin; the result arrives as a
            // string, like every operation in this file.
            return base.Channel.EndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(result);
        }
        
        private System.IAsyncResult OnBeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // account and depot are both strings, so a swapped index here would not throw. The
            // order must match the array built in
            // FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotAsync.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string account = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        private object[] OnEndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
            // Errors thrown by End here are captured by InvokeAsync and surface as Error on the
            // completed event.
            string retVal = ((IDataService)(this)).EndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompleted(object state) {
            // If no handler is attached, the result and any error from this call are discarded.
            if ((this.FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompleted(this, new FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same null userState as the delivery-type overload; use the overload below to tag each
        /// request.
        /// </summary>
        public void FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs) {
            this.FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotAsync(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, null);
        }
        
        public void FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, object userState) {
            // Delegates are cached on first use, as for the delivery-type operation; the array
            // below must keep the order read in
            // OnBeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot.
            if ((this.onBeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onBeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onEndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onEndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate == null)) {
                this.onFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        account,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotDelegate, this.onFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobDepotRevenueCollectionByDepotDateRange(int searchType, System.DateTime fromDate, System.DateTime toDate, string depots, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDepotRevenueCollectionByDepotDateRange(searchType, fromDate, toDate, depots, includeZeroValueJobs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobDepotRevenueCollectionByDepotDateRange(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin; the result arrives as a
            // string.
            return base.Channel.EndFetchJobDepotRevenueCollectionByDepotDateRange(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobDepotRevenueCollectionByDepotDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This operation takes no depot, so the array holds five values and
            // includeZeroValueJobs sits at index 4 rather than 5. Copying the six-value pattern
            // from the depot operations would read past the end of the array.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string depots = ((string)(inValues[3]));
            bool includeZeroValueJobs = ((bool)(inValues[4]));
            return ((IDataService)(this)).BeginFetchJobDepotRevenueCollectionByDepotDateRange(searchType, fromDate, toDate, depots, includeZeroValueJobs, callback, asyncState);
        }
        
        private object[] OnEndFetchJobDepotRevenueCollectionByDepotDateRange(System.IAsyncResult result) {
            // Errors thrown by End here are captured by InvokeAsync and surface as Error on the
            // completed event.
            string retVal = ((IDataService)(this)).EndFetchJobDepotRevenueCollectionByDepotDateRange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobDepotRevenueCollectionByDepotDateRangeCompleted(object state) {
            // If no handler is attached, the result and any error from this call are discarded.
            if ((this.FetchJobDepotRevenueCollectionByDepotDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDepotRevenueCollectionByDepotDateRangeCompleted(this, new FetchJobDepotRevenueCollectionByDepotDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState means replies to overlapping depot queries arrive without anything to
        /// tell them apart.
        /// </summary>
        public void FetchJobDepotRevenueCollectionByDepotDateRangeAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depots, bool includeZeroValueJobs) {
            this.FetchJobDepotRevenueCollectionByDepotDateRangeAsync(searchType, fromDate, toDate, depots, includeZeroValueJobs, null);
        }
        
        public void FetchJobDepotRevenueCollectionByDepotDateRangeAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depots, bool includeZeroValueJobs, object userState) {
            // Same five-value layout as the unpacking in
            // OnBeginFetchJobDepotRevenueCollectionByDepotDateRange; the array below and those
            // indexes must change together.
            if ((this.onBeginFetchJobDepotRevenueCollectionByDepotDateRangeDelegate == null)) {
                this.onBeginFetchJobDepotRevenueCollectionByDepotDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobDepotRevenueCollectionByDepotDateRange);
            }
            if ((this.onEndFetchJobDepotRevenueCollectionByDepotDateRangeDelegate == null)) {
                this.onEndFetchJobDepotRevenueCollectionByDepotDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobDepotRevenueCollectionByDepotDateRange);
            }
            if ((this.onFetchJobDepotRevenueCollectionByDepotDateRangeCompletedDelegate == null)) {
                this.onFetchJobDepotRevenueCollectionByDepotDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDepotRevenueCollectionByDepotDateRangeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobDepotRevenueCollectionByDepotDateRangeDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        depots,
                        includeZeroValueJobs}, this.onEndFetchJobDepotRevenueCollectionByDepotDateRangeDelegate, this.onFetchJobDepotRevenueCollectionByDepotDateRangeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobDepotRevenueCollectionByAccountDateRange(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDepotRevenueCollectionByAccountDateRange(searchType, fromDate, toDate, account, includeZeroValueJobs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobDepotRevenueCollectionByAccountDateRange(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin; the result arrives as a
            // string.
            return base.Channel.EndFetchJobDepotRevenueCollectionByAccountDateRange(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobDepotRevenueCollectionByAccountDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Five values again, with account at index 3 and includeZeroValueJobs at 4, matching
            // the array built in FetchJobDepotRevenueCollectionByAccountDateRangeAsync.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string account = ((string)(inValues[3]));
            bool includeZeroValueJobs = ((bool)(inValues[4]));
            return ((IDataService)(this)).BeginFetchJobDepotRevenueCollectionByAccountDateRange(searchType, fromDate, toDate, account, includeZeroValueJobs, callback, asyncState);
        }
        
        private object[] OnEndFetchJobDepotRevenueCollectionByAccountDateRange(System.IAsyncResult result) {
            // Errors thrown by End here are captured by InvokeAsync and surface as Error on the
            // completed event.
            string retVal = ((IDataService)(this)).EndFetchJobDepotRevenueCollectionByAccountDateRange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobDepotRevenueCollectionByAccountDateRangeCompleted(object state) {
            // If no handler is attached, the result and any error from this call are discarded.
            if ((this.FetchJobDepotRevenueCollectionByAccountDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDepotRevenueCollectionByAccountDateRangeCompleted(this, new FetchJobDepotRevenueCollectionByAccountDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState is passed here; the completed handler sees null in UserState.
        /// </summary>
        public void FetchJobDepotRevenueCollectionByAccountDateRangeAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, bool includeZeroValueJobs) {
            this.FetchJobDepotRevenueCollectionByAccountDateRangeAsync(searchType, fromDate, toDate, account, includeZeroValueJobs, null);
        }
        
        public void FetchJobDepotRevenueCollectionByAccountDateRangeAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, bool includeZeroValueJobs, object userState) {
            // The array below has no depot slot; it must stay in step with the five indexes read
            // in OnBeginFetchJobDepotRevenueCollectionByAccountDateRange.
            if ((this.onBeginFetchJobDepotRevenueCollectionByAccountDateRangeDelegate == null)) {
                this.onBeginFetchJobDepotRevenueCollectionByAccountDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobDepotRevenueCollectionByAccountDateRange);
            }
            if ((this.onEndFetchJobDepotRevenueCollectionByAccountDateRangeDelegate == null)) {
                this.onEndFetchJobDepotRevenueCollectionByAccountDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobDepotRevenueCollectionByAccountDateRange);
            }
            if ((this.onFetchJobDepotRevenueCollectionByAccountDateRangeCompletedDelegate == null)) {
                this.onFetchJobDepotRevenueCollectionByAccountDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDepotRevenueCollectionByAccountDateRangeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobDepotRevenueCollectionByAccountDateRangeDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        account,
                        includeZeroValueJobs}, this.onEndFetchJobDepotRevenueCollectionByAccountDateRangeDelegate, this.onFetchJobDepotRevenueCollectionByAccountDateRangeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(searchType, fromDate, toDate, areas, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin; the result arrives as a
            // string.
            return base.Channel.EndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(result);
        }
        
        private System.IAsyncResult OnBeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // areas and depot are both strings; their slots must match the array in
            // FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotAsync, or the two filters are
            // exchanged silently.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string areas = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(searchType, fromDate, toDate, areas, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        private object[] OnEndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(System.IAsyncResult result) {
            // Errors thrown by End here are captured by InvokeAsync and surface as Error on the
            // completed event.
            string retVal = ((IDataService)(this)).EndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompleted(object state) {
            // If no handler is attached, the result and any error from this call are discarded.
            if ((this.FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompleted(this, new FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs) {
            // Passes a null userState to the full overload.
            this.FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotAsync(searchType, fromDate, toDate, areas, depot, includeZeroValueJobs, null);
        }
        
        public void FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs, object userState) {
            // Delegates are cached on first use; the array below must keep the order read in
            // OnBeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot.
            if ((this.onBeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotDelegate == null)) {
                this.onBeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot);
            }
            if ((this.onEndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotDelegate == null)) {
                this.onEndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot);
            }
            if ((this.onFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompletedDelegate == null)) {
                this.onFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        areas,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotDelegate, this.onFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin; the result arrives as a
            // string.
            return base.Channel.EndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(result);
        }
        
        private System.IAsyncResult OnBeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot order must match the array in
            // FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotAsync; account and depot
            // share a type, so a mix-up passes the casts.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string account = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        private object[] OnEndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
            // Errors thrown by End here are captured by InvokeAsync and surface as Error on the
            // completed event.
            string retVal = ((IDataService)(this)).EndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompleted(object state) {
            // If no handler is attached, the result and any error from this call are discarded.
            if ((this.FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompleted(this, new FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs) {
            // Passes a null userState to the full overload.
            this.FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotAsync(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, null);
        }
        
        public void FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, object userState) {
            // Delegates are cached on first use; the array below must keep the order read in
            // OnBeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot.
            if ((this.onBeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onBeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onEndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onEndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompletedDelegate == null)) {
                this.onFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        account,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotDelegate, this.onFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(searchType, fromDate, toDate, areas, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin; the result arrives as a
            // string.
            return base.Channel.EndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(result);
        }
        
        private System.IAsyncResult OnBeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // areas and depot are read by position from the array the Async method builds; keep
            // both sides in the same order, since a swap passes the casts.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string areas = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(searchType, fromDate, toDate, areas, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        private object[] OnEndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(System.IAsyncResult result) {
            // Errors thrown by End here are captured by InvokeAsync and surface as Error on the
            // completed event.
            string retVal = ((IDataService)(this)).EndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompleted(object state) {
            // If no handler is attached, the result and any error from this call are discarded.
            if ((this.FetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompleted(this, new FetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCollectionAreaRevenueCollectionByAreaDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs) {
            // Passes a null userState to the full overload.
            this.FetchCollectionAreaRevenueCollectionByAreaDateRangeDepotAsync(searchType, fromDate, toDate, areas, depot, includeZeroValueJobs, null);
        }
    }
}
