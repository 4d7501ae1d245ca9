/*
 * Sends six dashboard data requests over a WCF channel using the Begin/End asynchronous pattern.
 * Each Begin method packs its parameters, in declared order, into an object array and passes it
 * with the operation's name to ChannelBase.BeginInvoke, which starts the call and returns an
 * IAsyncResult. The matching End method hands that IAsyncResult back to EndInvoke under the same
 * operation name and casts the reply to a string. Each Begin call needs its own End call with the
 * result it returned.
 */
namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference
{
    using System;
    

    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService
    {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>.ChannelBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService
        {
            /// <summary>
            /// Starts the cancelled-job request; callback and asyncState go to BeginInvoke
            /// unchanged and come back through the IAsyncResult.
            /// </summary>
            public System.IAsyncResult BeginFetchCancelledJobCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, System.AsyncCallback callback, object asyncState) {
                // The array length and slot order must match the operation's parameter list,
                // because the channel serialises arguments by position: searchType goes first,
                // customers last.
                object[] _args = new object[5];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = depot;
                _args[4] = customers;
                // The operation name string must match the name End later passes to EndInvoke, or
                // the reply cannot be matched to this call.
                return base.BeginInvoke("FetchCancelledJobCollection", _args, callback, asyncState);
            }
            
            public string EndFetchCancelledJobCollection(System.IAsyncResult result) {
                // The operation has no out or ref parameters, so EndInvoke gets an empty array to
                // fill.
                object[] _args = new object[0];
                // Blocks until the reply arrives if the call is still running; a service fault
                // surfaces here as an exception, and a reply that is not a string fails the cast.
                return ((string)(base.EndInvoke("FetchCancelledJobCollection", _args, result)));
            }
            
            /// <summary>
            /// Same shape as the cancelled-job call, with jobTypes added as a sixth positional
            /// argument.
            /// </summary>
            public System.IAsyncResult BeginFetchZenberioJobFillCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = depot;
                _args[4] = customers;
                _args[5] = jobTypes;
                return base.BeginInvoke("FetchZenberioJobFillCollection", _args, callback, asyncState);
            }
            
            public string EndFetchZenberioJobFillCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchZenberioJobFillCollection", _args, result)));
            }
            
            /// <summary>
            /// Takes no searchType, so fromDate fills slot 0 and every later argument shifts down
            /// one slot from the search-type calls.
            /// </summary>
            public System.IAsyncResult BeginFetchShortTermLeadJobCollection(System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = depot;
                _args[3] = customers;
                _args[4] = jobTypes;
                return base.BeginInvoke("FetchShortTermLeadJobCollection", _args, callback, asyncState);
            }
            
            public string EndFetchShortTermLeadJobCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchShortTermLeadJobCollection", _args, result)));
            }
            
            /// <summary>
            /// Uses the same six parameters in the same order as the job-fill request; only the
            /// operation name differs.
            /// </summary>
            public System.IAsyncResult BeginFetchMelbebexJobRevenuePerTonCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = depot;
                _args[4] = customers;
                _args[5] = jobTypes;
                return base.BeginInvoke("FetchMelbebexJobRevenuePerTonCollection", _args, callback, asyncState);
            }
            
            public string EndFetchMelbebexJobRevenuePerTonCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMelbebexJobRevenuePerTonCollection", _args, result)));
            }
            
            /// <summary>
            /// Here drivers sits before depot in the array, unlike the job requests where depot
            /// comes before the customer list, so swapping them would send each value in the
            /// other's place.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverShiftCalendarCollection(System.DateTime fromDate, System.DateTime toDate, string drivers, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = drivers;
                _args[3] = depot;
                return base.BeginInvoke("FetchDriverShiftCalendarCollection", _args, callback, asyncState);
            }
            
            public string EndFetchDriverShiftCalendarCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDriverShiftCalendarCollection", _args, result)));
            }
            
            /// <summary>
            /// The smallest request: a date range and a depot, packed into three slots.
            /// </summary>
            public System.IAsyncResult BeginFetchUnutilisedItemCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = depot;
                return base.BeginInvoke("FetchUnutilisedItemCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Pass only the IAsyncResult returned by BeginFetchUnutilisedItemCollection; a result
            /// from another Begin method does not belong to this operation.
            /// </summary>
            public string EndFetchUnutilisedItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUnutilisedItemCollection", _args, result)));
            }
        }
    }
    
}
