/*
 * Gives callers asynchronous access to the location-history, route-position, vehicle and
 * job-tracking operations of ISecureDataService, as part of a WCF client built on ClientBase. It
 * offers two styles. The explicit Begin/End members forward straight to the channel. Each public
 * ...Async method instead caches three delegates in fields and hands them, with its arguments
 * packed into an object array, to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin handler,
 * which unpacks that array by index and calls the explicit Begin member through the interface,
 * then the OnEnd handler, which wraps the string reply in a one-element array. The completion
 * handler turns the resulting InvokeAsyncCompletedEventArgs into a typed args object and raises
 * the matching ...Completed event if it has subscribers.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using Pelratia.AdvancedServices.Tracking;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Starts the sensor-item fetch for unitId between idStart and idEnd without blocking the
        /// caller. The three delegates are built only on the first call and kept in fields, so
        /// later calls reuse the same instances. InvokeAsync hands the object array to the begin
        /// delegate as inValues, so the order companyId, userId, unitId, idStart, idEnd fixes the
        /// index each value is read back from. Each int and long is boxed here and must be unboxed
        /// to exactly the same type.
        /// </summary>
        public void FetchLocationHistorySensorItemCollectionBetweenIdsByUnitAsync(int companyId, int userId, long unitId, long idStart, long idEnd, object userState) {
            if ((this.onBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate == null)) {
                this.onBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit);
            }
            if ((this.onEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate == null)) {
                this.onEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit);
            }
            if ((this.onFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedDelegate == null)) {
                this.onFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted);
            }
            // userState rides along untouched and reappears as UserState in the completed event
            // args, so a caller issuing several fetches can tell the replies apart.
            base.InvokeAsync(this.onBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        idStart,
                        idEnd}, this.onEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate, this.onFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member, reachable only through an ISecureDataService reference, which
        /// is why the OnBegin handlers cast this before calling it. It passes the arguments
        /// straight to the channel and returns the IAsyncResult that the matching End call needs.
        /// EditorBrowsable Advanced hides it from default IntelliSense listings.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationHistoryById(int companyId, long locationHistoryId, int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistoryById(companyId, locationHistoryId, userId, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult returned by BeginFetchLocationHistoryById. The channel
        /// finishes the call here and returns the reply as a string, and any failure of the call
        /// surfaces from this End call rather than from Begin.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationHistoryById(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistoryById(result);
        }

        /// <summary>
        /// Begin handler run by InvokeAsync. It reads companyId at 0, locationHistoryId at 1 and
        /// userId at 2, so here userId comes after the id, unlike the range fetches that put it
        /// second. Each cast unboxes, so an int boxed at index 1 where a long is expected would
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationHistoryById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long locationHistoryId = ((long)(inValues[1]));
            int userId = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchLocationHistoryById(companyId, locationHistoryId, userId, callback, asyncState);
        }

        /// <summary>
        /// End handler: completes the call and wraps the string reply as the single element of the
        /// results array. InvokeAsync later hands this array on as Results in the completed event
        /// args; if End throws, InvokeAsync records the exception as the error instead.
        /// </summary>
        private object[] OnEndFetchLocationHistoryById(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationHistoryById(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted by InvokeAsync through the synchronization context captured when the call
        /// started, so handlers of a UI client run on its UI thread. With no subscriber the reply
        /// is simply dropped. Otherwise Results, Error, Cancelled and UserState are copied into the
        /// typed FetchLocationHistoryByIdCompletedEventArgs.
        /// </summary>
        private void OnFetchLocationHistoryByIdCompleted(object state) {
            if ((this.FetchLocationHistoryByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistoryByIdCompleted(this, new FetchLocationHistoryByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState: it passes null, so completed-event handlers see a null
        /// UserState and cannot tell overlapping calls apart by it.
        /// </summary>
        public void FetchLocationHistoryByIdAsync(int companyId, long locationHistoryId, int userId) {
            this.FetchLocationHistoryByIdAsync(companyId, locationHistoryId, userId, null);
        }

        /// <summary>
        /// Uses the same lazy set-up of cached delegates as the other ...Async methods. The array
        /// holds three values, companyId, locationHistoryId and userId, in the order
        /// OnBeginFetchLocationHistoryById reads them.
        /// </summary>
        public void FetchLocationHistoryByIdAsync(int companyId, long locationHistoryId, int userId, object userState) {
            if ((this.onBeginFetchLocationHistoryByIdDelegate == null)) {
                this.onBeginFetchLocationHistoryByIdDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistoryById);
            }
            if ((this.onEndFetchLocationHistoryByIdDelegate == null)) {
                this.onEndFetchLocationHistoryByIdDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistoryById);
            }
            if ((this.onFetchLocationHistoryByIdCompletedDelegate == null)) {
                this.onFetchLocationHistoryByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistoryByIdCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationHistoryByIdDelegate, new object[] {
                        companyId,
                        locationHistoryId,
                        userId}, this.onEndFetchLocationHistoryByIdDelegate, this.onFetchLocationHistoryByIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the fuel-level request for one unit and the fromDate to toDate range unchanged
        /// to the channel. No range check is made on this side, so a fromDate later than toDate is
        /// sent as given.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationHistoryFuelLevelCollection(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistoryFuelLevelCollection(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationHistoryFuelLevelCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistoryFuelLevelCollection(result);
        }

        /// <summary>
        /// Indexes 0 to 4 hold companyId, userId, unitId, fromDate and toDate. DateTime is a value
        /// type, so it is unboxed like the ints and longs, and the unboxed copy keeps its Kind.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationHistoryFuelLevelCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchLocationHistoryFuelLevelCollection(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }

        /// <summary>
        /// The fuel-level reply string becomes the only element of the results array that reaches
        /// the completed event.
        /// </summary>
        private object[] OnEndFetchLocationHistoryFuelLevelCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationHistoryFuelLevelCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Error and Cancelled are carried over from the untyped args, so a handler of
        /// FetchLocationHistoryFuelLevelCollectionCompleted learns about a failed call from the
        /// same event that carries successful replies.
        /// </summary>
        private void OnFetchLocationHistoryFuelLevelCollectionCompleted(object state) {
            if ((this.FetchLocationHistoryFuelLevelCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistoryFuelLevelCollectionCompleted(this, new FetchLocationHistoryFuelLevelCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchLocationHistoryFuelLevelCollectionAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLocationHistoryFuelLevelCollectionAsync(companyId, userId, unitId, fromDate, toDate, null);
        }

        /// <summary>
        /// Packs five values, with the two DateTime bounds last at indexes 3 and 4, matching the
        /// reads in OnBeginFetchLocationHistoryFuelLevelCollection.
        /// </summary>
        public void FetchLocationHistoryFuelLevelCollectionAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLocationHistoryFuelLevelCollectionDelegate == null)) {
                this.onBeginFetchLocationHistoryFuelLevelCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistoryFuelLevelCollection);
            }
            if ((this.onEndFetchLocationHistoryFuelLevelCollectionDelegate == null)) {
                this.onEndFetchLocationHistoryFuelLevelCollectionDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistoryFuelLevelCollection);
            }
            if ((this.onFetchLocationHistoryFuelLevelCollectionCompletedDelegate == null)) {
                this.onFetchLocationHistoryFuelLevelCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistoryFuelLevelCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationHistoryFuelLevelCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistoryFuelLevelCollectionDelegate, this.onFetchLocationHistoryFuelLevelCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// This snail-trail request identifies the vehicle by the string vehicleReg rather than by
        /// a numeric unit id. The string is passed to the channel as given, including null.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationHistorySnailTrail(int companyId, int userId, string vehicleReg, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistorySnailTrail(companyId, userId, vehicleReg, fromDate, toDate, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationHistorySnailTrail(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistorySnailTrail(result);
        }

        /// <summary>
        /// vehicleReg at index 2 is cast to string, a reference conversion that lets null through.
        /// The value-type entries at 0, 1, 3 and 4 would throw NullReferenceException if they were
        /// null, but FetchLocationHistorySnailTrailAsync always boxes real values there.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationHistorySnailTrail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string vehicleReg = ((string)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchLocationHistorySnailTrail(companyId, userId, vehicleReg, fromDate, toDate, callback, asyncState);
        }

        /// <summary>
        /// The snail-trail reply, a single string, is wrapped for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchLocationHistorySnailTrail(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationHistorySnailTrail(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The typed FetchLocationHistorySnailTrailCompletedEventArgs is built only when a handler
        /// is attached, so an unobserved call allocates nothing here.
        /// </summary>
        private void OnFetchLocationHistorySnailTrailCompleted(object state) {
            if ((this.FetchLocationHistorySnailTrailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistorySnailTrailCompleted(this, new FetchLocationHistorySnailTrailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchLocationHistorySnailTrailAsync(int companyId, int userId, string vehicleReg, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLocationHistorySnailTrailAsync(companyId, userId, vehicleReg, fromDate, toDate, null);
        }

        /// <summary>
        /// The array order companyId, userId, vehicleReg, fromDate, toDate must match
        /// OnBeginFetchLocationHistorySnailTrail's indexes. Moving the string elsewhere would make
        /// the cast at its index unbox a string and throw.
        /// </summary>
        public void FetchLocationHistorySnailTrailAsync(int companyId, int userId, string vehicleReg, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLocationHistorySnailTrailDelegate == null)) {
                this.onBeginFetchLocationHistorySnailTrailDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationHistorySnailTrail);
            }
            if ((this.onEndFetchLocationHistorySnailTrailDelegate == null)) {
                this.onEndFetchLocationHistorySnailTrailDelegate = new EndOperationDelegate(this.OnEndFetchLocationHistorySnailTrail);
            }
            if ((this.onFetchLocationHistorySnailTrailCompletedDelegate == null)) {
                this.onFetchLocationHistorySnailTrailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistorySnailTrailCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationHistorySnailTrailDelegate, new object[] {
                        companyId,
                        userId,
                        vehicleReg,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistorySnailTrailDelegate, this.onFetchLocationHistorySnailTrailCompletedDelegate, userState);
        }

        /// <summary>
        /// The route-position lookup takes no userId, unlike the location-history lookup by id.
        /// Only companyId and routePositionId go to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRoutePositionById(int companyId, long routePositionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRoutePositionById(companyId, routePositionId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRoutePositionById(System.IAsyncResult result) {
            return base.Channel.EndFetchRoutePositionById(result);
        }

        /// <summary>
        /// Only two entries: companyId at 0 and the long routePositionId at 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRoutePositionById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long routePositionId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchRoutePositionById(companyId, routePositionId, callback, asyncState);
        }

        /// <summary>
        /// The single reply string is wrapped as the results array.
        /// </summary>
        private object[] OnEndFetchRoutePositionById(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRoutePositionById(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Copies the outcome into FetchRoutePositionByIdCompletedEventArgs when
        /// FetchRoutePositionByIdCompleted has subscribers.
        /// </summary>
        private void OnFetchRoutePositionByIdCompleted(object state) {
            if ((this.FetchRoutePositionByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchRoutePositionByIdCompleted(this, new FetchRoutePositionByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchRoutePositionByIdAsync(int companyId, long routePositionId) {
            this.FetchRoutePositionByIdAsync(companyId, routePositionId, null);
        }

        /// <summary>
        /// The array has just two values. Adding a parameter means extending both this array and
        /// the reads in OnBeginFetchRoutePositionById, or the indexes no longer line up.
        /// </summary>
        public void FetchRoutePositionByIdAsync(int companyId, long routePositionId, object userState) {
            if ((this.onBeginFetchRoutePositionByIdDelegate == null)) {
                this.onBeginFetchRoutePositionByIdDelegate = new BeginOperationDelegate(this.OnBeginFetchRoutePositionById);
            }
            if ((this.onEndFetchRoutePositionByIdDelegate == null)) {
                this.onEndFetchRoutePositionByIdDelegate = new EndOperationDelegate(this.OnEndFetchRoutePositionById);
            }
            if ((this.onFetchRoutePositionByIdCompletedDelegate == null)) {
                this.onFetchRoutePositionByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRoutePositionByIdCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRoutePositionByIdDelegate, new object[] {
                        companyId,
                        routePositionId}, this.onEndFetchRoutePositionByIdDelegate, this.onFetchRoutePositionByIdCompletedDelegate, userState);
        }

        /// <summary>
        /// This snail trail takes the vehicle as a long vehicleID, with the time range in
        /// fromDateTime and toDateTime, and forwards them unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRoutePositionSnailTrail(int companyId, int userId, long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRoutePositionSnailTrail(companyId, userId, vehicleID, fromDateTime, toDateTime, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRoutePositionSnailTrail(System.IAsyncResult result) {
            return base.Channel.EndFetchRoutePositionSnailTrail(result);
        }

        /// <summary>
        /// Indexes 0 to 4: companyId, userId, vehicleID, fromDateTime, toDateTime, the same layout
        /// as the fuel-level fetch but with a different vehicle key.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRoutePositionSnailTrail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long vehicleID = ((long)(inValues[2]));
            System.DateTime fromDateTime = ((System.DateTime)(inValues[3]));
            System.DateTime toDateTime = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchRoutePositionSnailTrail(companyId, userId, vehicleID, fromDateTime, toDateTime, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply string for the completed event.
        /// </summary>
        private object[] OnEndFetchRoutePositionSnailTrail(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRoutePositionSnailTrail(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchRoutePositionSnailTrailCompleted with the typed args when a handler is
        /// attached.
        /// </summary>
        private void OnFetchRoutePositionSnailTrailCompleted(object state) {
            if ((this.FetchRoutePositionSnailTrailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchRoutePositionSnailTrailCompleted(this, new FetchRoutePositionSnailTrailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchRoutePositionSnailTrailAsync(int companyId, int userId, long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime) {
            this.FetchRoutePositionSnailTrailAsync(companyId, userId, vehicleID, fromDateTime, toDateTime, null);
        }

        /// <summary>
        /// Packs the five arguments in the order OnBeginFetchRoutePositionSnailTrail unpacks them.
        /// </summary>
        public void FetchRoutePositionSnailTrailAsync(int companyId, int userId, long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime, object userState) {
            if ((this.onBeginFetchRoutePositionSnailTrailDelegate == null)) {
                this.onBeginFetchRoutePositionSnailTrailDelegate = new BeginOperationDelegate(this.OnBeginFetchRoutePositionSnailTrail);
            }
            if ((this.onEndFetchRoutePositionSnailTrailDelegate == null)) {
                this.onEndFetchRoutePositionSnailTrailDelegate = new EndOperationDelegate(this.OnEndFetchRoutePositionSnailTrail);
            }
            if ((this.onFetchRoutePositionSnailTrailCompletedDelegate == null)) {
                this.onFetchRoutePositionSnailTrailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRoutePositionSnailTrailCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRoutePositionSnailTrailDelegate, new object[] {
                        companyId,
                        userId,
                        vehicleID,
                        fromDateTime,
                        toDateTime}, this.onEndFetchRoutePositionSnailTrailDelegate, this.onFetchRoutePositionSnailTrailCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a LocationHistory object to be saved. The channel serializes the instance for the
        /// request, and the reply comes back as a string like every other End member here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveLocationHistory(int companyId, Pelratia.AdvancedServices.Tracking.LocationHistory instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationHistory(companyId, instance, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveLocationHistory(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationHistory(result);
        }

        /// <summary>
        /// instance at index 1 is cast to LocationHistory. A null instance passes through the cast
        /// to the channel, while an object of any other type would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Tracking.LocationHistory instance = ((Pelratia.AdvancedServices.Tracking.LocationHistory)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveLocationHistory(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The save reply string is the single element of the results array.
        /// </summary>
        private object[] OnEndSaveLocationHistory(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveLocationHistory(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivers the save outcome through SaveLocationHistoryCompleted when it has subscribers.
        /// </summary>
        private void OnSaveLocationHistoryCompleted(object state) {
            if ((this.SaveLocationHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationHistoryCompleted(this, new SaveLocationHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveLocationHistoryAsync(int companyId, Pelratia.AdvancedServices.Tracking.LocationHistory instance) {
            this.SaveLocationHistoryAsync(companyId, instance, null);
        }

        /// <summary>
        /// Packs companyId at 0 and the instance at 1; the reply arrives only through
        /// SaveLocationHistoryCompleted, since this method returns nothing.
        /// </summary>
        public void SaveLocationHistoryAsync(int companyId, Pelratia.AdvancedServices.Tracking.LocationHistory instance, object userState) {
            if ((this.onBeginSaveLocationHistoryDelegate == null)) {
                this.onBeginSaveLocationHistoryDelegate = new BeginOperationDelegate(this.OnBeginSaveLocationHistory);
            }
            if ((this.onEndSaveLocationHistoryDelegate == null)) {
                this.onEndSaveLocationHistoryDelegate = new EndOperationDelegate(this.OnEndSaveLocationHistory);
            }
            if ((this.onSaveLocationHistoryCompletedDelegate == null)) {
                this.onSaveLocationHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLocationHistoryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLocationHistoryDelegate, this.onSaveLocationHistoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards deviceSerial, driverId, newUnitId and oldUnitId, in that order, to the channel
        /// along with companyId.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginUpdateTrackedVehicle(int companyId, string deviceSerial, long driverId, long newUnitId, long oldUnitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateTrackedVehicle(companyId, deviceSerial, driverId, newUnitId, oldUnitId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndUpdateTrackedVehicle(System.IAsyncResult result) {
            return base.Channel.EndUpdateTrackedVehicle(result);
        }

        /// <summary>
        /// Indexes: companyId 0, deviceSerial 1, driverId 2, newUnitId 3, oldUnitId 4. The three
        /// longs at 2 to 4 share one type, so if UpdateTrackedVehicleAsync swapped newUnitId and
        /// oldUnitId in its array, the unboxing would still succeed and the ids would be sent
        /// reversed.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateTrackedVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string deviceSerial = ((string)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            long newUnitId = ((long)(inValues[3]));
            long oldUnitId = ((long)(inValues[4]));
            return ((ISecureDataService)(this)).BeginUpdateTrackedVehicle(companyId, deviceSerial, driverId, newUnitId, oldUnitId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the update reply string for the completed event.
        /// </summary>
        private object[] OnEndUpdateTrackedVehicle(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndUpdateTrackedVehicle(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises UpdateTrackedVehicleCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnUpdateTrackedVehicleCompleted(object state) {
            if ((this.UpdateTrackedVehicleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateTrackedVehicleCompleted(this, new UpdateTrackedVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateTrackedVehicleAsync(int companyId, string deviceSerial, long driverId, long newUnitId, long oldUnitId) {
            this.UpdateTrackedVehicleAsync(companyId, deviceSerial, driverId, newUnitId, oldUnitId, null);
        }

        /// <summary>
        /// Array order companyId, deviceSerial, driverId, newUnitId, oldUnitId; only this order
        /// keeps the two unit ids apart once OnBeginUpdateTrackedVehicle reads them back.
        /// </summary>
        public void UpdateTrackedVehicleAsync(int companyId, string deviceSerial, long driverId, long newUnitId, long oldUnitId, object userState) {
            if ((this.onBeginUpdateTrackedVehicleDelegate == null)) {
                this.onBeginUpdateTrackedVehicleDelegate = new BeginOperationDelegate(this.OnBeginUpdateTrackedVehicle);
            }
            if ((this.onEndUpdateTrackedVehicleDelegate == null)) {
                this.onEndUpdateTrackedVehicleDelegate = new EndOperationDelegate(this.OnEndUpdateTrackedVehicle);
            }
            if ((this.onUpdateTrackedVehicleCompletedDelegate == null)) {
                this.onUpdateTrackedVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTrackedVehicleCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateTrackedVehicleDelegate, new object[] {
                        companyId,
                        deviceSerial,
                        driverId,
                        newUnitId,
                        oldUnitId}, this.onEndUpdateTrackedVehicleDelegate, this.onUpdateTrackedVehicleCompletedDelegate, userState);
        }

        /// <summary>
        /// Customer job tracking takes companyId, customerId, haulierId and a jobGuid typed as
        /// string, not Guid. The string is forwarded unparsed, so its format is checked, if at all,
        /// only by the service.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginTrackCustomerJob(int companyId, int customerId, int haulierId, string jobGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTrackCustomerJob(companyId, customerId, haulierId, jobGuid, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndTrackCustomerJob(System.IAsyncResult result) {
            return base.Channel.EndTrackCustomerJob(result);
        }

        /// <summary>
        /// companyId, customerId and haulierId are ints at 0 to 2, and jobGuid is a string at 3.
        /// The three ints would unbox in any order, so only the packing order in
        /// TrackCustomerJobAsync keeps customerId and haulierId in their places.
        /// </summary>
        private System.IAsyncResult OnBeginTrackCustomerJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            int haulierId = ((int)(inValues[2]));
            string jobGuid = ((string)(inValues[3]));
            return ((ISecureDataService)(this)).BeginTrackCustomerJob(companyId, customerId, haulierId, jobGuid, callback, asyncState);
        }

        /// <summary>
        /// Wraps the tracking reply string for the completed event.
        /// </summary>
        private object[] OnEndTrackCustomerJob(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndTrackCustomerJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises TrackCustomerJobCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnTrackCustomerJobCompleted(object state) {
            if ((this.TrackCustomerJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TrackCustomerJobCompleted(this, new TrackCustomerJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TrackCustomerJobAsync(int companyId, int customerId, int haulierId, string jobGuid) {
            this.TrackCustomerJobAsync(companyId, customerId, haulierId, jobGuid, null);
        }

        /// <summary>
        /// Packs four values in the order OnBeginTrackCustomerJob reads them.
        /// </summary>
        public void TrackCustomerJobAsync(int companyId, int customerId, int haulierId, string jobGuid, object userState) {
            if ((this.onBeginTrackCustomerJobDelegate == null)) {
                this.onBeginTrackCustomerJobDelegate = new BeginOperationDelegate(this.OnBeginTrackCustomerJob);
            }
            if ((this.onEndTrackCustomerJobDelegate == null)) {
                this.onEndTrackCustomerJobDelegate = new EndOperationDelegate(this.OnEndTrackCustomerJob);
            }
            if ((this.onTrackCustomerJobCompletedDelegate == null)) {
                this.onTrackCustomerJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTrackCustomerJobCompleted);
            }
            base.InvokeAsync(this.onBeginTrackCustomerJobDelegate, new object[] {
                        companyId,
                        customerId,
                        haulierId,
                        jobGuid}, this.onEndTrackCustomerJobDelegate, this.onTrackCustomerJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Haulier job tracking has no customerId; the request carries only companyId, haulierId
        /// and jobGuid.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginTrackHaulierJob(int companyId, int haulierId, string jobGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTrackHaulierJob(companyId, haulierId, jobGuid, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndTrackHaulierJob(System.IAsyncResult result) {
            return base.Channel.EndTrackHaulierJob(result);
        }

        /// <summary>
        /// Three entries: companyId at 0, haulierId at 1 and jobGuid at 2, so they line up with the
        /// customer variant only from jobGuid's type, not its index.
        /// </summary>
        private System.IAsyncResult OnBeginTrackHaulierJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int haulierId = ((int)(inValues[1]));
            string jobGuid = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginTrackHaulierJob(companyId, haulierId, jobGuid, callback, asyncState);
        }

        /// <summary>
        /// Wraps the haulier tracking reply string as the single result.
        /// </summary>
        private object[] OnEndTrackHaulierJob(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndTrackHaulierJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises TrackHaulierJobCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnTrackHaulierJobCompleted(object state) {
            if ((this.TrackHaulierJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TrackHaulierJobCompleted(this, new TrackHaulierJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the overload that takes a userState, passing null, so
        /// TrackHaulierJobCompleted then reports a null UserState.
        /// </summary>
        public void TrackHaulierJobAsync(int companyId, int haulierId, string jobGuid) {
            this.TrackHaulierJobAsync(companyId, haulierId, jobGuid, null);
        }
    }
}
