/*
 * Client-side event-based asynchronous wrappers around the ISecureDataService contract, one set
 * per remote operation, each returning the service's reply as a string. Each public ...Async
 * method creates and caches three delegates on first use, boxes its arguments into an object array
 * and hands everything to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin delegate, which
 * unpacks the array by position and calls the explicit Begin method on the channel. When the call
 * finishes it runs the OnEnd delegate, which wraps the string result in a one-element array, and
 * then posts the OnCompleted callback through the synchronization context captured at start. That
 * callback copies the ClientBase completion args into an operation-specific event args object and
 * raises the matching Completed event, if anyone has subscribed.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService
    {
        #region ISecureDataService_Service Implementation
        /// <summary>
        /// Explicit interface implementation, so it can be reached only through an
        /// ISecureDataService reference, as OnEndFetchVehicleTrackingMetrics does. The
        /// EditorBrowsable Advanced attribute keeps it out of default IntelliSense listings. It
        /// passes the IAsyncResult straight to the channel's End method, which returns the string
        /// reply or throws if the remote call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleTrackingMetrics(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicleTrackingMetrics(result);
        }
        
        /// <summary>
        /// Begin delegate that InvokeAsync calls to start the request. Positions 0 to 4 must match
        /// the order in which FetchVehicleTrackingMetricsAsync packs the values. The casts are
        /// unboxing conversions, so each slot must hold exactly the boxed type named here: slot 2
        /// must be a boxed long, and a boxed int there would throw InvalidCastException. The
        /// callback and asyncState come from InvokeAsync and are passed through unchanged so that
        /// it can later match the completion to this operation.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTrackingMetrics(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime processingDate = ((System.DateTime)(inValues[3]));
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder order = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[4]));
            // Casting this to the interface is the only way to reach the explicit Begin
            // implementation from inside the class.
            return ((ISecureDataService)(this)).BeginFetchVehicleTrackingMetrics(companyId, userId, unitId, processingDate, order, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that InvokeAsync runs once the channel call has completed. The array it
        /// returns becomes InvokeAsyncCompletedEventArgs.Results, so the single reply string sits
        /// at index 0. If the End call throws, InvokeAsync records the exception as the completion
        /// error instead of a result.
        /// </summary>
        private object[] OnEndFetchVehicleTrackingMetrics(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleTrackingMetrics(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call started, so with a UI context the handler runs on that UI thread. The
        /// state argument is the InvokeAsyncCompletedEventArgs that InvokeAsync built from the End
        /// delegate's outcome.
        /// </summary>
        private void OnFetchVehicleTrackingMetricsCompleted(object state)
        {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.FetchVehicleTrackingMetricsCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed to this operation's own event
                // args type, which is what subscribers receive.
                this.FetchVehicleTrackingMetricsCompleted(this, new FetchVehicleTrackingMetricsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null user state, so handlers cannot
        /// tell concurrent calls of this operation apart by UserState.
        /// </summary>
        public void FetchVehicleTrackingMetricsAsync(int companyId, int userId, long unitId, System.DateTime processingDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder order)
        {
            this.FetchVehicleTrackingMetricsAsync(companyId, userId, unitId, processingDate, order, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once; the reply arrives later, and only
        /// through FetchVehicleTrackingMetricsCompleted. userState travels untouched to the event
        /// args' UserState, so a caller issuing several calls can tag each one.
        /// </summary>
        public void FetchVehicleTrackingMetricsAsync(int companyId, int userId, long unitId, System.DateTime processingDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder order, object userState)
        {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse them instead of allocating new ones each time.
            if ((this.onBeginFetchVehicleTrackingMetricsDelegate == null))
            {
                this.onBeginFetchVehicleTrackingMetricsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleTrackingMetrics);
            }
            if ((this.onEndFetchVehicleTrackingMetricsDelegate == null))
            {
                this.onEndFetchVehicleTrackingMetricsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleTrackingMetrics);
            }
            if ((this.onFetchVehicleTrackingMetricsCompletedDelegate == null))
            {
                this.onFetchVehicleTrackingMetricsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrackingMetricsCompleted);
            }
            // The array order here fixes the slot indices that OnBeginFetchVehicleTrackingMetrics
            // reads: companyId 0, userId 1, unitId 2, processingDate 3, order 4. For example, a
            // call with (5, 12, 900L, date, order) boxes 900 as a long in slot 2, which the (long)
            // unbox accepts. Reordering the array without changing the reader breaks the casts at
            // run time, not at compile time.
            base.InvokeAsync(this.onBeginFetchVehicleTrackingMetricsDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        processingDate,
                        order}, this.onEndFetchVehicleTrackingMetricsDelegate, this.onFetchVehicleTrackingMetricsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the load-id query, forwarded unchanged to the channel. Through InvokeAsync
        /// the callback and asyncState are the ones it supplied via
        /// OnBeginFetchVehicleTrackingMetricsByLoadId. A caller using the interface directly
        /// supplies its own and must later call the matching End method itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleTrackingMetricsByLoadId(int companyId, int userId, long unitId, string loadId, System.DateTime processingDate, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehicleTrackingMetricsByLoadId(companyId, userId, unitId, loadId, processingDate, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the string reply of the load-id query from the channel. It must receive the
        /// IAsyncResult returned by the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleTrackingMetricsByLoadId(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicleTrackingMetricsByLoadId(result);
        }
        
        /// <summary>
        /// Unpacks five slots. Slot 3 holds the loadId string, so the date sits in slot 4 here,
        /// unlike FetchVehicleTrackingMetrics, where slot 4 holds the order. A null loadId passes
        /// the string cast and is sent to the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTrackingMetricsByLoadId(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            string loadId = ((string)(inValues[3]));
            System.DateTime processingDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchVehicleTrackingMetricsByLoadId(companyId, userId, unitId, loadId, processingDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the load-id reply as Results[0] for the completion args.
        /// </summary>
        private object[] OnEndFetchVehicleTrackingMetricsByLoadId(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleTrackingMetricsByLoadId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context and raises FetchVehicleTrackingMetricsByLoadIdCompleted
        /// only when it has subscribers.
        /// </summary>
        private void OnFetchVehicleTrackingMetricsByLoadIdCompleted(object state)
        {
            if ((this.FetchVehicleTrackingMetricsByLoadIdCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTrackingMetricsByLoadIdCompleted(this, new FetchVehicleTrackingMetricsByLoadIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below, with a null user state.
        /// </summary>
        public void FetchVehicleTrackingMetricsByLoadIdAsync(int companyId, int userId, long unitId, string loadId, System.DateTime processingDate)
        {
            this.FetchVehicleTrackingMetricsByLoadIdAsync(companyId, userId, unitId, loadId, processingDate, null);
        }
        
        /// <summary>
        /// Event-based entry point for the load-id query. It returns before the service replies,
        /// and the result is delivered through FetchVehicleTrackingMetricsByLoadIdCompleted.
        /// </summary>
        public void FetchVehicleTrackingMetricsByLoadIdAsync(int companyId, int userId, long unitId, string loadId, System.DateTime processingDate, object userState)
        {
            // Delegate caching follows the same first-use pattern as the other operations, with
            // one field per delegate per operation.
            if ((this.onBeginFetchVehicleTrackingMetricsByLoadIdDelegate == null))
            {
                this.onBeginFetchVehicleTrackingMetricsByLoadIdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleTrackingMetricsByLoadId);
            }
            if ((this.onEndFetchVehicleTrackingMetricsByLoadIdDelegate == null))
            {
                this.onEndFetchVehicleTrackingMetricsByLoadIdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleTrackingMetricsByLoadId);
            }
            if ((this.onFetchVehicleTrackingMetricsByLoadIdCompletedDelegate == null))
            {
                this.onFetchVehicleTrackingMetricsByLoadIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrackingMetricsByLoadIdCompleted);
            }
            // The slot order companyId, userId, unitId, loadId, processingDate must stay in step
            // with the indices read in OnBeginFetchVehicleTrackingMetricsByLoadId.
            base.InvokeAsync(this.onBeginFetchVehicleTrackingMetricsByLoadIdDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        loadId,
                        processingDate}, this.onEndFetchVehicleTrackingMetricsByLoadIdDelegate, this.onFetchVehicleTrackingMetricsByLoadIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The registration lookup takes only a company id and a registration string. Unlike the
        /// other operations in this class, it carries no user id or unit id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUnitLocationByRegistration(int companyId, string unitRegistration, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchUnitLocationByRegistration(companyId, unitRegistration, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the registration lookup's string reply from the channel, or throws if the call
        /// failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitLocationByRegistration(System.IAsyncResult result)
        {
            return base.Channel.EndFetchUnitLocationByRegistration(result);
        }
        
        /// <summary>
        /// Only two slots here: 0 is the int companyId and 1 is the registration string. An array
        /// with fewer elements would throw IndexOutOfRangeException before any request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUnitLocationByRegistration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string unitRegistration = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUnitLocationByRegistration(companyId, unitRegistration, callback, asyncState);
        }
        
        /// <summary>
        /// The reply string becomes Results[0] of the completion args.
        /// </summary>
        private object[] OnEndFetchUnitLocationByRegistration(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchUnitLocationByRegistration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUnitLocationByRegistrationCompleted on the captured context. Without
        /// subscribers nothing further happens.
        /// </summary>
        private void OnFetchUnitLocationByRegistrationCompleted(object state)
        {
            if ((this.FetchUnitLocationByRegistrationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitLocationByRegistrationCompleted(this, new FetchUnitLocationByRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the registration lookup with a null user state.
        /// </summary>
        public void FetchUnitLocationByRegistrationAsync(int companyId, string unitRegistration)
        {
            this.FetchUnitLocationByRegistrationAsync(companyId, unitRegistration, null);
        }
        
        /// <summary>
        /// Non-blocking registration lookup. The registration string is not checked here and is
        /// sent as given, including null or empty.
        /// </summary>
        public void FetchUnitLocationByRegistrationAsync(int companyId, string unitRegistration, object userState)
        {
            // The delegates are built once per client instance and reused by every later
            // registration lookup.
            if ((this.onBeginFetchUnitLocationByRegistrationDelegate == null))
            {
                this.onBeginFetchUnitLocationByRegistrationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUnitLocationByRegistration);
            }
            if ((this.onEndFetchUnitLocationByRegistrationDelegate == null))
            {
                this.onEndFetchUnitLocationByRegistrationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUnitLocationByRegistration);
            }
            if ((this.onFetchUnitLocationByRegistrationCompletedDelegate == null))
            {
                this.onFetchUnitLocationByRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitLocationByRegistrationCompleted);
            }
            // companyId in slot 0 and unitRegistration in slot 1 must match the reads in
            // OnBeginFetchUnitLocationByRegistration.
            base.InvokeAsync(this.onBeginFetchUnitLocationByRegistrationDelegate, new object[] {
                        companyId,
                        unitRegistration}, this.onEndFetchUnitLocationByRegistrationDelegate, this.onFetchUnitLocationByRegistrationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the point-in-time location query for one unit, forwarded unchanged to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUnitLocationByDateAndTime(int companyId, int userId, long unitId, System.DateTime searchDate, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchUnitLocationByDateAndTime(companyId, userId, unitId, searchDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the location reply for the requested moment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitLocationByDateAndTime(System.IAsyncResult result)
        {
            return base.Channel.EndFetchUnitLocationByDateAndTime(result);
        }
        
        /// <summary>
        /// Shares the (int, int, long, DateTime) slot layout with FetchDailySnapShotMaxMin,
        /// FetchDailySummary and FetchDailyTimedEvents. Wiring this delegate into one of those
        /// Async methods would compile and unpack cleanly but call the wrong remote operation.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUnitLocationByDateAndTime(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            // The DateTime is passed as unboxed, with its Kind unchanged, so any time-zone
            // handling is left to the channel and the service.
            System.DateTime searchDate = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchUnitLocationByDateAndTime(companyId, userId, unitId, searchDate, callback, asyncState);
        }
        
        /// <summary>
        /// The location string goes into Results[0].
        /// </summary>
        private object[] OnEndFetchUnitLocationByDateAndTime(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchUnitLocationByDateAndTime(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUnitLocationByDateAndTimeCompleted on the captured context when it has
        /// subscribers.
        /// </summary>
        private void OnFetchUnitLocationByDateAndTimeCompleted(object state)
        {
            if ((this.FetchUnitLocationByDateAndTimeCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitLocationByDateAndTimeCompleted(this, new FetchUnitLocationByDateAndTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the point-in-time location query with no user state.
        /// </summary>
        public void FetchUnitLocationByDateAndTimeAsync(int companyId, int userId, long unitId, System.DateTime searchDate)
        {
            this.FetchUnitLocationByDateAndTimeAsync(companyId, userId, unitId, searchDate, null);
        }
        
        /// <summary>
        /// Non-blocking point-in-time location query. Its result arrives only through
        /// FetchUnitLocationByDateAndTimeCompleted.
        /// </summary>
        public void FetchUnitLocationByDateAndTimeAsync(int companyId, int userId, long unitId, System.DateTime searchDate, object userState)
        {
            // Delegates are created once and cached, as for the other operations.
            if ((this.onBeginFetchUnitLocationByDateAndTimeDelegate == null))
            {
                this.onBeginFetchUnitLocationByDateAndTimeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUnitLocationByDateAndTime);
            }
            if ((this.onEndFetchUnitLocationByDateAndTimeDelegate == null))
            {
                this.onEndFetchUnitLocationByDateAndTimeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUnitLocationByDateAndTime);
            }
            if ((this.onFetchUnitLocationByDateAndTimeCompletedDelegate == null))
            {
                this.onFetchUnitLocationByDateAndTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitLocationByDateAndTimeCompleted);
            }
            // Packs the four values in the order that OnBeginFetchUnitLocationByDateAndTime
            // unboxes them: int, int, long, DateTime.
            base.InvokeAsync(this.onBeginFetchUnitLocationByDateAndTimeDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        searchDate}, this.onEndFetchUnitLocationByDateAndTimeDelegate, this.onFetchUnitLocationByDateAndTimeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the day-range snapshot query. Both bounds are forwarded to the channel
        /// exactly as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDailySnapshot(int companyId, int userId, long unitId, System.DateTime fromDay, System.DateTime toDay, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchDailySnapshot(companyId, userId, unitId, fromDay, toDay, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the snapshot string for the requested range.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDailySnapshot(System.IAsyncResult result)
        {
            return base.Channel.EndFetchDailySnapshot(result);
        }
        
        /// <summary>
        /// Slots 3 and 4 are both DateTime, so swapping fromDay and toDay in either the packing or
        /// the unpacking would pass the casts and silently send a reversed range. No check here
        /// compares the two dates.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailySnapshot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime fromDay = ((System.DateTime)(inValues[3]));
            System.DateTime toDay = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchDailySnapshot(companyId, userId, unitId, fromDay, toDay, callback, asyncState);
        }
        
        /// <summary>
        /// The snapshot reply becomes Results[0] of the completion args.
        /// </summary>
        private object[] OnEndFetchDailySnapshot(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchDailySnapshot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDailySnapshotCompleted on the captured context when subscribed.
        /// </summary>
        private void OnFetchDailySnapshotCompleted(object state)
        {
            if ((this.FetchDailySnapshotCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailySnapshotCompleted(this, new FetchDailySnapshotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the day-range snapshot query with a null user state.
        /// </summary>
        public void FetchDailySnapshotAsync(int companyId, int userId, long unitId, System.DateTime fromDay, System.DateTime toDay)
        {
            this.FetchDailySnapshotAsync(companyId, userId, unitId, fromDay, toDay, null);
        }
        
        /// <summary>
        /// Non-blocking day-range snapshot query. For example, (3, 8, 77L, from, to) is packed as
        /// [3, 8, 77L, from, to] and unpacked in the same order by OnBeginFetchDailySnapshot.
        /// </summary>
        public void FetchDailySnapshotAsync(int companyId, int userId, long unitId, System.DateTime fromDay, System.DateTime toDay, object userState)
        {
            // The delegate fields are filled only when null, so each is built once per client
            // instance.
            if ((this.onBeginFetchDailySnapshotDelegate == null))
            {
                this.onBeginFetchDailySnapshotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDailySnapshot);
            }
            if ((this.onEndFetchDailySnapshotDelegate == null))
            {
                this.onEndFetchDailySnapshotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDailySnapshot);
            }
            if ((this.onFetchDailySnapshotCompletedDelegate == null))
            {
                this.onFetchDailySnapshotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailySnapshotCompleted);
            }
            // The order companyId, userId, unitId, fromDay, toDay must match slots 0 to 4 in
            // OnBeginFetchDailySnapshot.
            base.InvokeAsync(this.onBeginFetchDailySnapshotDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDay,
                        toDay}, this.onEndFetchDailySnapshotDelegate, this.onFetchDailySnapshotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the single-day max/min query, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDailySnapShotMaxMin(int companyId, int userId, long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchDailySnapShotMaxMin(companyId, userId, unitId, forDay, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the max/min reply string for the requested day.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDailySnapShotMaxMin(System.IAsyncResult result)
        {
            return base.Channel.EndFetchDailySnapShotMaxMin(result);
        }
        
        /// <summary>
        /// Reads four slots with the same layout as the other single-day operations. It must call
        /// BeginFetchDailySnapShotMaxMin, not a look-alike with the same signature.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailySnapShotMaxMin(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime forDay = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchDailySnapShotMaxMin(companyId, userId, unitId, forDay, callback, asyncState);
        }
        
        /// <summary>
        /// The max/min reply becomes Results[0].
        /// </summary>
        private object[] OnEndFetchDailySnapShotMaxMin(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchDailySnapShotMaxMin(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDailySnapShotMaxMinCompleted on the captured context when subscribed.
        /// </summary>
        private void OnFetchDailySnapShotMaxMinCompleted(object state)
        {
            if ((this.FetchDailySnapShotMaxMinCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailySnapShotMaxMinCompleted(this, new FetchDailySnapShotMaxMinCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the max/min query with a null user state.
        /// </summary>
        public void FetchDailySnapShotMaxMinAsync(int companyId, int userId, long unitId, System.DateTime forDay)
        {
            this.FetchDailySnapShotMaxMinAsync(companyId, userId, unitId, forDay, null);
        }
        
        /// <summary>
        /// Non-blocking single-day max/min query. Its result arrives through
        /// FetchDailySnapShotMaxMinCompleted.
        /// </summary>
        public void FetchDailySnapShotMaxMinAsync(int companyId, int userId, long unitId, System.DateTime forDay, object userState)
        {
            // Delegates are created on first use and reused afterwards.
            if ((this.onBeginFetchDailySnapShotMaxMinDelegate == null))
            {
                this.onBeginFetchDailySnapShotMaxMinDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDailySnapShotMaxMin);
            }
            if ((this.onEndFetchDailySnapShotMaxMinDelegate == null))
            {
                this.onEndFetchDailySnapShotMaxMinDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDailySnapShotMaxMin);
            }
            if ((this.onFetchDailySnapShotMaxMinCompletedDelegate == null))
            {
                this.onFetchDailySnapShotMaxMinCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailySnapShotMaxMinCompleted);
            }
            // The four values are packed in the order OnBeginFetchDailySnapShotMaxMin unboxes
            // them.
            base.InvokeAsync(this.onBeginFetchDailySnapShotMaxMinDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        forDay}, this.onEndFetchDailySnapShotMaxMinDelegate, this.onFetchDailySnapShotMaxMinCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the time-span snapshot query. Its parameter list matches
        /// FetchDailySnapshot, so the two operations differ only in which channel method is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTimeSpanSnapShot(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTimeSpanSnapShot(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the time-span snapshot string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTimeSpanSnapShot(System.IAsyncResult result)
        {
            return base.Channel.EndFetchTimeSpanSnapShot(result);
        }
        
        /// <summary>
        /// fromDate sits in slot 3 and toDate in slot 4. As with the daily snapshot, a swap between
        /// these two slots would not be caught by the casts.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTimeSpanSnapShot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchTimeSpanSnapShot(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// The time-span reply becomes Results[0].
        /// </summary>
        private object[] OnEndFetchTimeSpanSnapShot(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchTimeSpanSnapShot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTimeSpanSnapShotCompleted on the captured context when subscribed.
        /// </summary>
        private void OnFetchTimeSpanSnapShotCompleted(object state)
        {
            if ((this.FetchTimeSpanSnapShotCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimeSpanSnapShotCompleted(this, new FetchTimeSpanSnapShotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the time-span query with a null user state.
        /// </summary>
        public void FetchTimeSpanSnapShotAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate)
        {
            this.FetchTimeSpanSnapShotAsync(companyId, userId, unitId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Non-blocking time-span snapshot query. Its delegate fields must stay separate from the
        /// daily snapshot ones, because both operations take identical argument arrays.
        /// </summary>
        public void FetchTimeSpanSnapShotAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState)
        {
            // Delegates are built once and cached.
            if ((this.onBeginFetchTimeSpanSnapShotDelegate == null))
            {
                this.onBeginFetchTimeSpanSnapShotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTimeSpanSnapShot);
            }
            if ((this.onEndFetchTimeSpanSnapShotDelegate == null))
            {
                this.onEndFetchTimeSpanSnapShotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTimeSpanSnapShot);
            }
            if ((this.onFetchTimeSpanSnapShotCompletedDelegate == null))
            {
                this.onFetchTimeSpanSnapShotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimeSpanSnapShotCompleted);
            }
            // Slot order companyId, userId, unitId, fromDate, toDate, matching
            // OnBeginFetchTimeSpanSnapShot.
            base.InvokeAsync(this.onBeginFetchTimeSpanSnapShotDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchTimeSpanSnapShotDelegate, this.onFetchTimeSpanSnapShotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the single-day summary query, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDailySummary(int companyId, int userId, long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchDailySummary(companyId, userId, unitId, forDay, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the daily summary string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDailySummary(System.IAsyncResult result)
        {
            return base.Channel.EndFetchDailySummary(result);
        }
        
        /// <summary>
        /// Same four-slot layout as the other single-day operations. It routes to
        /// BeginFetchDailySummary only.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailySummary(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime forDay = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchDailySummary(companyId, userId, unitId, forDay, callback, asyncState);
        }
        
        /// <summary>
        /// The summary reply becomes Results[0].
        /// </summary>
        private object[] OnEndFetchDailySummary(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchDailySummary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDailySummaryCompleted on the captured context when subscribed.
        /// </summary>
        private void OnFetchDailySummaryCompleted(object state)
        {
            if ((this.FetchDailySummaryCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailySummaryCompleted(this, new FetchDailySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the daily summary query with a null user state.
        /// </summary>
        public void FetchDailySummaryAsync(int companyId, int userId, long unitId, System.DateTime forDay)
        {
            this.FetchDailySummaryAsync(companyId, userId, unitId, forDay, null);
        }
        
        /// <summary>
        /// Non-blocking daily summary query. Its result arrives through FetchDailySummaryCompleted.
        /// </summary>
        public void FetchDailySummaryAsync(int companyId, int userId, long unitId, System.DateTime forDay, object userState)
        {
            // Delegates are created on first use and then reused.
            if ((this.onBeginFetchDailySummaryDelegate == null))
            {
                this.onBeginFetchDailySummaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDailySummary);
            }
            if ((this.onEndFetchDailySummaryDelegate == null))
            {
                this.onEndFetchDailySummaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDailySummary);
            }
            if ((this.onFetchDailySummaryCompletedDelegate == null))
            {
                this.onFetchDailySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailySummaryCompleted);
            }
            // The four values are packed in the order OnBeginFetchDailySummary reads them.
            base.InvokeAsync(this.onBeginFetchDailySummaryDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        forDay}, this.onEndFetchDailySummaryDelegate, this.onFetchDailySummaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the daily timed-events query, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDailyTimedEvents(int companyId, int userId, long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchDailyTimedEvents(companyId, userId, unitId, forDay, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the timed-events reply string for the day.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDailyTimedEvents(System.IAsyncResult result)
        {
            return base.Channel.EndFetchDailyTimedEvents(result);
        }
        
        /// <summary>
        /// Reads the same four slots as the other single-day operations and calls only
        /// BeginFetchDailyTimedEvents.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailyTimedEvents(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime forDay = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchDailyTimedEvents(companyId, userId, unitId, forDay, callback, asyncState);
        }
        
        /// <summary>
        /// The timed-events reply becomes Results[0].
        /// </summary>
        private object[] OnEndFetchDailyTimedEvents(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchDailyTimedEvents(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDailyTimedEventsCompleted on the captured context when subscribed.
        /// </summary>
        private void OnFetchDailyTimedEventsCompleted(object state)
        {
            if ((this.FetchDailyTimedEventsCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyTimedEventsCompleted(this, new FetchDailyTimedEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the timed-events query with a null user state.
        /// </summary>
        public void FetchDailyTimedEventsAsync(int companyId, int userId, long unitId, System.DateTime forDay)
        {
            this.FetchDailyTimedEventsAsync(companyId, userId, unitId, forDay, null);
        }
        
        /// <summary>
        /// Non-blocking daily timed-events query. Its result arrives through
        /// FetchDailyTimedEventsCompleted.
        /// </summary>
        public void FetchDailyTimedEventsAsync(int companyId, int userId, long unitId, System.DateTime forDay, object userState)
        {
            // Delegates are built once per client instance and cached.
            if ((this.onBeginFetchDailyTimedEventsDelegate == null))
            {
                this.onBeginFetchDailyTimedEventsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDailyTimedEvents);
            }
            if ((this.onEndFetchDailyTimedEventsDelegate == null))
            {
                this.onEndFetchDailyTimedEventsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDailyTimedEvents);
            }
            if ((this.onFetchDailyTimedEventsCompletedDelegate == null))
            {
                this.onFetchDailyTimedEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyTimedEventsCompleted);
            }
            // companyId, userId, unitId and forDay are packed in the order
            // OnBeginFetchDailyTimedEvents unboxes them.
            base.InvokeAsync(this.onBeginFetchDailyTimedEventsDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        forDay}, this.onEndFetchDailyTimedEventsDelegate, this.onFetchDailyTimedEventsCompletedDelegate, userState);
        }
        #endregion ISecureDataService_Service Implementation

    }
}
