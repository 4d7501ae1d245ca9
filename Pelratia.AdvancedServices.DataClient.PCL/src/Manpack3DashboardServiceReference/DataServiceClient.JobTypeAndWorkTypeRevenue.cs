/*
 * Runs several revenue queries against a remote data service using the event-based asynchronous
 * pattern on WCF's ClientBase. For each operation, a public Async method packs its arguments into
 * an object array and hands ClientBase.InvokeAsync three private delegates. The OnBegin delegate
 * unpacks the array by position and starts the call through the explicit IDataService Begin
 * method. The OnEnd delegate finishes the call and wraps the returned string in a one-element
 * array, and the Completed delegate raises the matching public event. The delegates are created on
 * first use and cached in fields, and each Begin/End pair forwards unchanged to the ClientBase
 * channel.
 */
namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Completion callback for the delivery-area query; ClientBase.InvokeAsync posts it through
        /// the synchronization context captured when the call started, so subscribers normally run
        /// on the caller's context (for example the UI thread).
        /// </summary>
        private void OnFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompleted(object state) {
            // When no handler is subscribed nothing is raised, so the result string and any error
            // from the call are dropped without notice.
            if ((this.FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase built from
                // the array returned by the End delegate; the cast only holds because this method
                // is registered solely as the InvokeAsync completion callback.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type; when Error is set, Results carries no usable value and reading the
                // result there is expected to fail.
                this.FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompleted(this, new FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryArea, string depot, bool includeZeroValueJobs) {
            // Passing null as userState means subscribers cannot tell overlapping calls of this
            // operation apart by state; use the longer overload to tag each call.
            this.FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotAsync(searchType, fromDate, toDate, top, deliveryArea, depot, includeZeroValueJobs, null);
        }

        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryArea, string depot, bool includeZeroValueJobs, object userState) {
            // Each delegate is built once and cached in a field, so repeated calls reuse the same
            // instances instead of allocating three new delegates per request.
            if ((this.onBeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotDelegate == null)) {
                this.onBeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot);
            }
            // The End delegate turns the IAsyncResult back into the object[] that ClientBase
            // stores as the completed args' Results.
            if ((this.onEndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotDelegate == null)) {
                this.onEndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotDelegate = new EndOperationDelegate(this.OnEndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot);
            }
            // Wrapped as a SendOrPostCallback because ClientBase posts completion through an
            // AsyncOperation rather than calling it directly.
            if ((this.onFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompleted);
            }
            // The array order is a contract with the OnBegin delegate, which reads values by
            // index: searchType 0, fromDate 1, toDate 2, top 3, area 4, depot 5,
            // includeZeroValueJobs 6.
            base.InvokeAsync(this.onBeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        top,
                        deliveryArea,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotDelegate, this.onFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string collectionArea, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            // Explicit interface implementation that forwards the seven query arguments, the
            // callback and the state unchanged to the ClientBase channel; it is reachable only
            // through an IDataService reference, which the OnBegin delegate uses.
            return base.Channel.BeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(searchType, fromDate, toDate, top, collectionArea, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.String IDataService.EndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(System.IAsyncResult result) {
            // Completes the channel call and returns its string payload; a service or
            // communication fault surfaces here as an exception, which ClientBase catches and
            // reports through the completed args' Error.
            return base.Channel.EndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(result);
        }

        /// <summary>
        /// Rebuilds typed arguments from the array packed by
        /// FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotAsync. For example, a
        /// call with (2, from, to, 10, "North", "D1", false) arrives as [2, from, to, 10, "North",
        /// "D1", false], so inValues[3] unboxes to top = 10.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type, so if the packing order changed and a DateTime
            // landed at index 0, this cast would throw InvalidCastException.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            int top = ((int)(inValues[3]));
            string collectionArea = ((string)(inValues[4]));
            string depot = ((string)(inValues[5]));
            // Index 6 is the last slot; this operation takes seven values, one more than the
            // job-type and work-type queries because of top.
            bool includeZeroValueJobs = ((bool)(inValues[6]));
            // Calls through the interface cast because the Begin method is implemented explicitly
            // and is not visible as a public member of this class.
            return ((IDataService)(this)).BeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(searchType, fromDate, toDate, top, collectionArea, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <summary>
        /// Runs on completion of the asynchronous call; it must return an array, since ClientBase
        /// hands that array to the completed args as Results.
        /// </summary>
        private object[] OnEndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(System.IAsyncResult result) {
            // An exception thrown by the End call propagates out of this delegate and is captured
            // by ClientBase as the Error of the completion, not thrown to the original caller.
            string retVal = ((IDataService)(this)).EndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(result);
            // A single-element array because the operation returns one string, which sits at
            // Results[0].
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion handler for the collection-area query; it follows the same post-and-raise
        /// sequence as the delivery-area handler above.
        /// </summary>
        private void OnFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompleted(object state) {
            // Handlers attached after the call starts still receive this completion, because the
            // event field is only read at this point.
            if ((this.FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The args pass on the caller's userState unchanged, which is how a subscriber
                // matches this completion to the Async call that began it.
                this.FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompleted(this, new FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string collectionArea, string depot, bool includeZeroValueJobs) {
            // Delegates to the full overload with a null userState, so every collection-area
            // request looks the same to its subscribers.
            this.FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotAsync(searchType, fromDate, toDate, top, collectionArea, depot, includeZeroValueJobs, null);
        }

        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string collectionArea, string depot, bool includeZeroValueJobs, object userState) {
            // The lazy checks are not locked; two threads entering at once may each build a
            // delegate, and either instance behaves the same.
            if ((this.onBeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotDelegate == null)) {
                this.onBeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot);
            }
            if ((this.onEndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotDelegate == null)) {
                this.onEndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotDelegate = new EndOperationDelegate(this.OnEndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot);
            }
            // Binds the completion callback to this instance, so the event is raised on the same
            // client that started the call.
            if ((this.onFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompleted);
            }
            // The argument array follows the same seven-slot order as the delivery-area query;
            // only the area value now holds collectionArea at index 4.
            base.InvokeAsync(this.onBeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        top,
                        collectionArea,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotDelegate, this.onFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerAccountRevenueCollectionExtended(System.String selectedCustomers, System.AsyncCallback callback, object asyncState) {
            // Forwards the single selectedCustomers string to the channel; the format of its
            // contents is decided by the service, not by this client.
            return base.Channel.BeginFetchCustomerAccountRevenueCollectionExtended(selectedCustomers, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.String IDataService.EndFetchCustomerAccountRevenueCollectionExtended(System.IAsyncResult result) {
            // Returns the service's string result for the extended customer query, or throws if
            // the channel call failed.
            return base.Channel.EndFetchCustomerAccountRevenueCollectionExtended(result);
        }

        /// <summary>
        /// The shortest unpack in this client: a single string at index 0, matching the one-value
        /// array built by FetchCustomerAccountRevenueCollectionExtendedAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAccountRevenueCollectionExtended(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null selectedCustomers survives the round trip, since the reference cast on a null
            // element yields null rather than throwing.
            string selectedCustomers = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerAccountRevenueCollectionExtended(selectedCustomers, callback, asyncState);
        }

        /// <summary>
        /// Wraps the extended result so that ClientBase can expose it as Results[0] in the
        /// completed args.
        /// </summary>
        private object[] OnEndFetchCustomerAccountRevenueCollectionExtended(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerAccountRevenueCollectionExtended(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchCustomerAccountRevenueCollectionExtendedCompleted on the captured context
        /// once the extended query has finished or failed.
        /// </summary>
        private void OnFetchCustomerAccountRevenueCollectionExtendedCompleted(object state) {
            if ((this.FetchCustomerAccountRevenueCollectionExtendedCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Cancelled is taken from ClientBase's state; none of the members shown here set
                // it.
                this.FetchCustomerAccountRevenueCollectionExtendedCompleted(this, new FetchCustomerAccountRevenueCollectionExtendedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionExtendedAsync(string selectedCustomers) {
            // Convenience overload that supplies a null userState to the full overload below.
            this.FetchCustomerAccountRevenueCollectionExtendedAsync(selectedCustomers, null);
        }

        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionExtendedAsync(string selectedCustomers, object userState) {
            // The same three-delegate caching applies; the fields are per operation, so each query
            // keeps its own cached delegates.
            if ((this.onBeginFetchCustomerAccountRevenueCollectionExtendedDelegate == null)) {
                this.onBeginFetchCustomerAccountRevenueCollectionExtendedDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomerAccountRevenueCollectionExtended);
            }
            if ((this.onEndFetchCustomerAccountRevenueCollectionExtendedDelegate == null)) {
                this.onEndFetchCustomerAccountRevenueCollectionExtendedDelegate = new EndOperationDelegate(this.OnEndFetchCustomerAccountRevenueCollectionExtended);
            }
            if ((this.onFetchCustomerAccountRevenueCollectionExtendedCompletedDelegate == null)) {
                this.onFetchCustomerAccountRevenueCollectionExtendedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAccountRevenueCollectionExtendedCompleted);
            }
            // Only one value is packed, so the OnBegin delegate must read nothing beyond index 0.
            base.InvokeAsync(this.onBeginFetchCustomerAccountRevenueCollectionExtendedDelegate, new object[] {
                        selectedCustomers}, this.onEndFetchCustomerAccountRevenueCollectionExtendedDelegate, this.onFetchCustomerAccountRevenueCollectionExtendedCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string jobTypes, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            // Job-type query with six values and no top argument; jobTypes is passed as one string
            // exactly as the caller supplied it.
            return base.Channel.BeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(searchType, fromDate, toDate, jobTypes, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.String IDataService.EndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(result);
        }

        /// <summary>
        /// Unpacks six values: searchType 0, fromDate 1, toDate 2, jobTypes 3, depot 4,
        /// includeZeroValueJobs 5. With no top argument, depot shifts to index 4 rather than 5 as
        /// in the customer queries.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            // Index 3 holds a string here, whereas in the customer queries the same index holds
            // the int top; copying unpack code between these operations without adjusting indexes
            // would fail at the cast.
            string jobTypes = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(searchType, fromDate, toDate, jobTypes, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <summary>
        /// Collects the job-type result string from the channel and returns it as the one-element
        /// Results array.
        /// </summary>
        private object[] OnEndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion handler for the job-type query, posted by ClientBase to the caller's captured
        /// context.
        /// </summary>
        private void OnFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompleted(object state) {
            if ((this.FetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompleted(this, new FetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchJobTypeRevenueCollectionByJobTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string jobTypes, string depot, bool includeZeroValueJobs) {
            // Null userState overload of the job-type query.
            this.FetchJobTypeRevenueCollectionByJobTypeDateRangeDepotAsync(searchType, fromDate, toDate, jobTypes, depot, includeZeroValueJobs, null);
        }

        /// <remarks/>
        public void FetchJobTypeRevenueCollectionByJobTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string jobTypes, string depot, bool includeZeroValueJobs, object userState) {
            // Registers the job-type OnBegin delegate on first use; afterwards this check is
            // always false and the cached delegate is reused.
            if ((this.onBeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotDelegate == null)) {
                this.onBeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot);
            }
            if ((this.onEndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotDelegate == null)) {
                this.onEndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotDelegate = new EndOperationDelegate(this.OnEndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot);
            }
            if ((this.onFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompletedDelegate == null)) {
                this.onFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompleted);
            }
            // The six values are packed in the order the job-type OnBegin delegate reads them;
            // inserting or reordering a parameter requires matching changes in both places.
            base.InvokeAsync(this.onBeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        jobTypes,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotDelegate, this.onFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobTypeRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            // Same six-argument shape as the job-type query, but index 3 carries an account string
            // instead of a list of job types.
            return base.Channel.BeginFetchJobTypeRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.String IDataService.EndFetchJobTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTypeRevenueCollectionByAccountDateRangeDepot(result);
        }

        /// <summary>
        /// Unpacks the account variant of the job-type query. For example, (1, from, to, "ACC1",
        /// "D1", true) reads back as account = "ACC1" from index 3 and includeZeroValueJobs = true
        /// from index 5.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobTypeRevenueCollectionByAccountDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            // Whatever string the caller passed as account, including null or empty, is forwarded
            // unchanged to the service.
            string account = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchJobTypeRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <summary>
        /// Ends the account-based job-type call; any fault thrown here becomes the Error of the
        /// completed args.
        /// </summary>
        private object[] OnEndFetchJobTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobTypeRevenueCollectionByAccountDateRangeDepot(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the account-based job-type Completed event only when at least one handler is
        /// attached.
        /// </summary>
        private void OnFetchJobTypeRevenueCollectionByAccountDateRangeDepotCompleted(object state) {
            if ((this.FetchJobTypeRevenueCollectionByAccountDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTypeRevenueCollectionByAccountDateRangeDepotCompleted(this, new FetchJobTypeRevenueCollectionByAccountDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchJobTypeRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs) {
            // Null userState overload of the account-based job-type query.
            this.FetchJobTypeRevenueCollectionByAccountDateRangeDepotAsync(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, null);
        }

        /// <remarks/>
        public void FetchJobTypeRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, object userState) {
            // Lazy delegate creation that mirrors the other operations, keyed to this operation's
            // own fields.
            if ((this.onBeginFetchJobTypeRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onBeginFetchJobTypeRevenueCollectionByAccountDateRangeDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchJobTypeRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onEndFetchJobTypeRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onEndFetchJobTypeRevenueCollectionByAccountDateRangeDepotDelegate = new EndOperationDelegate(this.OnEndFetchJobTypeRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onFetchJobTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate == null)) {
                this.onFetchJobTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTypeRevenueCollectionByAccountDateRangeDepotCompleted);
            }
            // The account string occupies slot 3, where the OnBegin delegate expects it.
            base.InvokeAsync(this.onBeginFetchJobTypeRevenueCollectionByAccountDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        account,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchJobTypeRevenueCollectionByAccountDateRangeDepotDelegate, this.onFetchJobTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string workTypes, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            // Work-type query with the same six-value layout as the job-type query, forwarding
            // workTypes in position 3.
            return base.Channel.BeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(searchType, fromDate, toDate, workTypes, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.String IDataService.EndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(result);
        }

        /// <summary>
        /// Reads the work-type arguments back from the array; index 3 is workTypes, and the types
        /// at each index match the job-type unpack.
        /// </summary>
        private System.IAsyncResult OnBeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string workTypes = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(searchType, fromDate, toDate, workTypes, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <summary>
        /// Returns the work-type result wrapped as Results[0] for the completed args.
        /// </summary>
        private object[] OnEndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion handler for the work-type query; it follows the same null-check, cast and
        /// raise steps as the other handlers.
        /// </summary>
        private void OnFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompleted(object state) {
            if ((this.FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompleted(this, new FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string workTypes, string depot, bool includeZeroValueJobs) {
            // Null userState overload of the work-type query.
            this.FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotAsync(searchType, fromDate, toDate, workTypes, depot, includeZeroValueJobs, null);
        }

        /// <remarks/>
        public void FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string workTypes, string depot, bool includeZeroValueJobs, object userState) {
            // Creates and caches the work-type Begin, End and Completed delegates on the first
            // call only.
            if ((this.onBeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotDelegate == null)) {
                this.onBeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot);
            }
            if ((this.onEndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotDelegate == null)) {
                this.onEndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotDelegate = new EndOperationDelegate(this.OnEndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot);
            }
            if ((this.onFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompletedDelegate == null)) {
                this.onFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompleted);
            }
            // Packs the work-type arguments in the six-slot order that the OnBegin delegate
            // unpacks.
            base.InvokeAsync(this.onBeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        workTypes,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotDelegate, this.onFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            // Account-based work-type query; it forwards account in the slot that the work-type
            // query uses for workTypes.
            return base.Channel.BeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.String IDataService.EndFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(result);
        }

        /// <summary>
        /// Unpacks the account-based work-type arguments; the layout is identical to the
        /// account-based job-type query, so only the Begin method called differs.
        /// </summary>
        private System.IAsyncResult OnBeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            // The account value comes from slot 3, as packed by
            // FetchWorkTypeRevenueCollectionByAccountDateRangeDepotAsync.
            string account = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, callback, asyncState);
        }

        /// <summary>
        /// Completes the account-based work-type call and returns its string as a one-element
        /// array.
        /// </summary>
        private object[] OnEndFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompleted through the
        /// captured context, or drops the result when no handler is attached.
        /// </summary>
        private void OnFetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompleted(object state) {
            if ((this.FetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompleted(this, new FetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchWorkTypeRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs) {
            // Null userState overload of the account-based work-type query.
            this.FetchWorkTypeRevenueCollectionByAccountDateRangeDepotAsync(searchType, fromDate, toDate, account, depot, includeZeroValueJobs, null);
        }

        /// <remarks/>
        public void FetchWorkTypeRevenueCollectionByAccountDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, object userState) {
            // Delegate caching for the last operation; the pattern matches the earlier operations
            // line for line.
            if ((this.onBeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onBeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onEndFetchWorkTypeRevenueCollectionByAccountDateRangeDepotDelegate == null)) {
                this.onEndFetchWorkTypeRevenueCollectionByAccountDateRangeDepotDelegate = new EndOperationDelegate(this.OnEndFetchWorkTypeRevenueCollectionByAccountDateRangeDepot);
            }
            if ((this.onFetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate == null)) {
                this.onFetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompleted);
            }
            // Starts the account-based work-type call; control returns here at once, and the
            // result arrives later only through the Completed event.
            base.InvokeAsync(this.onBeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        account,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchWorkTypeRevenueCollectionByAccountDateRangeDepotDelegate, this.onFetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate, userState);
        }
    }
}
