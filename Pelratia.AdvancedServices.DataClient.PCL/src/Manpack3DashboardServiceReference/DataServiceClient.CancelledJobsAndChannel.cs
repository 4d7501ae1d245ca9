/*
 * Gives the dashboard data service client its event-based asynchronous calls, with Open and Close,
 * and the channel that turns each contract call into a named message. Each public XxxAsync method
 * packs its arguments into an object array and hands ClientBase.InvokeAsync three cached
 * delegates. OnBeginXxx unpacks the array by index and calls the IDataService Begin method, which
 * forwards to base.Channel. OnEndXxx wraps the returned string in a one-element array, and
 * OnXxxCompleted raises the matching Completed event. The packing order in XxxAsync and the index
 * order in OnBeginXxx must stay identical. base.Channel comes from CreateChannel, whose
 * DataServiceClientChannel sends each call through ChannelBase.BeginInvoke and EndInvoke by
 * operation name.
 */
namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Called by InvokeAsync with the array that FetchCancelledJobCollectionAsync built. It
        /// reads indexes 0 to 4 back into typed locals and starts the call through the IDataService
        /// cast. The callback and asyncState passed in belong to InvokeAsync and must reach Begin
        /// unchanged, because InvokeAsync uses them to run OnEndFetchCancelledJobCollection when
        /// the call completes.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCancelledJobCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is an unboxing cast, so the slot must hold a boxed int. A boxed DateTime here
            // throws InvalidCastException, and a null throws NullReferenceException, so reordering
            // the packing in the Async method breaks the call before it leaves the client.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            // The string casts accept null, so a null depot or customers value is passed on to the
            // service as null rather than failing here.
            string depot = ((string)(inValues[3]));
            string customers = ((string)(inValues[4]));
            // The interface cast is needed because the Begin and End methods of IDataService are
            // called through the interface rather than as public members of this class.
            return ((IDataService)(this)).BeginFetchCancelledJobCollection(searchType, fromDate, toDate, depot, customers, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the channel call finishes and turns the single string reply into the object
        /// array that InvokeAsync stores as Results. The typed completed arguments are later built
        /// from that array. An exception thrown by End here is caught by InvokeAsync and reported
        /// through Error on the completed event, not thrown to the code that called the Async
        /// method.
        /// </summary>
        private object[] OnEndFetchCancelledJobCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCancelledJobCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this through the AsyncOperation it created at the start of the call,
        /// so it runs on the SynchronizationContext that was current then, if there was one. If no
        /// handler is subscribed, the result is dropped without error.
        /// </summary>
        private void OnFetchCancelledJobCollectionCompleted(object state) {
            if ((this.FetchCancelledJobCollectionCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that InvokeAsync builds. Its
                // Results array is the one returned by OnEndFetchCancelledJobCollection, or null
                // when the call failed.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across in that order, so a
                // handler can tell overlapping calls apart by UserState and must check Error
                // before using the result.
                this.FetchCancelledJobCollectionCompleted(this, new FetchCancelledJobCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers of overlapping calls made
        /// this way cannot tell the calls apart by UserState.
        /// </summary>
        public void FetchCancelledJobCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers) {
            this.FetchCancelledJobCollectionAsync(searchType, fromDate, toDate, depot, customers, null);
        }
        
        /// <summary>
        /// Returns once the call is started. Each of the three null checks creates its delegate on
        /// first use and stores it in a field, so later calls reuse the same instance. Every
        /// instance wraps the same private method, so which one is kept makes no difference.
        /// </summary>
        public void FetchCancelledJobCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, object userState) {
            if ((this.onBeginFetchCancelledJobCollectionDelegate == null)) {
                this.onBeginFetchCancelledJobCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchCancelledJobCollection);
            }
            if ((this.onEndFetchCancelledJobCollectionDelegate == null)) {
                this.onEndFetchCancelledJobCollectionDelegate = new EndOperationDelegate(this.OnEndFetchCancelledJobCollection);
            }
            if ((this.onFetchCancelledJobCollectionCompletedDelegate == null)) {
                this.onFetchCancelledJobCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCancelledJobCollectionCompleted);
            }
            // Packs the values into slots 0 to 4 in the order that
            // OnBeginFetchCancelledJobCollection reads them. For example, a call with searchType 2
            // puts the boxed 2 in slot 0, fromDate in 1, toDate in 2, depot in 3 and customers in
            // 4.
            base.InvokeAsync(this.onBeginFetchCancelledJobCollectionDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        depot,
                        customers}, this.onEndFetchCancelledJobCollectionDelegate, this.onFetchCancelledJobCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden from the editor's member list by EditorBrowsableState.Advanced and reached only
        /// through an IDataService reference. It forwards unchanged to base.Channel, which
        /// ClientBase builds by calling CreateChannel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchZenberioJobFillCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchZenberioJobFillCollection(searchType, fromDate, toDate, depot, customers, jobTypes, callback, asyncState);
        }
        
        /// <summary>
        /// The result passed in must be the IAsyncResult returned by the matching Begin call on the
        /// same channel. The string it returns becomes the single entry in the Results array.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchZenberioJobFillCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchZenberioJobFillCollection(result);
        }
        
        /// <summary>
        /// Index order must match FetchZenberioJobFillCollectionAsync: 0 searchType, 1 fromDate, 2
        /// toDate, 3 depot, 4 customers, 5 jobTypes.
        /// </summary>
        private System.IAsyncResult OnBeginFetchZenberioJobFillCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold a boxed int, so the cast throws if the array is packed in any other
            // order.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string depot = ((string)(inValues[3]));
            string customers = ((string)(inValues[4]));
            // Slot 5 is read as well, so the array needs all six entries. An array packed with
            // only five values throws IndexOutOfRangeException here.
            string jobTypes = ((string)(inValues[5]));
            // Passes InvokeAsync's callback and asyncState through unchanged so that completion
            // comes back to OnEndFetchZenberioJobFillCollection.
            return ((IDataService)(this)).BeginFetchZenberioJobFillCollection(searchType, fromDate, toDate, depot, customers, jobTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array, which InvokeAsync carries to
        /// OnFetchZenberioJobFillCollectionCompleted as Results.
        /// </summary>
        private object[] OnEndFetchZenberioJobFillCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchZenberioJobFillCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when the call started. If no handler is attached, the reply
        /// is discarded.
        /// </summary>
        private void OnFetchZenberioJobFillCollectionCompleted(object state) {
            if ((this.FetchZenberioJobFillCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed arguments receive the Results array from
                // OnEndFetchZenberioJobFillCollection, or the captured Error when the call failed.
                this.FetchZenberioJobFillCollectionCompleted(this, new FetchZenberioJobFillCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so completions of overlapping calls cannot be told apart by
        /// UserState.
        /// </summary>
        public void FetchZenberioJobFillCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes) {
            this.FetchZenberioJobFillCollectionAsync(searchType, fromDate, toDate, depot, customers, jobTypes, null);
        }
        
        /// <summary>
        /// Returns immediately, and the outcome arrives only through
        /// FetchZenberioJobFillCollectionCompleted.
        /// </summary>
        public void FetchZenberioJobFillCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, object userState) {
            // The three delegates are created once on first use and cached in fields. They are
            // shared by every later call to this operation on the same client.
            if ((this.onBeginFetchZenberioJobFillCollectionDelegate == null)) {
                this.onBeginFetchZenberioJobFillCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchZenberioJobFillCollection);
            }
            if ((this.onEndFetchZenberioJobFillCollectionDelegate == null)) {
                this.onEndFetchZenberioJobFillCollectionDelegate = new EndOperationDelegate(this.OnEndFetchZenberioJobFillCollection);
            }
            if ((this.onFetchZenberioJobFillCollectionCompletedDelegate == null)) {
                this.onFetchZenberioJobFillCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchZenberioJobFillCollectionCompleted);
            }
            // Six values whose order is relied on by OnBeginFetchZenberioJobFillCollection.
            base.InvokeAsync(this.onBeginFetchZenberioJobFillCollectionDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        depot,
                        customers,
                        jobTypes}, this.onEndFetchZenberioJobFillCollectionDelegate, this.onFetchZenberioJobFillCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards directly to base.Channel. Unlike the neighbouring job queries, this contract
        /// call has no searchType, so fromDate is the first argument.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchShortTermLeadJobCollection(System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchShortTermLeadJobCollection(fromDate, toDate, depot, customers, jobTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginFetchShortTermLeadJobCollection on the
        /// same channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchShortTermLeadJobCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchShortTermLeadJobCollection(result);
        }
        
        /// <summary>
        /// With no searchType, fromDate sits at index 0 here rather than index 1 as in the other
        /// job queries. A copy of another operation's unpacking therefore needs its indexes
        /// shifted.
        /// </summary>
        private System.IAsyncResult OnBeginFetchShortTermLeadJobCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An unboxing cast: slot 0 must hold a boxed DateTime, and a null or any other type
            // throws here.
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string depot = ((string)(inValues[2]));
            string customers = ((string)(inValues[3]));
            // jobTypes is the fifth and last slot, index 4, matching the five values packed by
            // FetchShortTermLeadJobCollectionAsync.
            string jobTypes = ((string)(inValues[4]));
            return ((IDataService)(this)).BeginFetchShortTermLeadJobCollection(fromDate, toDate, depot, customers, jobTypes, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes Results[0] for the typed completed arguments.
        /// </summary>
        private object[] OnEndFetchShortTermLeadJobCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchShortTermLeadJobCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context once the call finishes. Without a subscriber, nothing
        /// happens.
        /// </summary>
        private void OnFetchShortTermLeadJobCollectionCompleted(object state) {
            if ((this.FetchShortTermLeadJobCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchShortTermLeadJobCollectionCompleted(this, new FetchShortTermLeadJobCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void FetchShortTermLeadJobCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes) {
            this.FetchShortTermLeadJobCollectionAsync(fromDate, toDate, depot, customers, jobTypes, null);
        }
        
        /// <summary>
        /// Delegates are created lazily and reused. The array below must keep the same order that
        /// OnBeginFetchShortTermLeadJobCollection reads.
        /// </summary>
        public void FetchShortTermLeadJobCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, object userState) {
            if ((this.onBeginFetchShortTermLeadJobCollectionDelegate == null)) {
                this.onBeginFetchShortTermLeadJobCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchShortTermLeadJobCollection);
            }
            if ((this.onEndFetchShortTermLeadJobCollectionDelegate == null)) {
                this.onEndFetchShortTermLeadJobCollectionDelegate = new EndOperationDelegate(this.OnEndFetchShortTermLeadJobCollection);
            }
            if ((this.onFetchShortTermLeadJobCollectionCompletedDelegate == null)) {
                this.onFetchShortTermLeadJobCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchShortTermLeadJobCollectionCompleted);
            }
            // Packs fromDate at 0, toDate at 1, depot at 2, customers at 3 and jobTypes at 4, with
            // no searchType slot.
            base.InvokeAsync(this.onBeginFetchShortTermLeadJobCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        depot,
                        customers,
                        jobTypes}, this.onEndFetchShortTermLeadJobCollectionDelegate, this.onFetchShortTermLeadJobCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to base.Channel with the same six-value argument order as the fill collection
        /// query.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchMelbebexJobRevenuePerTonCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMelbebexJobRevenuePerTonCollection(searchType, fromDate, toDate, depot, customers, jobTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with the Begin call above and returns the service's string reply unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchMelbebexJobRevenuePerTonCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMelbebexJobRevenuePerTonCollection(result);
        }
        
        /// <summary>
        /// Indexes follow FetchMelbebexJobRevenuePerTonCollectionAsync: 0 searchType, 1 fromDate, 2
        /// toDate, 3 depot, 4 customers, 5 jobTypes.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMelbebexJobRevenuePerTonCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be a boxed int, and the other slots follow the order given in the
            // summary above.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            string depot = ((string)(inValues[3]));
            string customers = ((string)(inValues[4]));
            string jobTypes = ((string)(inValues[5]));
            // Passes the callback from InvokeAsync through so that completion runs
            // OnEndFetchMelbebexJobRevenuePerTonCollection.
            return ((IDataService)(this)).BeginFetchMelbebexJobRevenuePerTonCollection(searchType, fromDate, toDate, depot, customers, jobTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single string reply so that InvokeAsync can carry it to the completed handler
        /// as Results.
        /// </summary>
        private object[] OnEndFetchMelbebexJobRevenuePerTonCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMelbebexJobRevenuePerTonCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context. Error is set and Results is null when Begin or End
        /// failed.
        /// </summary>
        private void OnFetchMelbebexJobRevenuePerTonCollectionCompleted(object state) {
            if ((this.FetchMelbebexJobRevenuePerTonCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchMelbebexJobRevenuePerTonCollectionCompleted(this, new FetchMelbebexJobRevenuePerTonCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchMelbebexJobRevenuePerTonCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes) {
            this.FetchMelbebexJobRevenuePerTonCollectionAsync(searchType, fromDate, toDate, depot, customers, jobTypes, null);
        }
        
        /// <summary>
        /// Returns at once, and the result arrives through
        /// FetchMelbebexJobRevenuePerTonCollectionCompleted.
        /// </summary>
        public void FetchMelbebexJobRevenuePerTonCollectionAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, object userState) {
            // Creates each delegate once and caches it. Later calls reuse the cached delegates and
            // do not allocate new ones.
            if ((this.onBeginFetchMelbebexJobRevenuePerTonCollectionDelegate == null)) {
                this.onBeginFetchMelbebexJobRevenuePerTonCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchMelbebexJobRevenuePerTonCollection);
            }
            if ((this.onEndFetchMelbebexJobRevenuePerTonCollectionDelegate == null)) {
                this.onEndFetchMelbebexJobRevenuePerTonCollectionDelegate = new EndOperationDelegate(this.OnEndFetchMelbebexJobRevenuePerTonCollection);
            }
            if ((this.onFetchMelbebexJobRevenuePerTonCollectionCompletedDelegate == null)) {
                this.onFetchMelbebexJobRevenuePerTonCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMelbebexJobRevenuePerTonCollectionCompleted);
            }
            // Order must stay in step with OnBeginFetchMelbebexJobRevenuePerTonCollection.
            base.InvokeAsync(this.onBeginFetchMelbebexJobRevenuePerTonCollectionDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        depot,
                        customers,
                        jobTypes}, this.onEndFetchMelbebexJobRevenuePerTonCollectionDelegate, this.onFetchMelbebexJobRevenuePerTonCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes drivers before depot, unlike the job queries, where depot comes right after the
        /// dates. Callers must supply the two strings in that order.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchDriverShiftCalendarCollection(System.DateTime fromDate, System.DateTime toDate, string drivers, string depot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverShiftCalendarCollection(fromDate, toDate, drivers, depot, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the call started by the matching Begin.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchDriverShiftCalendarCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverShiftCalendarCollection(result);
        }
        
        /// <summary>
        /// Reads four slots: the dates at 0 and 1, drivers at 2 and depot at 3. Both strings are
        /// cast without checks, so swapping them in the packing silently swaps the filters rather
        /// than failing.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverShiftCalendarCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string drivers = ((string)(inValues[2]));
            string depot = ((string)(inValues[3]));
            // The callback and asyncState come from InvokeAsync and tie this call's completion
            // back to OnEndFetchDriverShiftCalendarCollection.
            return ((IDataService)(this)).BeginFetchDriverShiftCalendarCollection(fromDate, toDate, drivers, depot, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes Results on the completed event arguments.
        /// </summary>
        private object[] OnEndFetchDriverShiftCalendarCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriverShiftCalendarCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured at the start of the call, and only when a handler is
        /// subscribed.
        /// </summary>
        private void OnFetchDriverShiftCalendarCollectionCompleted(object state) {
            if ((this.FetchDriverShiftCalendarCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverShiftCalendarCollectionCompleted(this, new FetchDriverShiftCalendarCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void FetchDriverShiftCalendarCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string drivers, string depot) {
            this.FetchDriverShiftCalendarCollectionAsync(fromDate, toDate, drivers, depot, null);
        }
        
        /// <summary>
        /// Caches its three delegates on first use, as the other operations do.
        /// </summary>
        public void FetchDriverShiftCalendarCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string drivers, string depot, object userState) {
            if ((this.onBeginFetchDriverShiftCalendarCollectionDelegate == null)) {
                this.onBeginFetchDriverShiftCalendarCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverShiftCalendarCollection);
            }
            if ((this.onEndFetchDriverShiftCalendarCollectionDelegate == null)) {
                this.onEndFetchDriverShiftCalendarCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDriverShiftCalendarCollection);
            }
            if ((this.onFetchDriverShiftCalendarCollectionCompletedDelegate == null)) {
                this.onFetchDriverShiftCalendarCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverShiftCalendarCollectionCompleted);
            }
            // The order fromDate, toDate, drivers, depot matches indexes 0 to 3 in
            // OnBeginFetchDriverShiftCalendarCollection.
            base.InvokeAsync(this.onBeginFetchDriverShiftCalendarCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        drivers,
                        depot}, this.onEndFetchDriverShiftCalendarCollectionDelegate, this.onFetchDriverShiftCalendarCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The smallest query here: two dates and a depot, forwarded unchanged to base.Channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.BeginFetchUnutilisedItemCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnutilisedItemCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginFetchUnutilisedItemCollection.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService.EndFetchUnutilisedItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUnutilisedItemCollection(result);
        }
        
        /// <summary>
        /// Reads three slots. An array with fewer entries throws IndexOutOfRangeException, and
        /// extra entries are ignored.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUnutilisedItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string depot = ((string)(inValues[2]));
            // Reaches the channel through the IDataService cast with the callback supplied by
            // InvokeAsync.
            return ((IDataService)(this)).BeginFetchUnutilisedItemCollection(fromDate, toDate, depot, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array for the completed handler.
        /// </summary>
        private object[] OnEndFetchUnutilisedItemCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnutilisedItemCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUnutilisedItemCollectionCompleted on the captured context, and only if a
        /// handler is attached.
        /// </summary>
        private void OnFetchUnutilisedItemCollectionCompleted(object state) {
            if ((this.FetchUnutilisedItemCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnutilisedItemCollectionCompleted(this, new FetchUnutilisedItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void FetchUnutilisedItemCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot) {
            this.FetchUnutilisedItemCollectionAsync(fromDate, toDate, depot, null);
        }
        
        /// <summary>
        /// Creates and caches the three delegates on first use.
        /// </summary>
        public void FetchUnutilisedItemCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string depot, object userState) {
            if ((this.onBeginFetchUnutilisedItemCollectionDelegate == null)) {
                this.onBeginFetchUnutilisedItemCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchUnutilisedItemCollection);
            }
            if ((this.onEndFetchUnutilisedItemCollectionDelegate == null)) {
                this.onEndFetchUnutilisedItemCollectionDelegate = new EndOperationDelegate(this.OnEndFetchUnutilisedItemCollection);
            }
            if ((this.onFetchUnutilisedItemCollectionCompletedDelegate == null)) {
                this.onFetchUnutilisedItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnutilisedItemCollectionCompleted);
            }
            // fromDate, toDate and depot go into slots 0, 1 and 2, in the order
            // OnBeginFetchUnutilisedItemCollection reads them.
            base.InvokeAsync(this.onBeginFetchUnutilisedItemCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        depot}, this.onEndFetchUnutilisedItemCollectionDelegate, this.onFetchUnutilisedItemCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Ignores inValues, because OpenAsync passes null for the argument array. It opens the
        /// client itself through ICommunicationObject.BeginOpen, with the callback from
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because opening produces no value. OnOpenCompleted builds plain
        /// AsyncCompletedEventArgs and never reads Results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Reports only Error, Cancelled and UserState, since there is no result to hand back.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate caching as the data operations, but passes no argument
        /// array.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // The null argument array reaches OnBeginOpen, which does not read it.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like OnBeginOpen, it ignores the null argument array and starts an asynchronous close of
        /// the client through ICommunicationObject.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the close and returns null, because there is no result to carry.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with plain AsyncCompletedEventArgs, so handlers should check Error
        /// to learn whether the close succeeded.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Caches the close delegates on first use, then starts the close through InvokeAsync with
        /// no argument array.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to build the object behind base.Channel. Every IDataService method
        /// implemented explicitly above forwards to the DataServiceClientChannel returned here.
        /// </summary>
        protected override IDataService CreateChannel() {
            return new DataServiceClientChannel(this);
        }
        
        private partial class DataServiceClientChannel : ChannelBase<IDataService>, IDataService {
            
            /// <summary>
            /// Passes the owning client to ChannelBase, which uses it to send messages for this
            /// channel.
            /// </summary>
            public DataServiceClientChannel(System.ServiceModel.ClientBase<IDataService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// The string passed to BeginInvoke is the contract operation name and must match it
            /// exactly. This operation takes no inputs, so the argument array is empty.
            /// </summary>
            public System.IAsyncResult BeginFetchServerVersionNumber(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchServerVersionNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The empty array means the operation returns no out or ref values. EndInvoke returns
            /// object, and the cast to string lets a null reply through as null.
            /// </summary>
            public string EndFetchServerVersionNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchServerVersionNumber", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fills the argument array in the order of the contract parameters: fromDate at 0 and
            /// toDate at 1.
            /// </summary>
            public System.IAsyncResult BeginFetchDeliveryPalletStatisticCollection(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = fromDate;
                _args[1] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDeliveryPalletStatisticCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The End call passes an empty array even though Begin sent two inputs, because only
            /// out and ref values would be written into it.
            /// </summary>
            public string EndFetchDeliveryPalletStatisticCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDeliveryPalletStatisticCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as the delivery pallet query: two dates sent under the operation name
            /// FetchCollectionPalletStatisticCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchCollectionPalletStatisticCollection(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = fromDate;
                _args[1] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchCollectionPalletStatisticCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation name must be the same one used by the matching Begin call.
            /// </summary>
            public string EndFetchCollectionPalletStatisticCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCollectionPalletStatisticCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless lookup. Only the operation name, the callback and the state go to
            /// BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginFetchDeliveryTypeCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchDeliveryTypeCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string. A reply of any other type would throw
            /// InvalidCastException here.
            /// </summary>
            public string EndFetchDeliveryTypeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDeliveryTypeCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Another parameterless lookup that differs from the delivery type query only in its
            /// operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficAreaCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficAreaCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the traffic area reply as a string, with the same cast as the other End
            /// methods.
            /// </summary>
            public string EndFetchTrafficAreaCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficAreaCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Builds five arguments in contract order, including the boxed includeZeroValueJobs
            /// flag at index 4.
            /// </summary>
            public System.IAsyncResult BeginFetchDailySummaryByCustomerCollectionByDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = searchType;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = depot;
                _args[4] = includeZeroValueJobs;
                // The operation name and the five-slot array together identify the message that is
                // sent.
                System.IAsyncResult _result = base.BeginInvoke("FetchDailySummaryByCustomerCollectionByDateRangeDepot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like every End here, it passes an empty array because the contract operation returns
            /// only its string.
            /// </summary>
            public string EndFetchDailySummaryByCustomerCollectionByDateRangeDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDailySummaryByCustomerCollectionByDateRangeDepot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless lookup sent under FetchManpackCustomerCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchManpackCustomerCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchManpackCustomerCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Must be given the IAsyncResult from BeginFetchManpackCustomerCollection on this
            /// channel.
            /// </summary>
            public string EndFetchManpackCustomerCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManpackCustomerCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless lookup sent under FetchManpackDriverCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchManpackDriverCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchManpackDriverCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the driver list reply cast to string.
            /// </summary>
            public string EndFetchManpackDriverCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManpackDriverCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless lookup sent under FetchManpackVehicleCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchManpackVehicleCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchManpackVehicleCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the vehicle list reply cast to string.
            /// </summary>
            public string EndFetchManpackVehicleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManpackVehicleCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless lookup sent under FetchStatusTypeCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusTypeCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusTypeCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the status type reply cast to string.
            /// </summary>
            public string EndFetchStatusTypeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStatusTypeCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless lookup sent under FetchDepotCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchDepotCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchDepotCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the depot list reply cast to string.
            /// </summary>
            public string EndFetchDepotCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDepotCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless lookup sent under FetchConformanceCodeCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceCodeCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceCodeCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the conformance code reply cast to string.
            /// </summary>
            public string EndFetchConformanceCodeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchConformanceCodeCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless lookup sent under FetchJobTypeCollection, using the same empty-array
            /// pattern as the other lookups.
            /// </summary>
            public System.IAsyncResult BeginFetchJobTypeCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchJobTypeCollection", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
