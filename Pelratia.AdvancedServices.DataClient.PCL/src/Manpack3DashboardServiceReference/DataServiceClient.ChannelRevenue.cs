namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService {
        
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.ChannelBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService {

            /// <summary>
            /// This channel implements IDataService by handing every call to ChannelBase.
            /// ChannelBase finds the contract operation by the name string passed to BeginInvoke or
            /// EndInvoke. That string must match the operation name on IDataService exactly, and a
            /// typo still compiles and fails only at run time. Each End method must receive the
            /// IAsyncResult returned by its own Begin method. Faults and communication errors from
            /// the service surface from EndInvoke, not from the Begin call.
            /// </summary>
            public string EndFetchJobTypeCollection(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters. EndInvoke
                // writes such values back into this array, so its length would have to match if
                // one were added to the contract.
                object[] _args = new object[0];
                // The reply comes back as object and is cast to string. If the contract's return
                // type changes, this shows up as an InvalidCastException here rather than at
                // compile time. A null reply passes through the cast as null instead of throwing.
                return ((string)(base.EndInvoke("FetchJobTypeCollection", _args, result)));
            }

            /// <summary>
            /// No parameters are sent, so the argument array is empty. The operation name alone
            /// selects what the service returns.
            /// </summary>
            public System.IAsyncResult BeginFetchWorkTypeCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FetchWorkTypeCollection", _args, callback, asyncState);
            }

            public string EndFetchWorkTypeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchWorkTypeCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchLoadCategoryCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FetchLoadCategoryCollection", _args, callback, asyncState);
            }

            public string EndFetchLoadCategoryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLoadCategoryCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot, System.AsyncCallback callback, object asyncState) {
                // Arguments are positional, so index i must hold the i-th parameter of the
                // contract operation. top and worstOrBest are both int, so swapping them compiles
                // and silently sends the wrong values.
                object[] _args = new object[5];
                // fromDate and toDate are boxed and sent exactly as given. No Kind or time zone
                // conversion is done on this side, so callers must supply values in the form the
                // service expects.
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = top;
                _args[3] = worstOrBest;
                _args[4] = depot;
                // callback and asyncState are passed through unchanged. Under the asynchronous
                // pattern, the callback may run on another thread. It may also run before
                // BeginInvoke returns if the call completes synchronously.
                return base.BeginInvoke("FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// This has the same shape as the collection-date variant above, and only the operation
            /// name differs. Copying one method into the other without changing the string sends
            /// the request to the wrong operation with no error.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = top;
                _args[3] = worstOrBest;
                _args[4] = depot;
                return base.BeginInvoke("FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// searchType comes first here, unlike the daily revenue calls where fromDate leads.
            /// selectedCustomers is sent as one string. Nothing on this side splits or checks it,
            /// so null or empty goes to the service as is.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string selectedCustomers, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = selectedCustomers;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// This has the same arity as the accounts variant, but slot 3 holds the int top
            /// instead of the customer string. The two argument layouts are not interchangeable
            /// even though the counts match.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = top;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCustomerAccountRevenueCollectionByTopDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerAccountRevenueCollectionByTopDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// There are seven arguments, with the filter string jobType at index 4 ahead of depot
            /// at index 5. The work type, delivery type, delivery area and collection area variants
            /// below keep this same order. Changing one without the others breaks the pattern the
            /// service relies on.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobType, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = top;
                _args[4] = jobType;
                _args[5] = depot;
                _args[6] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string workType, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = top;
                _args[4] = workType;
                _args[5] = depot;
                _args[6] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryType, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = top;
                _args[4] = deliveryType;
                _args[5] = depot;
                _args[6] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// There is only one depot-like string here, jobDepot at index 4. So this call has six
            /// arguments rather than the seven of its sibling calls, and includeZeroValueJobs moves
            /// up to index 5.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByJobDepotDateRange(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobDepot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = top;
                _args[4] = jobDepot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCustomerAccountRevenueCollectionByJobDepotDateRange", _args, callback, asyncState);
            }

            public string EndFetchCustomerAccountRevenueCollectionByJobDepotDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerAccountRevenueCollectionByJobDepotDateRange", _args, result)));
            }

            public System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryArea, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = top;
                _args[4] = deliveryArea;
                _args[5] = depot;
                _args[6] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string collectionArea, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = top;
                _args[4] = collectionArea;
                _args[5] = depot;
                _args[6] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// Only the customer string is sent. There is no date range, depot or zero-value flag,
            /// so the service applies whatever range it chooses.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionExtended(string selectedCustomers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = selectedCustomers;
                return base.BeginInvoke("FetchCustomerAccountRevenueCollectionExtended", _args, callback, asyncState);
            }

            public string EndFetchCustomerAccountRevenueCollectionExtended(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerAccountRevenueCollectionExtended", _args, result)));
            }

            /// <summary>
            /// There is no top argument here. jobTypes sits at index 3 as a single string even when
            /// it names several types, followed by depot and the zero-value flag.
            /// </summary>
            public System.IAsyncResult BeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string jobTypes, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = jobTypes;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchJobTypeRevenueCollectionByJobTypeDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobTypeRevenueCollectionByJobTypeDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// account takes the slot that jobTypes holds in the call above. Both are strings, so
            /// mixing up which method is called is not caught by the compiler.
            /// </summary>
            public System.IAsyncResult BeginFetchJobTypeRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = account;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchJobTypeRevenueCollectionByAccountDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchJobTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobTypeRevenueCollectionByAccountDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string workTypes, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = workTypes;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = account;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchWorkTypeRevenueCollectionByAccountDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchWorkTypeRevenueCollectionByAccountDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string delTypes, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = delTypes;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = account;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// There is no separate depot argument, because depots at index 3 is the filter itself.
            /// includeZeroValueJobs therefore sits at index 4, not 5.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDepotRevenueCollectionByDepotDateRange(int searchType, System.DateTime fromDate, System.DateTime toDate, string depots, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = depots;
                _args[4] = includeZeroValueJobs;
                return base.BeginInvoke("FetchJobDepotRevenueCollectionByDepotDateRange", _args, callback, asyncState);
            }

            public string EndFetchJobDepotRevenueCollectionByDepotDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobDepotRevenueCollectionByDepotDateRange", _args, result)));
            }

            /// <summary>
            /// Like the call above, this has five arguments and no depot. account takes slot 3.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDepotRevenueCollectionByAccountDateRange(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = account;
                _args[4] = includeZeroValueJobs;
                return base.BeginInvoke("FetchJobDepotRevenueCollectionByAccountDateRange", _args, callback, asyncState);
            }

            public string EndFetchJobDepotRevenueCollectionByAccountDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobDepotRevenueCollectionByAccountDateRange", _args, result)));
            }

            public System.IAsyncResult BeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = areas;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = account;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = areas;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCollectionAreaRevenueCollectionByAreaDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCollectionAreaRevenueCollectionByAreaDateRangeDepot", _args, result)));
            }

            public System.IAsyncResult BeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = account;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchCollectionAreaRevenueCollectionByAccountDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCollectionAreaRevenueCollectionByAccountDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// There is no includeZeroValueJobs flag here. conformance and depot are both strings,
            /// so their order at indexes 3 and 4 is not checked by the compiler.
            /// </summary>
            public System.IAsyncResult BeginFetchJobNotConformedCollectionByConformanceDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string conformance, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = conformance;
                _args[4] = depot;
                return base.BeginInvoke("FetchJobNotConformedCollectionByConformanceDateRangeDepot", _args, callback, asyncState);
            }

            public string EndFetchJobNotConformedCollectionByConformanceDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobNotConformedCollectionByConformanceDateRangeDepot", _args, result)));
            }

            /// <summary>
            /// Both arguments are strings. jobNumbers must stay at index 0 and depot at index 1,
            /// since a swap compiles and reaches the service unnoticed.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDetailsCollectionByJobNumberDepot(string jobNumbers, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobNumbers;
                _args[1] = depot;
                return base.BeginInvoke("FetchJobDetailsCollectionByJobNumberDepot", _args, callback, asyncState);
            }

            public string EndFetchJobDetailsCollectionByJobNumberDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobDetailsCollectionByJobNumberDepot", _args, result)));
            }

            /// <summary>
            /// This call takes eight arguments, with four strings in a row: customers, drivers,
            /// depot and statusType. Only their position tells the service which is which. Any
            /// change to the parameter order here must be matched on the contract, because the
            /// compiler cannot catch a swap.
            /// </summary>
            public System.IAsyncResult BeginFetchDeliveryStageDetails(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string drivers, string depot, string statusType, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = customers;
                _args[4] = drivers;
                _args[5] = depot;
                _args[6] = statusType;
                _args[7] = includeZeroValueJobs;
                return base.BeginInvoke("FetchDeliveryStageDetails", _args, callback, asyncState);
            }

            public string EndFetchDeliveryStageDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDeliveryStageDetails", _args, result)));
            }

            /// <summary>
            /// drivers precedes depot, and both are strings. The zero-value flag closes the list at
            /// index 5.
            /// </summary>
            public System.IAsyncResult BeginFetchPodReturnCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string drivers, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = drivers;
                _args[4] = depot;
                _args[5] = includeZeroValueJobs;
                return base.BeginInvoke("FetchPodReturnCollection", _args, callback, asyncState);
            }

            public string EndFetchPodReturnCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPodReturnCollection", _args, result)));
            }

            /// <summary>
            /// loadCategories follows depot here, unlike most calls where depot comes after the
            /// filter string. Keep that order when editing.
            /// </summary>
            public System.IAsyncResult BeginFetchEmptyMilageCollection(System.DateTime fromDate, System.DateTime toDate, string depot, string loadCategories, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = depot;
                _args[3] = loadCategories;
                return base.BeginInvoke("FetchEmptyMilageCollection", _args, callback, asyncState);
            }

            public string EndFetchEmptyMilageCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchEmptyMilageCollection", _args, result)));
            }

            /// <summary>
            /// Only the date range and depot are sent. There is no search type or zero-value flag.
            /// </summary>
            public System.IAsyncResult BeginFetchLoadFillCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = depot;
                return base.BeginInvoke("FetchLoadFillCollection", _args, callback, asyncState);
            }

            public string EndFetchLoadFillCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLoadFillCollection", _args, result)));
            }

            /// <summary>
            /// Only the date range is sent, with no depot or search type.
            /// </summary>
            public System.IAsyncResult BeginFetchTurnAroundTimeCollection(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = fromDate;
                _args[1] = toDate;
                return base.BeginInvoke("FetchTurnAroundTimeCollection", _args, callback, asyncState);
            }

            public string EndFetchTurnAroundTimeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTurnAroundTimeCollection", _args, result)));
            }

            /// <summary>
            /// fromDate and toDate lead, and the int sourceType comes after them. This is the
            /// reverse of the searchType-first calls, so argument-building code shared with those
            /// calls would misplace it.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverRevenueDistanceCollection(System.DateTime fromDate, System.DateTime toDate, int sourceType, string selectedSourceItems, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = sourceType;
                _args[3] = selectedSourceItems;
                _args[4] = depot;
                return base.BeginInvoke("FetchDriverRevenueDistanceCollection", _args, callback, asyncState);
            }

            public string EndFetchDriverRevenueDistanceCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDriverRevenueDistanceCollection", _args, result)));
            }

            /// <summary>
            /// The start address string precedes depot, and both are strings. A swap compiles and
            /// is sent as is.
            /// </summary>
            public System.IAsyncResult BeginFetchLoadsThroughLocationCollection(System.DateTime fromDate, System.DateTime toDate, string activityBasedPlanningStartAddress, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = activityBasedPlanningStartAddress;
                _args[3] = depot;
                return base.BeginInvoke("FetchLoadsThroughLocationCollection", _args, callback, asyncState);
            }

            public string EndFetchLoadsThroughLocationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLoadsThroughLocationCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchLoadRevenueByDepotCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = depot;
                return base.BeginInvoke("FetchLoadRevenueByDepotCollection", _args, callback, asyncState);
            }

            public string EndFetchLoadRevenueByDepotCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLoadRevenueByDepotCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchJobConfirmedCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = depot;
                return base.BeginInvoke("FetchJobConfirmedCollection", _args, callback, asyncState);
            }

            public string EndFetchJobConfirmedCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobConfirmedCollection", _args, result)));
            }

            /// <summary>
            /// customers precedes depot, and there is no zero-value flag. The argument count is
            /// five.
            /// </summary>
            public System.IAsyncResult BeginFetchJobConformanceByCustomerCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = customers;
                _args[4] = depot;
                return base.BeginInvoke("FetchJobConformanceByCustomerCollection", _args, callback, asyncState);
            }

            public string EndFetchJobConformanceByCustomerCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobConformanceByCustomerCollection", _args, result)));
            }

            /// <summary>
            /// vehicles precedes depot, with no search type in front of the dates.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleStageRevenueCollection(System.DateTime fromDate, System.DateTime toDate, string vehicles, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = vehicles;
                _args[3] = depot;
                return base.BeginInvoke("FetchVehicleStageRevenueCollection", _args, callback, asyncState);
            }

            public string EndFetchVehicleStageRevenueCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchVehicleStageRevenueCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchSubcontractorStageNoCostCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = depot;
                return base.BeginInvoke("FetchSubcontractorStageNoCostCollection", _args, callback, asyncState);
            }

            public string EndFetchSubcontractorStageNoCostCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchSubcontractorStageNoCostCollection", _args, result)));
            }

            /// <summary>
            /// searchType is followed by the dates and then depot at index 3. There is no filter
            /// string or zero-value flag.
            /// </summary>
            public System.IAsyncResult BeginFetchJobsWithNoRevenueCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = depot;
                return base.BeginInvoke("FetchJobsWithNoRevenueCollection", _args, callback, asyncState);
            }

            public string EndFetchJobsWithNoRevenueCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobsWithNoRevenueCollection", _args, result)));
            }
        }
    }
}
