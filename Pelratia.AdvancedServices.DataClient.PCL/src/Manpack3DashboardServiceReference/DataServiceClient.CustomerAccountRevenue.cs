/*
 * Runs revenue queries against the data service in the event-based asynchronous style that
 * ClientBase supports, and also exposes the raw Begin/End calls as explicit interface members. A
 * public ...Async call caches three delegates, packs its arguments into an object array and passes
 * them to base.InvokeAsync. InvokeAsync then calls the private OnBegin method, which unpacks the
 * array by position and starts the call through the interface. When the call finishes, it calls
 * OnEnd, which wraps the string reply in a one-element array. Last, the completion callback raises
 * the matching Completed event with that array, the error, the cancel flag and the caller's user
 * state. The queries follow this same chain, so the order of the packing array and the indexes
 * read by the unpacking method must stay in step.
 */
namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService {
        
        /// <summary>
        /// InvokeAsync calls this with the array built by
        /// FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotAsync. The casts unbox
        /// purely by position, so a reordered array fails here at run time with an
        /// InvalidCastException rather than at compile time.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. An int boxed at index 0 unboxes cleanly, but a
            // long placed there would throw even if its value fits in an int.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            // Index 3 holds the customer string in this query only; the other queries keep the int
            // top there.
            string selectedCustomers = ((string)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            // The call goes through the IDataService cast so it reaches the class's implementation
            // of the interface member, including an explicit one like those below. The callback
            // and asyncState come from InvokeAsync, so finishing the call hands control back to
            // it, and it then runs OnEnd.
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(searchType, fromDate, toDate, selectedCustomers, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync runs this once the call completes. The returned array becomes Results on the
        /// completion args, so the string reply ends up at index 0. If End throws, InvokeAsync
        /// carries the exception as Error on those args instead of letting it escape to the caller.
        /// </summary>
        private object[] OnEndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(result);
            // Wrapping is needed because an EndOperationDelegate must return object[]. An empty
            // array here would leave any reader of Results[0] out of range.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the completion args that InvokeAsync posts through the synchronization context
        /// captured when the call was started. On a UI thread, the Completed handlers therefore run
        /// back on that thread.
        /// </summary>
        private void OnFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompleted(object state) {
            // With no subscriber, the reply and any error are dropped silently. Attach handlers
            // before calling the Async method so the result is not lost.
            if ((this.FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompleted != null)) {
                // The cast holds because this method is only wired up as the completion callback
                // of InvokeAsync, which passes its own args type as the state object.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on unchanged into the typed
                // args. UserState is the object given to the longer overload, or null from the
                // shorter one.
                this.FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompleted(this, new FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string selectedCustomers, string depot, bool includeZeroValueJobs) {
            // Passes null as user state. Concurrent calls made through this overload therefore all
            // reach the handler with the same null UserState, and the handler cannot match replies
            // to requests by that value.
            this.FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotAsync(searchType, fromDate, toDate, selectedCustomers, depot, includeZeroValueJobs, null);
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string selectedCustomers, string depot, bool includeZeroValueJobs, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse them instead of allocating new delegate objects each time.
            if ((this.onBeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotDelegate == null)) {
                this.onBeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot);
            }
            // The End delegate is what turns the channel's IAsyncResult into the Results array
            // that handlers later receive.
            if ((this.onEndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotDelegate == null)) {
                this.onEndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot);
            }
            // A SendOrPostCallback is used because the completion is posted through a
            // synchronization context rather than called directly from the I/O thread.
            if ((this.onFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompleted);
            }
            // This array order is the contract with the OnBegin method: searchType at 0, fromDate
            // at 1, toDate at 2, selectedCustomers at 3, depot at 4, includeZeroValueJobs at 5.
            // For example, a call with (2, from, to, "A;B", "D1", false) reaches OnBegin with
            // inValues[3] equal to "A;B" and inValues[5] equal to false. The method returns at
            // once; the reply arrives only through the Completed event.
            base.InvokeAsync(this.onBeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        selectedCustomers,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotDelegate, this.onFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the top-N query's Begin member, which forwards straight to
        /// the channel and returns its IAsyncResult. EditorBrowsable Advanced hides it from
        /// ordinary IntelliSense lists, steering callers toward the Async method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the contract proxy that ClientBase builds for this client. callback
            // and asyncState pass through untouched, so the channel signals the given callback
            // when the reply is in.
            return base.Channel.BeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(searchType, fromDate, toDate, top, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Under the Begin/End pattern, this must receive the IAsyncResult from the matching Begin
        /// call. It waits if the call has not finished yet, and it rethrows a failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(result);
        }
        
        /// <summary>
        /// Unpacks the array built by
        /// FetchCustomerAccountRevenueCollectionByTopDateRangeDepotAsync. It reads six positions,
        /// as the accounts query does.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            // Index 3 is unboxed as int here, where the accounts query reads a string. Copying
            // that query's unpacking would throw on this cast.
            int top = ((int)(inValues[3]));
            string depot = ((string)(inValues[4]));
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            // Reaches the explicit Begin member above through the interface cast, since an
            // explicit member cannot be called on this directly.
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(searchType, fromDate, toDate, top, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the accounts query: the string reply becomes element 0 of Results for
        /// the Completed handlers.
        /// </summary>
        private object[] OnEndFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts to this callback for the top-N query only. Each query's events and
        /// args types are kept apart, so a handler on one event never sees another query's reply.
        /// </summary>
        private void OnFetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompleted(object state) {
            if ((this.FetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args get the untyped Results array as-is, so any interpretation of
                // element 0 happens in that args type.
                this.FetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompleted(this, new FetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByTopDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string depot, bool includeZeroValueJobs) {
            // Shorter overload: the null user state means replies cannot be matched to requests by
            // UserState.
            this.FetchCustomerAccountRevenueCollectionByTopDateRangeDepotAsync(searchType, fromDate, toDate, top, depot, includeZeroValueJobs, null);
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByTopDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string depot, bool includeZeroValueJobs, object userState) {
            // Lazily caches this query's three delegates, so calling the Async method repeatedly
            // does not build new delegates each time.
            if ((this.onBeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepotDelegate == null)) {
                this.onBeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepot);
            }
            if ((this.onEndFetchCustomerAccountRevenueCollectionByTopDateRangeDepotDelegate == null)) {
                this.onEndFetchCustomerAccountRevenueCollectionByTopDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerAccountRevenueCollectionByTopDateRangeDepot);
            }
            if ((this.onFetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompleted);
            }
            // Packs the six values in the order the top-N OnBegin expects. For example, (1, from,
            // to, 10, "D1", true) becomes {1, from, to, 10, "D1", true}, and OnBegin reads top 10
            // from index 3 and the flag from index 5.
            base.InvokeAsync(this.onBeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        top,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchCustomerAccountRevenueCollectionByTopDateRangeDepotDelegate, this.onFetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin member for the job-type query. It carries seven values, with the jobType string
        /// between top and depot, and forwards them to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobType, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(searchType, fromDate, toDate, top, jobType, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the job-type call and returns the service's string reply, or rethrows the call's
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(result);
        }
        
        /// <summary>
        /// Unpacks seven positions. Because jobType sits at index 4, depot moves to 5 and the flag
        /// to 6, unlike the six-value queries where the flag is at 5.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            int top = ((int)(inValues[3]));
            string jobType = ((string)(inValues[4]));
            string depot = ((string)(inValues[5]));
            // Reading index 5 here would cast the depot string to bool and throw, so the
            // seven-value layout must be kept.
            bool includeZeroValueJobs = ((bool)(inValues[6]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(searchType, fromDate, toDate, top, jobType, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the job-type reply as the single element of Results.
        /// </summary>
        private object[] OnEndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the job-type query. It raises its event only when a handler is
        /// attached.
        /// </summary>
        private void OnFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompleted(object state) {
            if ((this.FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompleted(this, new FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobType, string depot, bool includeZeroValueJobs) {
            // Forwards with a null user state.
            this.FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotAsync(searchType, fromDate, toDate, top, jobType, depot, includeZeroValueJobs, null);
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobType, string depot, bool includeZeroValueJobs, object userState) {
            // Delegates are created once per client instance and reused on later job-type calls.
            if ((this.onBeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotDelegate == null)) {
                this.onBeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot);
            }
            if ((this.onEndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotDelegate == null)) {
                this.onEndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot);
            }
            if ((this.onFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompleted);
            }
            // Packs seven values. For example, (1, from, to, 5, "J", "D1", false) arrives in
            // OnBegin with jobType "J" at index 4, depot "D1" at 5 and false at 6.
            base.InvokeAsync(this.onBeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        top,
                        jobType,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotDelegate, this.onFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin member for the work-type query. It uses the same seven-value layout as the
        /// job-type query, with workType in the fourth string slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string workType, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(searchType, fromDate, toDate, top, workType, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the work-type call. Its string result is what OnEnd wraps for the Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(result);
        }
        
        /// <summary>
        /// Reads workType from index 4, depot from index 5 and the flag from index 6, matching the
        /// array built by the work-type Async method.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            int top = ((int)(inValues[3]));
            string workType = ((string)(inValues[4]));
            string depot = ((string)(inValues[5]));
            bool includeZeroValueJobs = ((bool)(inValues[6]));
            // The interface cast is needed to reach the explicit Begin member that forwards to the
            // channel.
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(searchType, fromDate, toDate, top, workType, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the work-type reply at element 0 of Results.
        /// </summary>
        private object[] OnEndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the work-type Completed event on the captured synchronization context with the
        /// call's Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompleted(object state) {
            if ((this.FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompleted(this, new FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string workType, string depot, bool includeZeroValueJobs) {
            // Shorter overload, with user state set to null.
            this.FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotAsync(searchType, fromDate, toDate, top, workType, depot, includeZeroValueJobs, null);
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string workType, string depot, bool includeZeroValueJobs, object userState) {
            // Caches the Begin, End and completion delegates for the work-type query in their own
            // fields, apart from the other queries' fields.
            if ((this.onBeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotDelegate == null)) {
                this.onBeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot);
            }
            if ((this.onEndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotDelegate == null)) {
                this.onEndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot);
            }
            if ((this.onFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompleted);
            }
            // The seven-element array must keep workType before depot. Swapping the two strings
            // would not throw, because both are strings, but the values would silently reach the
            // service in the wrong parameters.
            base.InvokeAsync(this.onBeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        top,
                        workType,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotDelegate, this.onFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin member for the delivery-type query, with deliveryType in the fourth string slot of
        /// the seven-value layout.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryType, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(searchType, fromDate, toDate, top, deliveryType, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the delivery-type call and returns its string reply, or rethrows the call's
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(result);
        }
        
        /// <summary>
        /// Unpacks deliveryType at 4, depot at 5 and the flag at 6, mirroring the order in the
        /// delivery-type Async method.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            int top = ((int)(inValues[3]));
            // deliveryType and depot are both strings, so a swap at either end goes unnoticed by
            // the casts.
            string deliveryType = ((string)(inValues[4]));
            string depot = ((string)(inValues[5]));
            bool includeZeroValueJobs = ((bool)(inValues[6]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(searchType, fromDate, toDate, top, deliveryType, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delivery-type reply for Results.
        /// </summary>
        private object[] OnEndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the delivery-type query. Without a subscriber, the reply is
        /// discarded.
        /// </summary>
        private void OnFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompleted(object state) {
            if ((this.FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompleted(this, new FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryType, string depot, bool includeZeroValueJobs) {
            // Shorter overload with null user state.
            this.FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotAsync(searchType, fromDate, toDate, top, deliveryType, depot, includeZeroValueJobs, null);
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryType, string depot, bool includeZeroValueJobs, object userState) {
            // Creates the delivery-type delegates once, then reuses them.
            if ((this.onBeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotDelegate == null)) {
                this.onBeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot);
            }
            if ((this.onEndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotDelegate == null)) {
                this.onEndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot);
            }
            if ((this.onFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompletedDelegate == null)) {
                this.onFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompleted);
            }
            // Seven-value packing. For example, (2, from, to, 20, "X", "D2", true) reaches OnBegin
            // with deliveryType "X" at index 4 and true at index 6.
            base.InvokeAsync(this.onBeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        top,
                        deliveryType,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotDelegate, this.onFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin member for the job-depot query. It has no separate depot parameter: jobDepot takes
        /// that slot, so only six values are sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchCustomerAccountRevenueCollectionByJobDepotDateRange(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobDepot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerAccountRevenueCollectionByJobDepotDateRange(searchType, fromDate, toDate, top, jobDepot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the job-depot call and returns its string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchCustomerAccountRevenueCollectionByJobDepotDateRange(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerAccountRevenueCollectionByJobDepotDateRange(result);
        }
        
        /// <summary>
        /// Six positions, as in the top-N query: top at 3, jobDepot at 4, flag at 5. Reusing the
        /// seven-value unpacking here would throw, because the array has no index 6.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAccountRevenueCollectionByJobDepotDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            int top = ((int)(inValues[3]));
            string jobDepot = ((string)(inValues[4]));
            // The flag sits at index 5 because jobDepot replaces both the filter string and the
            // depot string.
            bool includeZeroValueJobs = ((bool)(inValues[5]));
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchCustomerAccountRevenueCollectionByJobDepotDateRange(searchType, fromDate, toDate, top, jobDepot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the job-depot reply as element 0 of Results.
        /// </summary>
        private object[] OnEndFetchCustomerAccountRevenueCollectionByJobDepotDateRange(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchCustomerAccountRevenueCollectionByJobDepotDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the job-depot Completed event with the passed-through Results, Error, Cancelled
        /// and UserState.
        /// </summary>
        private void OnFetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompleted(object state) {
            if ((this.FetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompleted(this, new FetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByJobDepotDateRangeAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobDepot, bool includeZeroValueJobs) {
            // Forwards with a null user state.
            this.FetchCustomerAccountRevenueCollectionByJobDepotDateRangeAsync(searchType, fromDate, toDate, top, jobDepot, includeZeroValueJobs, null);
        }
        
        /// <remarks/>
        public void FetchCustomerAccountRevenueCollectionByJobDepotDateRangeAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobDepot, bool includeZeroValueJobs, object userState) {
            // Lazily creates and keeps this query's three delegates.
            if ((this.onBeginFetchCustomerAccountRevenueCollectionByJobDepotDateRangeDelegate == null)) {
                this.onBeginFetchCustomerAccountRevenueCollectionByJobDepotDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerAccountRevenueCollectionByJobDepotDateRange);
            }
            if ((this.onEndFetchCustomerAccountRevenueCollectionByJobDepotDateRangeDelegate == null)) {
                this.onEndFetchCustomerAccountRevenueCollectionByJobDepotDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerAccountRevenueCollectionByJobDepotDateRange);
            }
            if ((this.onFetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompletedDelegate == null)) {
                this.onFetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompleted);
            }
            // Packs six values. For example, (1, from, to, 10, "D3", false) yields jobDepot "D3"
            // at index 4 and false at index 5, which are the positions the job-depot OnBegin
            // reads.
            base.InvokeAsync(this.onBeginFetchCustomerAccountRevenueCollectionByJobDepotDateRangeDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        top,
                        jobDepot,
                        includeZeroValueJobs}, this.onEndFetchCustomerAccountRevenueCollectionByJobDepotDateRangeDelegate, this.onFetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin member for the delivery-area query. It uses the seven-value layout, with
        /// deliveryArea before depot, and forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryArea, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(searchType, fromDate, toDate, top, deliveryArea, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the delivery-area call, returning its string reply or rethrowing the call's
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(result);
        }
        
        /// <summary>
        /// Unpacks deliveryArea at 4, depot at 5 and the flag at 6. Whatever builds this array must
        /// use that same order, or the casts throw or the strings swap silently.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            int top = ((int)(inValues[3]));
            string deliveryArea = ((string)(inValues[4]));
            string depot = ((string)(inValues[5]));
            bool includeZeroValueJobs = ((bool)(inValues[6]));
            // Goes through the interface cast to the explicit Begin member above, passing along
            // the callback and state supplied by InvokeAsync.
            return ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).BeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(searchType, fromDate, toDate, top, deliveryArea, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the delivery-area reply into the one-element array that InvokeAsync expects from
        /// an end delegate.
        /// </summary>
        private object[] OnEndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService)(this)).EndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(result);
            // The string reply is stored unchanged; any parsing of it is left to whoever reads
            // Results.
            return new object[] {
                    retVal};
        }
    }
}
