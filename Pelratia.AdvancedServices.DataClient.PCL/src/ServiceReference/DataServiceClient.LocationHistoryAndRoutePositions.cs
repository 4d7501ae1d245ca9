/*
 * Gives callers an event-based way to run a set of remote fetch operations on the service
 * contract, each of which returns a string. For each operation, the public Async method caches
 * three delegates in instance fields and hands them, with a positional argument array, to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBegin delegate, which unpacks the array and
 * starts the call through the IDataService Begin method, which forwards to the channel. When that
 * completes, the OnEnd delegate reads the string and wraps it in an array. The completion delegate
 * then raises the matching Completed event with typed args built from the results, error, cancel
 * flag and user state.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Begin step run by InvokeAsync. inValues is the array built in
        /// FetchCurrentShiftUnitTrailAsync, so index 0 is unitId and index 1 is driverId. Both were
        /// boxed as long, so these unboxing casts succeed; a value boxed as int would throw
        /// InvalidCastException here. The call goes through the IDataService reference so that it
        /// reaches the interface implementation.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchCurrentShiftUnitTrail(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            long driverId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchCurrentShiftUnitTrail(unitId, driverId, callback, asyncState);
        }
        
        /// <summary>
        /// End step: passes the IAsyncResult from the begin step to the interface End method, which
        /// yields the service's string. Wrapping it in a one-element array gives the shape
        /// InvokeAsync expects, and that array becomes Results on the completion args, with the
        /// string at index 0.
        /// </summary>
        private object[] OnEndFetchCurrentShiftUnitTrail(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCurrentShiftUnitTrail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step, reached through the SendOrPostCallback that InvokeAsync posts back to
        /// the synchronization context captured when the Async method was called. If no handler is
        /// attached, the outcome, including any error, is dropped without notice. state arrives as
        /// InvokeAsyncCompletedEventArgs, and its four parts are copied into args specific to this
        /// operation.
        /// </summary>
        private void OnFetchCurrentShiftUnitTrailCompleted(object state) {
            if ((this.FetchCurrentShiftUnitTrailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCurrentShiftUnitTrailCompleted(this, new FetchCurrentShiftUnitTrailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchCurrentShiftUnitTrailAsync(long unitId, long driverId) {
            // Passes a null user state, so handlers cannot tell overlapping calls of this
            // operation apart by UserState.
            this.FetchCurrentShiftUnitTrailAsync(unitId, driverId, null);
        }
        
        /// <remarks/>
        public void FetchCurrentShiftUnitTrailAsync(long unitId, long driverId, object userState) {
            // The three delegates are created on the first call and kept in fields. Every later
            // call on the same client instance reuses them instead of allocating new ones.
            if ((this.onBeginFetchCurrentShiftUnitTrailDelegate == null)) {
                this.onBeginFetchCurrentShiftUnitTrailDelegate = new BeginOperationDelegate(this.OnBeginFetchCurrentShiftUnitTrail);
            }
            if ((this.onEndFetchCurrentShiftUnitTrailDelegate == null)) {
                this.onEndFetchCurrentShiftUnitTrailDelegate = new EndOperationDelegate(this.OnEndFetchCurrentShiftUnitTrail);
            }
            if ((this.onFetchCurrentShiftUnitTrailCompletedDelegate == null)) {
                this.onFetchCurrentShiftUnitTrailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCurrentShiftUnitTrailCompleted);
            }
            // The array order must match the indices read in OnBeginFetchCurrentShiftUnitTrail:
            // unitId at 0 and driverId at 1. For example, unitId 42 and driverId 7 give {42L, 7L}.
            // This method returns at once, and the result arrives only through
            // FetchCurrentShiftUnitTrailCompleted.
            base.InvokeAsync(this.onBeginFetchCurrentShiftUnitTrailDelegate, new object[] {
                        unitId,
                        driverId}, this.onEndFetchCurrentShiftUnitTrailDelegate, this.onFetchCurrentShiftUnitTrailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, hidden from editor member lists by the
        /// EditorBrowsable attribute, that passes the three values straight to the channel proxy
        /// owned by ClientBase. The returned IAsyncResult must later be given to
        /// EndFetchLocationHistorySensorItemCollection to finish the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchLocationHistorySensorItemCollection(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistorySensorItemCollection(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by the matching Begin method and returns its string.
        /// Exceptions from the remote call are thrown here, and when the call runs under
        /// InvokeAsync they are reported through Error on the completion args.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchLocationHistorySensorItemCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistorySensorItemCollection(result);
        }
        
        /// <summary>
        /// Reads by position: index 0 is unitId as long, and 1 and 2 are fromDate and toDate as
        /// DateTime, matching the array packed in FetchLocationHistorySensorItemCollectionAsync.
        /// The cast to IDataService is needed because the Begin method above is an explicit
        /// interface member and is not visible on the class type.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchLocationHistorySensorItemCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchLocationHistorySensorItemCollection(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result becomes Results[0] for the completion handler.
        /// </summary>
        private object[] OnEndFetchLocationHistorySensorItemCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationHistorySensorItemCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationHistorySensorItemCollectionCompleted only when a handler is
        /// attached; without the null check, an unsubscribed event would throw
        /// NullReferenceException on the posting thread.
        /// </summary>
        private void OnFetchLocationHistorySensorItemCollectionCompleted(object state) {
            if ((this.FetchLocationHistorySensorItemCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistorySensorItemCollectionCompleted(this, new FetchLocationHistorySensorItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionAsync(long unitId, System.DateTime fromDate, System.DateTime toDate) {
            // Forwards to the overload below with a null user state.
            this.FetchLocationHistorySensorItemCollectionAsync(unitId, fromDate, toDate, null);
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionAsync(long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            // Each of the three delegates is built only while its field is still null, so the
            // fields hold the same instances for the client's lifetime.
            if ((this.onBeginFetchLocationHistorySensorItemCollectionDelegate == null)) {
                this.onBeginFetchLocationHistorySensorItemCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistorySensorItemCollection);
            }
            if ((this.onEndFetchLocationHistorySensorItemCollectionDelegate == null)) {
                this.onEndFetchLocationHistorySensorItemCollectionDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistorySensorItemCollection);
            }
            if ((this.onFetchLocationHistorySensorItemCollectionCompletedDelegate == null)) {
                this.onFetchLocationHistorySensorItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistorySensorItemCollectionCompleted);
            }
            // unitId, fromDate and toDate go at indices 0, 1 and 2, the order in which
            // OnBeginFetchLocationHistorySensorItemCollection reads them back. The dates are
            // passed on unchanged.
            base.InvokeAsync(this.onBeginFetchLocationHistorySensorItemCollectionDelegate, new object[] {
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistorySensorItemCollectionDelegate, this.onFetchLocationHistorySensorItemCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same parameter list as BeginFetchLocationHistorySensorItemCollection but calls a
        /// separate channel operation. It returns the IAsyncResult that
        /// EndFetchLocationHistorySensorItemCollectionForDateRange must receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchLocationHistorySensorItemCollectionForDateRange(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistorySensorItemCollectionForDateRange(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from
        /// BeginFetchLocationHistorySensorItemCollectionForDateRange, not one from another
        /// operation on the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchLocationHistorySensorItemCollectionForDateRange(global::System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistorySensorItemCollectionForDateRange(result);
        }
        
        /// <summary>
        /// Indices 0 to 2 hold unitId, fromDate and toDate, as packed by
        /// FetchLocationHistorySensorItemCollectionForDateRangeAsync. Because both dates have the
        /// same type, swapping them here or in the packing would still unbox without error but send
        /// the range reversed.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchLocationHistorySensorItemCollectionForDateRange(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchLocationHistorySensorItemCollectionForDateRange(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string so that it becomes Results[0] on the completion args.
        /// </summary>
        private object[] OnEndFetchLocationHistorySensorItemCollectionForDateRange(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationHistorySensorItemCollectionForDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the outcome into
        /// FetchLocationHistorySensorItemCollectionForDateRangeCompletedEventArgs and raises the
        /// event, but only when a handler is attached.
        /// </summary>
        private void OnFetchLocationHistorySensorItemCollectionForDateRangeCompleted(object state) {
            if ((this.FetchLocationHistorySensorItemCollectionForDateRangeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistorySensorItemCollectionForDateRangeCompleted(this, new FetchLocationHistorySensorItemCollectionForDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionForDateRangeAsync(long unitId, System.DateTime fromDate, System.DateTime toDate) {
            // Forwards with a null user state.
            this.FetchLocationHistorySensorItemCollectionForDateRangeAsync(unitId, fromDate, toDate, null);
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionForDateRangeAsync(long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            // Lazily creates the begin, end and completion delegates for the date range operation
            // and caches them for later calls.
            if ((this.onBeginFetchLocationHistorySensorItemCollectionForDateRangeDelegate == null)) {
                this.onBeginFetchLocationHistorySensorItemCollectionForDateRangeDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistorySensorItemCollectionForDateRange);
            }
            if ((this.onEndFetchLocationHistorySensorItemCollectionForDateRangeDelegate == null)) {
                this.onEndFetchLocationHistorySensorItemCollectionForDateRangeDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistorySensorItemCollectionForDateRange);
            }
            if ((this.onFetchLocationHistorySensorItemCollectionForDateRangeCompletedDelegate == null)) {
                this.onFetchLocationHistorySensorItemCollectionForDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistorySensorItemCollectionForDateRangeCompleted);
            }
            // The packing order (unitId, fromDate, toDate) must stay in step with the reads in
            // OnBeginFetchLocationHistorySensorItemCollectionForDateRange.
            base.InvokeAsync(this.onBeginFetchLocationHistorySensorItemCollectionForDateRangeDelegate, new object[] {
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistorySensorItemCollectionForDateRangeDelegate, this.onFetchLocationHistorySensorItemCollectionForDateRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards unitId and the idStart and idEnd pair to the channel and returns the pending
        /// IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(long unitId, long idStart, long idEnd, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(unitId, idStart, idEnd, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the id-range call and returns the service's string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(global::System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(result);
        }
        
        /// <summary>
        /// All three values are long, so a wrong index here would still unbox and silently pass the
        /// wrong number. For example, unitId 3, idStart 100 and idEnd 250 arrive as {3L, 100L,
        /// 250L} and are read back in that order.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            long idStart = ((long)(inValues[1]));
            long idEnd = ((long)(inValues[2]));
            return ((IDataService)(this)).BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(unitId, idStart, idEnd, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string as the only element of the results array.
        /// </summary>
        private object[] OnEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted with typed args
        /// when a handler is attached.
        /// </summary>
        private void OnFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted(object state) {
            if ((this.FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted(this, new FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionBetweenIdsByUnitAsync(long unitId, long idStart, long idEnd) {
            // Forwards with a null user state.
            this.FetchLocationHistorySensorItemCollectionBetweenIdsByUnitAsync(unitId, idStart, idEnd, null);
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionBetweenIdsByUnitAsync(long unitId, long idStart, long idEnd, object userState) {
            // Creates and caches the three delegates for this operation on first use.
            if ((this.onBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate == null)) {
                this.onBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit);
            }
            if ((this.onEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate == null)) {
                this.onEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit);
            }
            if ((this.onFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedDelegate == null)) {
                this.onFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted);
            }
            // unitId, idStart and idEnd are boxed as long at indices 0, 1 and 2, which is exactly
            // what the begin step unboxes.
            base.InvokeAsync(this.onBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate, new object[] {
                        unitId,
                        idStart,
                        idEnd}, this.onEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate, this.onFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the long locationHistoryId and the int userId to the channel. These are the
        /// only parameters in this set with mixed integer types.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchLocationHistoryById(long locationHistoryId, int userId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistoryById(locationHistoryId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup by id and returns its string result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchLocationHistoryById(global::System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistoryById(result);
        }
        
        /// <summary>
        /// locationHistoryId is unboxed as long and userId as int. If userId were changed to long
        /// in the method signature but not here, unboxing a boxed long as int would throw
        /// InvalidCastException. For example, {9001L, 12} reads back as 9001 and 12.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchLocationHistoryById(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            long locationHistoryId = ((long)(inValues[0]));
            int userId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationHistoryById(locationHistoryId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string at index 0 of the results array.
        /// </summary>
        private object[] OnEndFetchLocationHistoryById(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationHistoryById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationHistoryByIdCompleted when a handler is attached.
        /// </summary>
        private void OnFetchLocationHistoryByIdCompleted(object state) {
            if ((this.FetchLocationHistoryByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistoryByIdCompleted(this, new FetchLocationHistoryByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationHistoryByIdAsync(long locationHistoryId, int userId) {
            // Forwards with a null user state.
            this.FetchLocationHistoryByIdAsync(locationHistoryId, userId, null);
        }
        
        /// <remarks/>
        public void FetchLocationHistoryByIdAsync(long locationHistoryId, int userId, object userState) {
            // Lazily creates and caches the delegates for the lookup by id.
            if ((this.onBeginFetchLocationHistoryByIdDelegate == null)) {
                this.onBeginFetchLocationHistoryByIdDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistoryById);
            }
            if ((this.onEndFetchLocationHistoryByIdDelegate == null)) {
                this.onEndFetchLocationHistoryByIdDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistoryById);
            }
            if ((this.onFetchLocationHistoryByIdCompletedDelegate == null)) {
                this.onFetchLocationHistoryByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistoryByIdCompleted);
            }
            // locationHistoryId is packed at 0 and userId at 1, keeping each value boxed as its
            // declared type.
            base.InvokeAsync(this.onBeginFetchLocationHistoryByIdDelegate, new object[] {
                        locationHistoryId,
                        userId}, this.onEndFetchLocationHistoryByIdDelegate, this.onFetchLocationHistoryByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards unitId and the date range to the channel's fuel level operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchLocationHistoryFuelLevelCollection(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistoryFuelLevelCollection(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the fuel level call and returns its string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchLocationHistoryFuelLevelCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistoryFuelLevelCollection(result);
        }
        
        /// <summary>
        /// Unpacks unitId at 0 and the two dates at 1 and 2, in the order packed by
        /// FetchLocationHistoryFuelLevelCollectionAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchLocationHistoryFuelLevelCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchLocationHistoryFuelLevelCollection(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result as the single element of Results.
        /// </summary>
        private object[] OnEndFetchLocationHistoryFuelLevelCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationHistoryFuelLevelCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationHistoryFuelLevelCollectionCompleted when a handler is attached.
        /// </summary>
        private void OnFetchLocationHistoryFuelLevelCollectionCompleted(object state) {
            if ((this.FetchLocationHistoryFuelLevelCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistoryFuelLevelCollectionCompleted(this, new FetchLocationHistoryFuelLevelCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationHistoryFuelLevelCollectionAsync(long unitId, System.DateTime fromDate, System.DateTime toDate) {
            // Forwards with a null user state.
            this.FetchLocationHistoryFuelLevelCollectionAsync(unitId, fromDate, toDate, null);
        }
        
        /// <remarks/>
        public void FetchLocationHistoryFuelLevelCollectionAsync(long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            // Creates the three delegates only on the first call for this operation.
            if ((this.onBeginFetchLocationHistoryFuelLevelCollectionDelegate == null)) {
                this.onBeginFetchLocationHistoryFuelLevelCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistoryFuelLevelCollection);
            }
            if ((this.onEndFetchLocationHistoryFuelLevelCollectionDelegate == null)) {
                this.onEndFetchLocationHistoryFuelLevelCollectionDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistoryFuelLevelCollection);
            }
            if ((this.onFetchLocationHistoryFuelLevelCollectionCompletedDelegate == null)) {
                this.onFetchLocationHistoryFuelLevelCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistoryFuelLevelCollectionCompleted);
            }
            // The array order (unitId, fromDate, toDate) must match the reads in
            // OnBeginFetchLocationHistoryFuelLevelCollection.
            base.InvokeAsync(this.onBeginFetchLocationHistoryFuelLevelCollectionDelegate, new object[] {
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistoryFuelLevelCollectionDelegate, this.onFetchLocationHistoryFuelLevelCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only operation here keyed by a string and a company id rather than a numeric unit
        /// id. It forwards all four values to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchLocationHistorySnailTrail(string vehicleReg, int companyId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistorySnailTrail(vehicleReg, companyId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the trail call and returns its string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchLocationHistorySnailTrail(global::System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistorySnailTrail(result);
        }
        
        /// <summary>
        /// Reads four entries. A null vehicleReg survives the string cast as null and is passed on
        /// unchanged, whereas companyId must have been boxed as int for its cast to succeed.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchLocationHistorySnailTrail(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string vehicleReg = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchLocationHistorySnailTrail(vehicleReg, companyId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the trail string at index 0 of the results array.
        /// </summary>
        private object[] OnEndFetchLocationHistorySnailTrail(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationHistorySnailTrail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationHistorySnailTrailCompleted when a handler is attached.
        /// </summary>
        private void OnFetchLocationHistorySnailTrailCompleted(object state) {
            if ((this.FetchLocationHistorySnailTrailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistorySnailTrailCompleted(this, new FetchLocationHistorySnailTrailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationHistorySnailTrailAsync(string vehicleReg, int companyId, System.DateTime fromDate, System.DateTime toDate) {
            // Forwards with a null user state.
            this.FetchLocationHistorySnailTrailAsync(vehicleReg, companyId, fromDate, toDate, null);
        }
        
        /// <remarks/>
        public void FetchLocationHistorySnailTrailAsync(string vehicleReg, int companyId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            // Lazily creates and caches the delegates for the trail operation.
            if ((this.onBeginFetchLocationHistorySnailTrailDelegate == null)) {
                this.onBeginFetchLocationHistorySnailTrailDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistorySnailTrail);
            }
            if ((this.onEndFetchLocationHistorySnailTrailDelegate == null)) {
                this.onEndFetchLocationHistorySnailTrailDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistorySnailTrail);
            }
            if ((this.onFetchLocationHistorySnailTrailCompletedDelegate == null)) {
                this.onFetchLocationHistorySnailTrailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistorySnailTrailCompleted);
            }
            // Packs vehicleReg, companyId, fromDate and toDate at indices 0 to 3. Moving any entry
            // would break the matching read in OnBeginFetchLocationHistorySnailTrail.
            base.InvokeAsync(this.onBeginFetchLocationHistorySnailTrailDelegate, new object[] {
                        vehicleReg,
                        companyId,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistorySnailTrailDelegate, this.onFetchLocationHistorySnailTrailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-argument operation: forwards routePositionId to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchRoutePositionById(long routePositionId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRoutePositionById(routePositionId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the route position lookup and returns its string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchRoutePositionById(global::System.IAsyncResult result) {
            return base.Channel.EndFetchRoutePositionById(result);
        }
        
        /// <summary>
        /// The array holds only one entry, routePositionId, boxed as long.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchRoutePositionById(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            long routePositionId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRoutePositionById(routePositionId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string as Results[0].
        /// </summary>
        private object[] OnEndFetchRoutePositionById(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRoutePositionById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRoutePositionByIdCompleted when a handler is attached.
        /// </summary>
        private void OnFetchRoutePositionByIdCompleted(object state) {
            if ((this.FetchRoutePositionByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchRoutePositionByIdCompleted(this, new FetchRoutePositionByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchRoutePositionByIdAsync(long routePositionId) {
            // Forwards with a null user state.
            this.FetchRoutePositionByIdAsync(routePositionId, null);
        }
        
        /// <remarks/>
        public void FetchRoutePositionByIdAsync(long routePositionId, object userState) {
            // Creates and caches the three delegates for this operation on first use.
            if ((this.onBeginFetchRoutePositionByIdDelegate == null)) {
                this.onBeginFetchRoutePositionByIdDelegate = new BeginOperationDelegate(this.OnBeginFetchRoutePositionById);
            }
            if ((this.onEndFetchRoutePositionByIdDelegate == null)) {
                this.onEndFetchRoutePositionByIdDelegate = new EndOperationDelegate(this.OnEndFetchRoutePositionById);
            }
            if ((this.onFetchRoutePositionByIdCompletedDelegate == null)) {
                this.onFetchRoutePositionByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRoutePositionByIdCompleted);
            }
            // Even with a single argument, an array is required, because InvokeAsync passes its
            // inputs to the begin delegate only as object[].
            base.InvokeAsync(this.onBeginFetchRoutePositionByIdDelegate, new object[] {
                        routePositionId}, this.onEndFetchRoutePositionByIdDelegate, this.onFetchRoutePositionByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards vehicleID and the from and to times to the channel's route position trail
        /// operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchRoutePositionSnailTrail(long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRoutePositionSnailTrail(vehicleID, fromDateTime, toDateTime, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the route position trail call and returns its string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchRoutePositionSnailTrail(global::System.IAsyncResult result) {
            return base.Channel.EndFetchRoutePositionSnailTrail(result);
        }
        
        /// <summary>
        /// Unpacks vehicleID as long at 0 and the two DateTime values at 1 and 2.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchRoutePositionSnailTrail(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            long vehicleID = ((long)(inValues[0]));
            System.DateTime fromDateTime = ((System.DateTime)(inValues[1]));
            System.DateTime toDateTime = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchRoutePositionSnailTrail(vehicleID, fromDateTime, toDateTime, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the trail string as the only element of the results array.
        /// </summary>
        private object[] OnEndFetchRoutePositionSnailTrail(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRoutePositionSnailTrail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRoutePositionSnailTrailCompleted with typed args when a handler is attached;
        /// otherwise the outcome is dropped.
        /// </summary>
        private void OnFetchRoutePositionSnailTrailCompleted(object state) {
            if ((this.FetchRoutePositionSnailTrailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchRoutePositionSnailTrailCompleted(this, new FetchRoutePositionSnailTrailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchRoutePositionSnailTrailAsync(long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime) {
            // Forwards to the overload that also takes a user state, passing null.
            this.FetchRoutePositionSnailTrailAsync(vehicleID, fromDateTime, toDateTime, null);
        }
    }
}
