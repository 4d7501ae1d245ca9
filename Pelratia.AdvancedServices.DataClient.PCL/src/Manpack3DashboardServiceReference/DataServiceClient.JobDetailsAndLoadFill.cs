/*
 * This partial class is a WCF client proxy for reporting queries about revenue, non-conformed
 * jobs, job details, delivery stages, POD returns, empty mileage, load fill and turnaround time.
 * Each operation has up to five parts. The explicit Begin/End pair forwards to the channel. A
 * private OnBegin unpacks an object array into typed arguments. A private OnEnd wraps the string
 * reply in a one-element array. A private On…Completed raises the public event. The public …Async
 * overloads build three cached delegates and pass them with the packed arguments to
 * ClientBase.InvokeAsync, which runs begin, then end, then posts the completion callback.
 */
namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    /// <summary>
    /// It was created in Visual Studio using the WCF proxy generator.
    /// </summary>
    public partial class DataServiceClient : global::System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Starts the area-based revenue query without blocking. The six values packed below must
        /// match, in order and type, the slots that the begin delegate reads back from inValues.
        /// The result arrives only through the completed event, never as a return value.
        /// </summary>
        public void FetchCollectionAreaRevenueCollectionByAreaDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs, object userState) {
            // Each of the three delegates is created on the first call and stored in a field of
            // this client instance. Later calls on the same instance reuse the stored delegate
            // instead of allocating a new one.
            if ((this.onBeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotDelegate == null)) {
                this.onBeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot);
            }
            // The end delegate turns the IAsyncResult into an object array. InvokeAsync later
            // copies that array into the Results of the completion arguments.
            if ((this.onEndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotDelegate == null)) {
                this.onEndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotDelegate = new EndOperationDelegate(this.OnEndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot);
            }
            // The completion callback is a SendOrPostCallback because InvokeAsync posts it through
            // an AsyncOperation created for userState. When the call starts on a thread with a
            // synchronization context, such as a UI thread, the event fires back on that thread.
            if ((this.onFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate when
            // the channel finishes, and then posts the completion delegate. If any step throws,
            // the exception is carried in the completion arguments' Error rather than thrown to
            // the caller.
            base.InvokeAsync(this.onBeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        areas,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotDelegate, this.onFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompletedDelegate, userState);
        }
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// IDataService reference. The EditorBrowsable Advanced attribute hides it from default
        /// IntelliSense listings. It hands the callback and asyncState straight to the channel. In
        /// the event-based path, these are the values InvokeAsync supplies.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the account-based revenue call. It must receive the IAsyncResult that the matching
        /// Begin returned. Any fault raised by the service or the transport is thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(global::System.IAsyncResult result) {
            return base.Channel.EndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(result);
        }
        
        /// <summary>
        /// Begin delegate for the account query. It casts the packed slots back to typed values by
        /// position: 0 searchType, 1 fromDate, 2 toDate, 3 account, 4 depot, 5
        /// includeZeroValueJobs.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // A value-type slot that holds null or a different type throws InvalidCastException
            // here. For example, a bool stored in slot 0 would fail the int unbox.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            // The string slots cast without checking what they mean. If account and depot were
            // swapped when packing, the call would still run but would send the wrong values.
            string account = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            // The cast to IDataService is needed because Begin is implemented explicitly and is
            // not visible on the class itself.
            return ((IDataService)(this)).BeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for the account query. It returns an array holding exactly one element, the
        /// service's string reply, so the completion arguments can expose it as Results[0].
        /// </summary>
        private object[] OnEndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. The state parameter is always the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built.
        /// </summary>
        private void OnFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompleted(object state) {
            // If no handler is attached when the call completes, the reply and any error are
            // dropped without notice. Subscribe to the event before starting the call.
            if ((this.FetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Result, Error, Cancelled and UserState are copied into the operation-specific
                // args type. A handler can then match the reply to the request by comparing
                // UserState.
                this.FetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompleted(this, new FetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. Use the other overload to tell apart
        /// replies from several calls in flight on the same client.
        /// </summary>
        public void FetchCollectionAreaRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs) {
            this.FetchCollectionAreaRevenueCollectionByAccountDateRangeDepotAsync(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, null);
        }

        /// <summary>
        /// Starts the account-based revenue query. The array below sets slot order 0 to 5, and
        /// OnBeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot reads the slots back
        /// in the same order.
        /// </summary>
        public void FetchCollectionAreaRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, object userState) {
            if ((this.onBeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onBeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onEndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onEndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotDelegate = new EndOperationDelegate(this.OnEndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompleted);
            }
            // The packed order here must stay in step with the unpacking order. Reordering only
            // one side breaks the call, either with a cast error or with silently swapped strings.
            base.InvokeAsync(this.onBeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        account,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotDelegate, this.onFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the non-conformed job query to the channel. Unlike the revenue queries, this
        /// query takes no includeZeroValueJobs flag, so it has five data arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchJobNotConformedCollectionByConformanceDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string conformance, string depot, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobNotConformedCollectionByConformanceDateRangeDepot(searchType, fromDate, toDate, conformance, depot, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw string reply for the non-conformed job query, or throws if the call
        /// faulted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobNotConformedCollectionByConformanceDateRangeDepot(global::System.IAsyncResult result) {
            return base.Channel.EndFetchJobNotConformedCollectionByConformanceDateRangeDepot(result);
        }
        
        /// <summary>
        /// Reads five slots: searchType, fromDate, toDate, conformance and depot, at indices 0
        /// through 4. A shorter array would throw IndexOutOfRangeException at the missing index.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchJobNotConformedCollectionByConformanceDateRangeDepot(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string conformance = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            return ((IDataService)(this)).BeginFetchJobNotConformedCollectionByConformanceDateRangeDepot(searchType, fromDate, toDate, conformance, depot, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the non-conformed reply so that Results[0] is the string returned by the End
        /// method.
        /// </summary>
        private object[] OnEndFetchJobNotConformedCollectionByConformanceDateRangeDepot(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobNotConformedCollectionByConformanceDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobNotConformedCollectionByConformanceDateRangeDepotCompleted. If the call
        /// failed, Error is set and the copied Results come from whatever InvokeAsync stored.
        /// </summary>
        private void OnFetchJobNotConformedCollectionByConformanceDateRangeDepotCompleted(object state) {
            if ((this.FetchJobNotConformedCollectionByConformanceDateRangeDepotCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobNotConformedCollectionByConformanceDateRangeDepotCompleted(this, new FetchJobNotConformedCollectionByConformanceDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the non-conformed job query with a null userState.
        /// </summary>
        public void FetchJobNotConformedCollectionByConformanceDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string conformance, string depot) {
            this.FetchJobNotConformedCollectionByConformanceDateRangeDepotAsync(searchType, fromDate, toDate, conformance, depot, null);
        }
        
        /// <summary>
        /// Builds the three delegates for the non-conformed query on first use. It then hands the
        /// five packed values to InvokeAsync.
        /// </summary>
        public void FetchJobNotConformedCollectionByConformanceDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string conformance, string depot, object userState) {
            if ((this.onBeginFetchJobNotConformedCollectionByConformanceDateRangeDepotDelegate == null)) {
                this.onBeginFetchJobNotConformedCollectionByConformanceDateRangeDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchJobNotConformedCollectionByConformanceDateRangeDepot);
            }
            if ((this.onEndFetchJobNotConformedCollectionByConformanceDateRangeDepotDelegate == null)) {
                this.onEndFetchJobNotConformedCollectionByConformanceDateRangeDepotDelegate = new EndOperationDelegate(this.OnEndFetchJobNotConformedCollectionByConformanceDateRangeDepot);
            }
            if ((this.onFetchJobNotConformedCollectionByConformanceDateRangeDepotCompletedDelegate == null)) {
                this.onFetchJobNotConformedCollectionByConformanceDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobNotConformedCollectionByConformanceDateRangeDepotCompleted);
            }
            // The array has five entries in the order the begin delegate expects: searchType at 0
            // through depot at 4.
            base.InvokeAsync(this.onBeginFetchJobNotConformedCollectionByConformanceDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        conformance,
                        depot}, this.onEndFetchJobNotConformedCollectionByConformanceDateRangeDepotDelegate, this.onFetchJobNotConformedCollectionByConformanceDateRangeDepotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the job-details lookup. Both arguments are strings, and jobNumbers is sent
        /// exactly as given, with no splitting or checking on this side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchJobDetailsCollectionByJobNumberDepot(string jobNumbers, string depot, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDetailsCollectionByJobNumberDepot(jobNumbers, depot, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the job-details lookup and returns its string reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobDetailsCollectionByJobNumberDepot(global::System.IAsyncResult result) {
            return base.Channel.EndFetchJobDetailsCollectionByJobNumberDepot(result);
        }
        
        /// <summary>
        /// Only two slots are read: 0 for jobNumbers and 1 for depot. Both are plain string casts,
        /// so a null in either slot passes through unchanged.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchJobDetailsCollectionByJobNumberDepot(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string jobNumbers = ((string)(inValues[0]));
            string depot = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchJobDetailsCollectionByJobNumberDepot(jobNumbers, depot, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the job-details reply as a one-element result array.
        /// </summary>
        private object[] OnEndFetchJobDetailsCollectionByJobNumberDepot(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobDetailsCollectionByJobNumberDepot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchJobDetailsCollectionByJobNumberDepotCompletedEventArgs from the generic
        /// completion args and raises the event if anyone is subscribed.
        /// </summary>
        private void OnFetchJobDetailsCollectionByJobNumberDepotCompleted(object state) {
            if ((this.FetchJobDetailsCollectionByJobNumberDepotCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDetailsCollectionByJobNumberDepotCompleted(this, new FetchJobDetailsCollectionByJobNumberDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the job-details lookup without a userState.
        /// </summary>
        public void FetchJobDetailsCollectionByJobNumberDepotAsync(string jobNumbers, string depot) {
            this.FetchJobDetailsCollectionByJobNumberDepotAsync(jobNumbers, depot, null);
        }
        
        /// <summary>
        /// Starts the job-details lookup. Because both packed values are strings, swapping them
        /// would compile and run but send a depot as the job numbers.
        /// </summary>
        public void FetchJobDetailsCollectionByJobNumberDepotAsync(string jobNumbers, string depot, object userState) {
            if ((this.onBeginFetchJobDetailsCollectionByJobNumberDepotDelegate == null)) {
                this.onBeginFetchJobDetailsCollectionByJobNumberDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchJobDetailsCollectionByJobNumberDepot);
            }
            if ((this.onEndFetchJobDetailsCollectionByJobNumberDepotDelegate == null)) {
                this.onEndFetchJobDetailsCollectionByJobNumberDepotDelegate = new EndOperationDelegate(this.OnEndFetchJobDetailsCollectionByJobNumberDepot);
            }
            if ((this.onFetchJobDetailsCollectionByJobNumberDepotCompletedDelegate == null)) {
                this.onFetchJobDetailsCollectionByJobNumberDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDetailsCollectionByJobNumberDepotCompleted);
            }
            // Packs jobNumbers before depot to match slots 0 and 1 in the begin delegate.
            base.InvokeAsync(this.onBeginFetchJobDetailsCollectionByJobNumberDepotDelegate, new object[] {
                        jobNumbers,
                        depot}, this.onEndFetchJobDetailsCollectionByJobNumberDepotDelegate, this.onFetchJobDetailsCollectionByJobNumberDepotCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the delivery-stage query, which has the most arguments in this file: eight data
        /// values plus callback and asyncState.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchDeliveryStageDetails(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string drivers, string depot, string statusType, bool includeZeroValueJobs, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeliveryStageDetails(searchType, fromDate, toDate, customers, drivers, depot, statusType, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delivery-stage query and returns the service's string reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryStageDetails(global::System.IAsyncResult result) {
            return base.Channel.EndFetchDeliveryStageDetails(result);
        }
        
        /// <summary>
        /// Unpacks eight slots. Worked mapping: 0 searchType (int), 1 fromDate, 2 toDate, 3
        /// customers, 4 drivers, 5 depot, 6 statusType, 7 includeZeroValueJobs (bool).
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDeliveryStageDetails(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            // Slots 3 to 6 are all strings. A packing mistake among customers, drivers, depot and
            // statusType would not raise a cast error; it would only change the query.
            string customers = ((string)(inValues[3]));
            string drivers = ((string)(inValues[4]));
            string depot = ((string)(inValues[5]));
            string statusType = ((string)(inValues[6]));
            // Unboxing slot 7 needs an actual bool. A string or null there throws before any
            // request is sent.
            bool includeZeroValueJobs = ((bool)(inValues[7]));
            return ((IDataService)(this)).BeginFetchDeliveryStageDetails(searchType, fromDate, toDate, customers, drivers, depot, statusType, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delivery-stage reply as Results[0].
        /// </summary>
        private object[] OnEndFetchDeliveryStageDetails(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDeliveryStageDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDeliveryStageDetailsCompleted with the copied result, error, cancellation
        /// flag and userState.
        /// </summary>
        private void OnFetchDeliveryStageDetailsCompleted(object state) {
            if ((this.FetchDeliveryStageDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeliveryStageDetailsCompleted(this, new FetchDeliveryStageDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload of the delivery-stage query.
        /// </summary>
        public void FetchDeliveryStageDetailsAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string drivers, string depot, string statusType, bool includeZeroValueJobs) {
            this.FetchDeliveryStageDetailsAsync(searchType, fromDate, toDate, customers, drivers, depot, statusType, includeZeroValueJobs, null);
        }
        
        /// <summary>
        /// Starts the delivery-stage query. Its delegates are cached in their own fields, separate
        /// from those of every other operation.
        /// </summary>
        public void FetchDeliveryStageDetailsAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string drivers, string depot, string statusType, bool includeZeroValueJobs, object userState) {
            if ((this.onBeginFetchDeliveryStageDetailsDelegate == null)) {
                this.onBeginFetchDeliveryStageDetailsDelegate = new BeginOperationDelegate(this.OnBeginFetchDeliveryStageDetails);
            }
            if ((this.onEndFetchDeliveryStageDetailsDelegate == null)) {
                this.onEndFetchDeliveryStageDetailsDelegate = new EndOperationDelegate(this.OnEndFetchDeliveryStageDetails);
            }
            if ((this.onFetchDeliveryStageDetailsCompletedDelegate == null)) {
                this.onFetchDeliveryStageDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryStageDetailsCompleted);
            }
            // Eight values in slot order 0 to 7. The order must match
            // OnBeginFetchDeliveryStageDetails exactly.
            base.InvokeAsync(this.onBeginFetchDeliveryStageDetailsDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        customers,
                        drivers,
                        depot,
                        statusType,
                        includeZeroValueJobs}, this.onEndFetchDeliveryStageDetailsDelegate, this.onFetchDeliveryStageDetailsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the POD return query. It takes drivers rather than customers, but has the same
        /// searchType, date range, depot and zero-value flag as the other collection queries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchPodReturnCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string drivers, string depot, bool includeZeroValueJobs, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPodReturnCollection(searchType, fromDate, toDate, drivers, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the POD return query and returns its string reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPodReturnCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchPodReturnCollection(result);
        }
        
        /// <summary>
        /// Reads six slots: 0 searchType, 1 fromDate, 2 toDate, 3 drivers, 4 depot, 5
        /// includeZeroValueJobs.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchPodReturnCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string drivers = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchPodReturnCollection(searchType, fromDate, toDate, drivers, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the POD return reply so the event args can expose it.
        /// </summary>
        private object[] OnEndFetchPodReturnCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPodReturnCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPodReturnCollectionCompleted if a handler is attached. Otherwise the
        /// completed call is discarded.
        /// </summary>
        private void OnFetchPodReturnCollectionCompleted(object state) {
            if ((this.FetchPodReturnCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchPodReturnCollectionCompleted(this, new FetchPodReturnCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the POD return query with a null userState.
        /// </summary>
        public void FetchPodReturnCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string drivers, string depot, bool includeZeroValueJobs) {
            this.FetchPodReturnCollectionAsync(searchType, fromDate, toDate, drivers, depot, includeZeroValueJobs, null);
        }
        
        /// <summary>
        /// Starts the POD return query, creating its begin, end and completion delegates on the
        /// first call only.
        /// </summary>
        public void FetchPodReturnCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string drivers, string depot, bool includeZeroValueJobs, object userState) {
            if ((this.onBeginFetchPodReturnCollectionDelegate == null)) {
                this.onBeginFetchPodReturnCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchPodReturnCollection);
            }
            if ((this.onEndFetchPodReturnCollectionDelegate == null)) {
                this.onEndFetchPodReturnCollectionDelegate = new EndOperationDelegate(this.OnEndFetchPodReturnCollection);
            }
            if ((this.onFetchPodReturnCollectionCompletedDelegate == null)) {
                this.onFetchPodReturnCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPodReturnCollectionCompleted);
            }
            // Slot order matches OnBeginFetchPodReturnCollection, with drivers at 3 and depot at
            // 4.
            base.InvokeAsync(this.onBeginFetchPodReturnCollectionDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        drivers,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchPodReturnCollectionDelegate, this.onFetchPodReturnCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the empty-mileage query. It has no searchType. Its arguments are the two dates,
        /// the depot and the loadCategories string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchEmptyMilageCollection(System.DateTime fromDate, System.DateTime toDate, string depot, string loadCategories, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEmptyMilageCollection(fromDate, toDate, depot, loadCategories, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the empty-mileage query and returns the reply string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchEmptyMilageCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchEmptyMilageCollection(result);
        }
        
        /// <summary>
        /// With no searchType, the date slots start at 0: 0 fromDate, 1 toDate, 2 depot, 3
        /// loadCategories. This differs from the queries above, where dates sit at 1 and 2.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchEmptyMilageCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string depot = ((string)(inValues[2]));
            string loadCategories = ((string)(inValues[3]));
            return ((IDataService)(this)).BeginFetchEmptyMilageCollection(fromDate, toDate, depot, loadCategories, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the empty-mileage reply as a single-element result array.
        /// </summary>
        private object[] OnEndFetchEmptyMilageCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchEmptyMilageCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchEmptyMilageCollectionCompleted, passing along Error and Cancelled so the
        /// handler can check them before reading the result.
        /// </summary>
        private void OnFetchEmptyMilageCollectionCompleted(object state) {
            if ((this.FetchEmptyMilageCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchEmptyMilageCollectionCompleted(this, new FetchEmptyMilageCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null-userState overload of the empty-mileage query.
        /// </summary>
        public void FetchEmptyMilageCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot, string loadCategories) {
            this.FetchEmptyMilageCollectionAsync(fromDate, toDate, depot, loadCategories, null);
        }
        
        /// <summary>
        /// Starts the empty-mileage query through InvokeAsync with four packed values.
        /// </summary>
        public void FetchEmptyMilageCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot, string loadCategories, object userState) {
            if ((this.onBeginFetchEmptyMilageCollectionDelegate == null)) {
                this.onBeginFetchEmptyMilageCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchEmptyMilageCollection);
            }
            if ((this.onEndFetchEmptyMilageCollectionDelegate == null)) {
                this.onEndFetchEmptyMilageCollectionDelegate = new EndOperationDelegate(this.OnEndFetchEmptyMilageCollection);
            }
            if ((this.onFetchEmptyMilageCollectionCompletedDelegate == null)) {
                this.onFetchEmptyMilageCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEmptyMilageCollectionCompleted);
            }
            // Four values packed with fromDate first. That matches the zero-based date slots read
            // by OnBeginFetchEmptyMilageCollection.
            base.InvokeAsync(this.onBeginFetchEmptyMilageCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        depot,
                        loadCategories}, this.onEndFetchEmptyMilageCollectionDelegate, this.onFetchEmptyMilageCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the load-fill query, which takes only a date range and a depot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchLoadFillCollection(System.DateTime fromDate, System.DateTime toDate, string depot, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLoadFillCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the load-fill query and returns its string reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLoadFillCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchLoadFillCollection(result);
        }
        
        /// <summary>
        /// Reads three slots: 0 fromDate, 1 toDate, 2 depot.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchLoadFillCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string depot = ((string)(inValues[2]));
            return ((IDataService)(this)).BeginFetchLoadFillCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the load-fill reply as Results[0].
        /// </summary>
        private object[] OnEndFetchLoadFillCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLoadFillCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLoadFillCollectionCompleted with the data copied from the generic completion
        /// args.
        /// </summary>
        private void OnFetchLoadFillCollectionCompleted(object state) {
            if ((this.FetchLoadFillCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoadFillCollectionCompleted(this, new FetchLoadFillCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the load-fill query with a null userState.
        /// </summary>
        public void FetchLoadFillCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot) {
            this.FetchLoadFillCollectionAsync(fromDate, toDate, depot, null);
        }
        
        /// <summary>
        /// Starts the load-fill query, building and caching its three delegates on first use.
        /// </summary>
        public void FetchLoadFillCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot, object userState) {
            if ((this.onBeginFetchLoadFillCollectionDelegate == null)) {
                this.onBeginFetchLoadFillCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchLoadFillCollection);
            }
            if ((this.onEndFetchLoadFillCollectionDelegate == null)) {
                this.onEndFetchLoadFillCollectionDelegate = new EndOperationDelegate(this.OnEndFetchLoadFillCollection);
            }
            if ((this.onFetchLoadFillCollectionCompletedDelegate == null)) {
                this.onFetchLoadFillCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoadFillCollectionCompleted);
            }
            // Packs the three values in the order the begin delegate reads them.
            base.InvokeAsync(this.onBeginFetchLoadFillCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        depot}, this.onEndFetchLoadFillCollectionDelegate, this.onFetchLoadFillCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the turnaround-time query. It takes only a date range, with no depot or other
        /// filter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchTurnAroundTimeCollection(System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTurnAroundTimeCollection(fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the turnaround-time query and returns its string reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTurnAroundTimeCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchTurnAroundTimeCollection(result);
        }
        
        /// <summary>
        /// Reads just two slots, 0 fromDate and 1 toDate. Any extra entries in inValues are
        /// ignored.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchTurnAroundTimeCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTurnAroundTimeCollection(fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the turnaround-time reply as a one-element result array.
        /// </summary>
        private object[] OnEndFetchTurnAroundTimeCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTurnAroundTimeCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTurnAroundTimeCollectionCompleted if subscribed, copying the result, error,
        /// cancellation flag and userState.
        /// </summary>
        private void OnFetchTurnAroundTimeCollectionCompleted(object state) {
            if ((this.FetchTurnAroundTimeCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTurnAroundTimeCollectionCompleted(this, new FetchTurnAroundTimeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the turnaround-time query by calling the overload that takes a userState, passing
        /// null for it.
        /// </summary>
        public void FetchTurnAroundTimeCollectionAsync(System.DateTime fromDate, System.DateTime toDate) {
            this.FetchTurnAroundTimeCollectionAsync(fromDate, toDate, null);
        }
    }
}
