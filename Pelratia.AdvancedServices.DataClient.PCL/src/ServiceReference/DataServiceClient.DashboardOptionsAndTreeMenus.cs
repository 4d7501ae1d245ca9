/*
 * Exposes the remote data service's operations (tracking status durations, unit location history
 * and stops, dashboard options, deep analysis collections and tree menus) as event-based
 * asynchronous calls on the WCF client. Each public XxxAsync method lazily caches three delegates
 * and hands them, with its arguments packed into an object array, to ClientBase.InvokeAsync. The
 * base class then calls OnBeginXxx, which unpacks the array by position and calls the explicit
 * IDataService.BeginXxx, which forwards to base.Channel. When the call finishes, OnEndXxx calls
 * EndXxx and wraps the reply in a one-element array. OnXxxCompleted, posted through a
 * SendOrPostCallback, raises the matching Completed event with results, error, cancellation flag
 * and user state. The packing order in each XxxAsync and the unpacking indices in its OnBeginXxx
 * must stay in step, because each slot is cast back to an exact type.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Called by the base class with the array built in
        /// FetchTrackingStatusDurationStillInProgressAsync: slot 0 is the boxed int company id,
        /// slot 1 the driver id collection, slot 2 the boxed DateTime. Unboxing casts need the
        /// exact boxed type, so if slots are swapped or retyped in one place only, these casts
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackingStatusDurationStillInProgress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<long> driverIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            System.DateTime beginsOnDate = ((System.DateTime)(inValues[2]));
            // Goes through the interface cast so the call reaches the explicit IDataService
            // implementation, which forwards to the channel.
            return ((IDataService)(this)).BeginFetchTrackingStatusDurationStillInProgress(companyId, driverIds, beginsOnDate, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the operation completes and passes the IAsyncResult from the matching Begin
        /// call; the returned one-element array is what subscribers later see as e.Results.
        /// </summary>
        private object[] OnEndFetchTrackingStatusDurationStillInProgress(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingStatusDurationStillInProgress(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked through the SendOrPostCallback given to InvokeAsync; state carries the outcome
        /// the base class collected, including Error and Cancelled.
        /// </summary>
        private void OnFetchTrackingStatusDurationStillInProgressCompleted(object state) {
            // With no subscriber the outcome, including any error in e.Error, is dropped without
            // being raised anywhere.
            if ((this.FetchTrackingStatusDurationStillInProgressCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState unchanged into the
                // operation-specific event args, so subscribers should check Error and Cancelled
                // before reading the result.
                this.FetchTrackingStatusDurationStillInProgressCompleted(this, new FetchTrackingStatusDurationStillInProgressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null userState, so when several of these calls are outstanding at once their
        /// completions cannot be told apart by UserState.
        /// </summary>
        public void FetchTrackingStatusDurationStillInProgressAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate) {
            this.FetchTrackingStatusDurationStillInProgressAsync(companyId, driverIds, beginsOnDate, null);
        }
        
        /// <summary>
        /// Each of the three delegates is built on the first call and stored in a field, so later
        /// calls on the same client reuse the same instances instead of allocating new ones.
        /// </summary>
        public void FetchTrackingStatusDurationStillInProgressAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, object userState) {
            if ((this.onBeginFetchTrackingStatusDurationStillInProgressDelegate == null)) {
                this.onBeginFetchTrackingStatusDurationStillInProgressDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackingStatusDurationStillInProgress);
            }
            if ((this.onEndFetchTrackingStatusDurationStillInProgressDelegate == null)) {
                this.onEndFetchTrackingStatusDurationStillInProgressDelegate = new EndOperationDelegate(this.OnEndFetchTrackingStatusDurationStillInProgress);
            }
            if ((this.onFetchTrackingStatusDurationStillInProgressCompletedDelegate == null)) {
                this.onFetchTrackingStatusDurationStillInProgressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingStatusDurationStillInProgressCompleted);
            }
            // The order here (companyId, driverIds, beginsOnDate) defines the slot indices that
            // OnBeginFetchTrackingStatusDurationStillInProgress reads back; userState travels
            // separately and comes back on the event args.
            base.InvokeAsync(this.onBeginFetchTrackingStatusDurationStillInProgressDelegate, new object[] {
                        companyId,
                        driverIds,
                        beginsOnDate}, this.onEndFetchTrackingStatusDurationStillInProgressDelegate, this.onFetchTrackingStatusDurationStillInProgressCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface implementation, hidden from normal IntelliSense listing by the
        /// EditorBrowsable attribute; callers reach it only through an IDataService reference, as
        /// OnBeginFetchLocationHistoryMaxMinsForUnit does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationHistoryMaxMinsForUnit(long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            // Passes all arguments and the callback straight to the channel proxy; nothing is
            // validated here, so a fromDate later than toDate is sent as given.
            return base.Channel.BeginFetchLocationHistoryMaxMinsForUnit(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call on this channel; the
        /// string reply is returned to OnEndFetchLocationHistoryMaxMinsForUnit unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationHistoryMaxMinsForUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistoryMaxMinsForUnit(result);
        }
        
        /// <summary>
        /// Slot 0 holds a boxed long unit id, not an int; the two DateTime values follow in slots 1
        /// and 2 in from, to order.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationHistoryMaxMinsForUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchLocationHistoryMaxMinsForUnit(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array; a null reply stays a null element rather
        /// than an empty array.
        /// </summary>
        private object[] OnEndFetchLocationHistoryMaxMinsForUnit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationHistoryMaxMinsForUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context that InvokeAsync posts to; the cast below relies on the base class
        /// always passing InvokeAsyncCompletedEventArgs as state.
        /// </summary>
        private void OnFetchLocationHistoryMaxMinsForUnitCompleted(object state) {
            if ((this.FetchLocationHistoryMaxMinsForUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistoryMaxMinsForUnitCompleted(this, new FetchLocationHistoryMaxMinsForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state; it delegates to the full overload below.
        /// </summary>
        public void FetchLocationHistoryMaxMinsForUnitAsync(long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLocationHistoryMaxMinsForUnitAsync(unitId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Lazily creates the begin, end and completion delegates for this operation once per
        /// client instance, then starts the call.
        /// </summary>
        public void FetchLocationHistoryMaxMinsForUnitAsync(long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLocationHistoryMaxMinsForUnitDelegate == null)) {
                this.onBeginFetchLocationHistoryMaxMinsForUnitDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistoryMaxMinsForUnit);
            }
            if ((this.onEndFetchLocationHistoryMaxMinsForUnitDelegate == null)) {
                this.onEndFetchLocationHistoryMaxMinsForUnitDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistoryMaxMinsForUnit);
            }
            if ((this.onFetchLocationHistoryMaxMinsForUnitCompletedDelegate == null)) {
                this.onFetchLocationHistoryMaxMinsForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistoryMaxMinsForUnitCompleted);
            }
            // unitId, fromDate and toDate go in slots 0, 1 and 2, matching the casts in
            // OnBeginFetchLocationHistoryMaxMinsForUnit.
            base.InvokeAsync(this.onBeginFetchLocationHistoryMaxMinsForUnitDelegate, new object[] {
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistoryMaxMinsForUnitDelegate, this.onFetchLocationHistoryMaxMinsForUnitCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards the company id, unit id and date range to the channel without checking them;
        /// the service receives exactly these four values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleStopsForUnit(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleStopsForUnit(companyId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the channel is passed back unchanged to
        /// OnEndFetchVehicleStopsForUnit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleStopsForUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleStopsForUnit(result);
        }
        
        /// <summary>
        /// Slot 0 is an int and slot 1 a long; if, for example, the packing in
        /// FetchVehicleStopsForUnitAsync put unitId first, (int)inValues[0] would try to unbox a
        /// long and throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleStopsForUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchVehicleStopsForUnit(companyId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// The array returned here becomes e.Results in OnFetchVehicleStopsForUnitCompleted.
        /// </summary>
        private object[] OnEndFetchVehicleStopsForUnit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleStopsForUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only reached after the end delegate has run; subscribers receive the outcome through
        /// FetchVehicleStopsForUnitCompletedEventArgs.
        /// </summary>
        private void OnFetchVehicleStopsForUnitCompleted(object state) {
            if ((this.FetchVehicleStopsForUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleStopsForUnitCompleted(this, new FetchVehicleStopsForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState to the five-argument overload.
        /// </summary>
        public void FetchVehicleStopsForUnitAsync(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchVehicleStopsForUnitAsync(companyId, unitId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Reuses cached delegates after the first call; the arguments are boxed into the array
        /// below, so value-type parameters are copied at this point.
        /// </summary>
        public void FetchVehicleStopsForUnitAsync(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchVehicleStopsForUnitDelegate == null)) {
                this.onBeginFetchVehicleStopsForUnitDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleStopsForUnit);
            }
            if ((this.onEndFetchVehicleStopsForUnitDelegate == null)) {
                this.onEndFetchVehicleStopsForUnitDelegate = new EndOperationDelegate(this.OnEndFetchVehicleStopsForUnit);
            }
            if ((this.onFetchVehicleStopsForUnitCompletedDelegate == null)) {
                this.onFetchVehicleStopsForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleStopsForUnitCompleted);
            }
            // Four slots in the order companyId, unitId, fromDate, toDate;
            // OnBeginFetchVehicleStopsForUnit reads them back by these indices.
            base.InvokeAsync(this.onBeginFetchVehicleStopsForUnitDelegate, new object[] {
                        companyId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchVehicleStopsForUnitDelegate, this.onFetchVehicleStopsForUnitCompletedDelegate, userState);
        }
        /// <summary>
        /// Single-argument operation keyed by a long user id; forwards directly to the channel
        /// proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDashboardOptions(long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDashboardOptions(userId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string reply to OnEndFetchDashboardOptions as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDashboardOptions(System.IAsyncResult result) {
            return base.Channel.EndFetchDashboardOptions(result);
        }
        
        /// <summary>
        /// The only slot is the boxed long user id; a boxed int in this slot would fail the
        /// unboxing cast.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDashboardOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long userId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDashboardOptions(userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dashboard options reply as the single element of the result array.
        /// </summary>
        private object[] OnEndFetchDashboardOptions(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDashboardOptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchDashboardOptionsCompletedEventArgs from the base class's completion state
        /// only when a handler is attached.
        /// </summary>
        private void OnFetchDashboardOptionsCompleted(object state) {
            if ((this.FetchDashboardOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDashboardOptionsCompleted(this, new FetchDashboardOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No user state is supplied, so UserState on the completed event will be null.
        /// </summary>
        public void FetchDashboardOptionsAsync(long userId) {
            this.FetchDashboardOptionsAsync(userId, null);
        }
        
        /// <summary>
        /// The three delegates are created on first use and kept for later calls of this operation.
        /// </summary>
        public void FetchDashboardOptionsAsync(long userId, object userState) {
            if ((this.onBeginFetchDashboardOptionsDelegate == null)) {
                this.onBeginFetchDashboardOptionsDelegate = new BeginOperationDelegate(this.OnBeginFetchDashboardOptions);
            }
            if ((this.onEndFetchDashboardOptionsDelegate == null)) {
                this.onEndFetchDashboardOptionsDelegate = new EndOperationDelegate(this.OnEndFetchDashboardOptions);
            }
            if ((this.onFetchDashboardOptionsCompletedDelegate == null)) {
                this.onFetchDashboardOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDashboardOptionsCompleted);
            }
            // The single user id is placed in slot 0, matching OnBeginSaveDashboardOptions'
            // counterpart OnBeginFetchDashboardOptions.
            base.InvokeAsync(this.onBeginFetchDashboardOptionsDelegate, new object[] {
                        userId}, this.onEndFetchDashboardOptionsDelegate, this.onFetchDashboardOptionsCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends a DashboardOptions object to the service through the channel; the reply is a
        /// string, not the saved object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDashboardOptions(Pelratia.AdvancedServices.Settings.DashboardOptions dashboardOptions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDashboardOptions(dashboardOptions, callback, asyncState);
        }
        
        /// <summary>
        /// Returns whatever string the service sends back for the save, unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveDashboardOptions(System.IAsyncResult result) {
            return base.Channel.EndSaveDashboardOptions(result);
        }
        
        /// <summary>
        /// Because DashboardOptions is cast as a reference type, a null argument passes through
        /// this cast without an exception and is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDashboardOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.DashboardOptions dashboardOptions = ((Pelratia.AdvancedServices.Settings.DashboardOptions)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDashboardOptions(dashboardOptions, callback, asyncState);
        }
        
        /// <summary>
        /// The save reply is wrapped the same way as the fetch replies, as a one-element array.
        /// </summary>
        private object[] OnEndSaveDashboardOptions(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveDashboardOptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDashboardOptionsCompleted with the reply, error and cancellation flag;
        /// callers must inspect Error to learn whether the save failed.
        /// </summary>
        private void OnSaveDashboardOptionsCompleted(object state) {
            if ((this.SaveDashboardOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDashboardOptionsCompleted(this, new SaveDashboardOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the save without a user state token.
        /// </summary>
        public void SaveDashboardOptionsAsync(Pelratia.AdvancedServices.Settings.DashboardOptions dashboardOptions) {
            this.SaveDashboardOptionsAsync(dashboardOptions, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates before starting the
        /// save.
        /// </summary>
        public void SaveDashboardOptionsAsync(Pelratia.AdvancedServices.Settings.DashboardOptions dashboardOptions, object userState) {
            if ((this.onBeginSaveDashboardOptionsDelegate == null)) {
                this.onBeginSaveDashboardOptionsDelegate = new BeginOperationDelegate(this.OnBeginSaveDashboardOptions);
            }
            if ((this.onEndSaveDashboardOptionsDelegate == null)) {
                this.onEndSaveDashboardOptionsDelegate = new EndOperationDelegate(this.OnEndSaveDashboardOptions);
            }
            if ((this.onSaveDashboardOptionsCompletedDelegate == null)) {
                this.onSaveDashboardOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDashboardOptionsCompleted);
            }
            // The options object is the only slot; it is placed in the array by reference.
            base.InvokeAsync(this.onBeginSaveDashboardOptionsDelegate, new object[] {
                        dashboardOptions}, this.onEndSaveDashboardOptionsDelegate, this.onSaveDashboardOptionsCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards the company id to the channel to start the deep analysis fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDeepAnalysisCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeepAnalysisCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string reply to OnEndFetchDeepAnalysisCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeepAnalysisCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDeepAnalysisCollection(result);
        }
        
        /// <summary>
        /// Slot 0 must hold a boxed int; a null slot would make the unboxing cast throw
        /// NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDeepAnalysisCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDeepAnalysisCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes the only element of the result array.
        /// </summary>
        private object[] OnEndFetchDeepAnalysisCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDeepAnalysisCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only raises the event when a handler is attached; otherwise the completed outcome is
        /// discarded.
        /// </summary>
        private void OnFetchDeepAnalysisCollectionCompleted(object state) {
            if ((this.FetchDeepAnalysisCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeepAnalysisCollectionCompleted(this, new FetchDeepAnalysisCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void FetchDeepAnalysisCollectionAsync(int companyId) {
            this.FetchDeepAnalysisCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Builds the three delegates once per client, then packs the company id and calls
        /// InvokeAsync.
        /// </summary>
        public void FetchDeepAnalysisCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDeepAnalysisCollectionDelegate == null)) {
                this.onBeginFetchDeepAnalysisCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDeepAnalysisCollection);
            }
            if ((this.onEndFetchDeepAnalysisCollectionDelegate == null)) {
                this.onEndFetchDeepAnalysisCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDeepAnalysisCollection);
            }
            if ((this.onFetchDeepAnalysisCollectionCompletedDelegate == null)) {
                this.onFetchDeepAnalysisCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeepAnalysisCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDeepAnalysisCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDeepAnalysisCollectionDelegate, this.onFetchDeepAnalysisCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes the same int company id as the deep analysis fetch and forwards it to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTreeMenuCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTreeMenuCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Hands back the tree menu reply string unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTreeMenuCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTreeMenuCollection(result);
        }
        
        /// <summary>
        /// Reads the company id from slot 0, the only slot packed by FetchTreeMenuCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTreeMenuCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTreeMenuCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply as a one-element array that becomes e.Results.
        /// </summary>
        private object[] OnEndFetchTreeMenuCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTreeMenuCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the base class's completion data into FetchTreeMenuCollectionCompletedEventArgs
        /// when a handler exists.
        /// </summary>
        private void OnFetchTreeMenuCollectionCompleted(object state) {
            if ((this.FetchTreeMenuCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTreeMenuCollectionCompleted(this, new FetchTreeMenuCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload passing null for userState.
        /// </summary>
        public void FetchTreeMenuCollectionAsync(int companyId) {
            this.FetchTreeMenuCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Delegates are cached in fields after first creation, so repeated calls do not rebuild
        /// them.
        /// </summary>
        public void FetchTreeMenuCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTreeMenuCollectionDelegate == null)) {
                this.onBeginFetchTreeMenuCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchTreeMenuCollection);
            }
            if ((this.onEndFetchTreeMenuCollectionDelegate == null)) {
                this.onEndFetchTreeMenuCollectionDelegate = new EndOperationDelegate(this.OnEndFetchTreeMenuCollection);
            }
            if ((this.onFetchTreeMenuCollectionCompletedDelegate == null)) {
                this.onFetchTreeMenuCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTreeMenuCollectionCompleted);
            }
            // companyId is placed in slot 0 and userState is passed separately so it returns on
            // the event args.
            base.InvokeAsync(this.onBeginFetchTreeMenuCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTreeMenuCollectionDelegate, this.onFetchTreeMenuCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards user name, role, company id and application interface to the channel in the
        /// order the interface declares.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUsersTreeMenuToEdit(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersTreeMenuToEdit(userName, userRole, companyId, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the editable tree menu reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUsersTreeMenuToEdit(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersTreeMenuToEdit(result);
        }
        
        private System.IAsyncResult OnBeginFetchUsersTreeMenuToEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is a string, so a null user name is forwarded as null; slots 1 and 3 hold
            // boxed enum values and slot 2 the boxed int company id.
            string userName = ((string)(inValues[0]));
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[1]));
            int companyId = ((int)(inValues[2]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[3]));
            return ((IDataService)(this)).BeginFetchUsersTreeMenuToEdit(userName, userRole, companyId, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array for the completion callback.
        /// </summary>
        private object[] OnEndFetchUsersTreeMenuToEdit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUsersTreeMenuToEdit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUsersTreeMenuToEditCompleted with results, error, cancellation and user
        /// state from the base class.
        /// </summary>
        private void OnFetchUsersTreeMenuToEditCompleted(object state) {
            if ((this.FetchUsersTreeMenuToEditCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersTreeMenuToEditCompleted(this, new FetchUsersTreeMenuToEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null user state to the five-argument overload.
        /// </summary>
        public void FetchUsersTreeMenuToEditAsync(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType) {
            this.FetchUsersTreeMenuToEditAsync(userName, userRole, companyId, applicationType, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the three delegates for this operation before starting it.
        /// </summary>
        public void FetchUsersTreeMenuToEditAsync(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, object userState) {
            if ((this.onBeginFetchUsersTreeMenuToEditDelegate == null)) {
                this.onBeginFetchUsersTreeMenuToEditDelegate = new BeginOperationDelegate(this.OnBeginFetchUsersTreeMenuToEdit);
            }
            if ((this.onEndFetchUsersTreeMenuToEditDelegate == null)) {
                this.onEndFetchUsersTreeMenuToEditDelegate = new EndOperationDelegate(this.OnEndFetchUsersTreeMenuToEdit);
            }
            if ((this.onFetchUsersTreeMenuToEditCompletedDelegate == null)) {
                this.onFetchUsersTreeMenuToEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersTreeMenuToEditCompleted);
            }
            // The order userName, userRole, companyId, applicationType must match the indices read
            // in OnBeginFetchUsersTreeMenuToEdit.
            base.InvokeAsync(this.onBeginFetchUsersTreeMenuToEditDelegate, new object[] {
                        userName,
                        userRole,
                        companyId,
                        applicationType}, this.onEndFetchUsersTreeMenuToEditDelegate, this.onFetchUsersTreeMenuToEditCompletedDelegate, userState);
        }
        /// <summary>
        /// Unlike the neighbouring operations, this one takes no role and its reply is a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCheckIfUserTreeMenuExists(string userName, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfUserTreeMenuExists(userName, companyId, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool the channel yields for the check started by the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndCheckIfUserTreeMenuExists(System.IAsyncResult result) {
            return base.Channel.EndCheckIfUserTreeMenuExists(result);
        }
        
        /// <summary>
        /// Reads user name, company id and application interface from slots 0, 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBeginCheckIfUserTreeMenuExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[2]));
            return ((IDataService)(this)).BeginCheckIfUserTreeMenuExists(userName, companyId, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// The bool reply is boxed into the single-element result array, so subscribers get it back
        /// through e.Results as an object.
        /// </summary>
        private object[] OnEndCheckIfUserTreeMenuExists(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndCheckIfUserTreeMenuExists(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CheckIfUserTreeMenuExistsCompleted only when subscribed; with an error the result
        /// array may not hold a usable bool, so Error should be checked first.
        /// </summary>
        private void OnCheckIfUserTreeMenuExistsCompleted(object state) {
            if ((this.CheckIfUserTreeMenuExistsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfUserTreeMenuExistsCompleted(this, new CheckIfUserTreeMenuExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the check with no user state.
        /// </summary>
        public void CheckIfUserTreeMenuExistsAsync(string userName, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType) {
            this.CheckIfUserTreeMenuExistsAsync(userName, companyId, applicationType, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use and reuses them on later calls.
        /// </summary>
        public void CheckIfUserTreeMenuExistsAsync(string userName, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, object userState) {
            if ((this.onBeginCheckIfUserTreeMenuExistsDelegate == null)) {
                this.onBeginCheckIfUserTreeMenuExistsDelegate = new BeginOperationDelegate(this.OnBeginCheckIfUserTreeMenuExists);
            }
            if ((this.onEndCheckIfUserTreeMenuExistsDelegate == null)) {
                this.onEndCheckIfUserTreeMenuExistsDelegate = new EndOperationDelegate(this.OnEndCheckIfUserTreeMenuExists);
            }
            if ((this.onCheckIfUserTreeMenuExistsCompletedDelegate == null)) {
                this.onCheckIfUserTreeMenuExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfUserTreeMenuExistsCompleted);
            }
            // userName, companyId and applicationType go into slots 0, 1 and 2 for
            // OnBeginCheckIfUserTreeMenuExists.
            base.InvokeAsync(this.onBeginCheckIfUserTreeMenuExistsDelegate, new object[] {
                        userName,
                        companyId,
                        applicationType}, this.onEndCheckIfUserTreeMenuExistsDelegate, this.onCheckIfUserTreeMenuExistsCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes the company being edited, a role and an application interface, and forwards them
        /// to the channel without a user name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUsersMasterTreeMenu(int editingCompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersMasterTreeMenu(editingCompanyId, userRole, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the master tree menu reply as a string, unchanged from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUsersMasterTreeMenu(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersMasterTreeMenu(result);
        }
    }
}
