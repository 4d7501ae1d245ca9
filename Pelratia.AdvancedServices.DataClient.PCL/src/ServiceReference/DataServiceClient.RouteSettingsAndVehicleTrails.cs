/*
 * Exposes a set of remote service operations (chargeable routing records, map-data fetches,
 * vehicle trails, manifests, current job locations, a polygon-contains-point test, and route
 * setting save, delete and fetch) as event-based asynchronous calls on top of a channel's
 * Begin/End pairs. A public XAsync method lazily creates three delegates, caches them in fields,
 * packs its arguments into an object array and hands everything to ClientBase.InvokeAsync.
 * InvokeAsync calls OnBeginX, which unpacks the array by index and calls the explicit
 * IDataService.BeginX, which forwards to base.Channel. When the call finishes, OnEndX calls EndX
 * and wraps any return value in an array. OnXCompleted then runs on the captured synchronization
 * context and raises the matching XCompleted event with that array, the error, the cancel flag and
 * the caller's userState.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// InvokeAsync passes back the array built in RecordChargeableRoutingAsync: index 0 holds
        /// companyId and index 1 holds unitId. Unboxing needs the exact boxed type, so a boxed int
        /// at index 1 would throw InvalidCastException here. The packing order and types in the
        /// public method must stay in step with these reads.
        /// </summary>
        private System.IAsyncResult OnBeginRecordChargeableRouting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            // The cast to IDataService routes the call through the interface member, which
            // forwards to the channel; calling this private helper again instead would recurse.
            return ((IDataService)(this)).BeginRecordChargeableRouting(companyId, unitId, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, but End must still be called to finish the call and to
        /// surface a fault from the channel. Null is returned because the completion handler for
        /// this operation never reads a result array.
        /// </summary>
        private object[] OnEndRecordChargeableRouting(System.IAsyncResult result) {
            ((IDataService)(this)).EndRecordChargeableRouting(result);
            return null;
        }

        /// <summary>
        /// ClientBase posts this as a SendOrPostCallback, and state is the
        /// InvokeAsyncCompletedEventArgs it built. With no subscribers the outcome, including any
        /// error, is dropped. With subscribers, a plain AsyncCompletedEventArgs is used because
        /// there is no result to carry.
        /// </summary>
        private void OnRecordChargeableRoutingCompleted(object state) {
            if ((this.RecordChargeableRoutingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.RecordChargeableRoutingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RecordChargeableRoutingAsync(int companyId, long unitId) {
            // Passing a null userState means completion handlers cannot tell concurrent calls of
            // this operation apart.
            this.RecordChargeableRoutingAsync(companyId, unitId, null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on first use and cached in a field, so later
        /// calls on the same client instance reuse them. The begin delegate unpacks the arguments,
        /// the end delegate collects results, and the completed callback raises the event.
        /// </summary>
        public void RecordChargeableRoutingAsync(int companyId, long unitId, object userState) {
            if ((this.onBeginRecordChargeableRoutingDelegate == null)) {
                this.onBeginRecordChargeableRoutingDelegate = new BeginOperationDelegate(this.OnBeginRecordChargeableRouting);
            }
            if ((this.onEndRecordChargeableRoutingDelegate == null)) {
                this.onEndRecordChargeableRoutingDelegate = new EndOperationDelegate(this.OnEndRecordChargeableRouting);
            }
            if ((this.onRecordChargeableRoutingCompletedDelegate == null)) {
                this.onRecordChargeableRoutingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecordChargeableRoutingCompleted);
            }
            // InvokeAsync returns without waiting for the call. A failure in the begin or end step
            // is reported through the Error property of the completed event rather than thrown
            // here. The completion callback is posted to the synchronization context current at
            // this call, for example a UI thread.
            base.InvokeAsync(this.onBeginRecordChargeableRoutingDelegate, new object[] {
                        companyId,
                        unitId}, this.onEndRecordChargeableRoutingDelegate, this.onRecordChargeableRoutingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced keeps this member out of IntelliSense by default. Because it is
        /// an explicit interface implementation, it can only be called through an IDataService
        /// reference. It forwards straight to the channel with none of the event plumbing, so a
        /// direct caller must pass the returned IAsyncResult to the matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchNavteqChargingCollectionByUniquePeriod(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNavteqChargingCollectionByUniquePeriod(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchNavteqChargingCollectionByUniquePeriod(System.IAsyncResult result) {
            return base.Channel.EndFetchNavteqChargingCollectionByUniquePeriod(result);
        }
        
        /// <summary>
        /// This operation takes no inputs, and its Async method passes null as inValues, so the
        /// array is never read here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNavteqChargingCollectionByUniquePeriod(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchNavteqChargingCollectionByUniquePeriod(callback, asyncState);
        }
        
        /// <summary>
        /// The single string result is wrapped in a one-element array. ClientBase hands that array
        /// to the completion handler as e.Results.
        /// </summary>
        private object[] OnEndFetchNavteqChargingCollectionByUniquePeriod(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchNavteqChargingCollectionByUniquePeriod(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// e.Results is the array from OnEndFetchNavteqChargingCollectionByUniquePeriod. The typed
        /// event args receive it alongside Error, Cancelled and UserState, and a caller should
        /// check Error before using a result.
        /// </summary>
        private void OnFetchNavteqChargingCollectionByUniquePeriodCompleted(object state) {
            if ((this.FetchNavteqChargingCollectionByUniquePeriodCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNavteqChargingCollectionByUniquePeriodCompleted(this, new FetchNavteqChargingCollectionByUniquePeriodCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchNavteqChargingCollectionByUniquePeriodAsync() {
            this.FetchNavteqChargingCollectionByUniquePeriodAsync(null);
        }
        
        /// <summary>
        /// The delegates are cached exactly as in the other Async methods. The only difference is
        /// the null argument array, which matches the operation's empty parameter list.
        /// </summary>
        public void FetchNavteqChargingCollectionByUniquePeriodAsync(object userState) {
            if ((this.onBeginFetchNavteqChargingCollectionByUniquePeriodDelegate == null)) {
                this.onBeginFetchNavteqChargingCollectionByUniquePeriodDelegate = new BeginOperationDelegate(this.OnBeginFetchNavteqChargingCollectionByUniquePeriod);
            }
            if ((this.onEndFetchNavteqChargingCollectionByUniquePeriodDelegate == null)) {
                this.onEndFetchNavteqChargingCollectionByUniquePeriodDelegate = new EndOperationDelegate(this.OnEndFetchNavteqChargingCollectionByUniquePeriod);
            }
            if ((this.onFetchNavteqChargingCollectionByUniquePeriodCompletedDelegate == null)) {
                this.onFetchNavteqChargingCollectionByUniquePeriodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNavteqChargingCollectionByUniquePeriodCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNavteqChargingCollectionByUniquePeriodDelegate, null, this.onEndFetchNavteqChargingCollectionByUniquePeriodDelegate, this.onFetchNavteqChargingCollectionByUniquePeriodCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginVehicleHistoryShowTrail(string sessionId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVehicleHistoryShowTrail(sessionId, unitId, fromDateTime, toDateTime, clearOldMapObjects, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndVehicleHistoryShowTrail(System.IAsyncResult result) {
            return base.Channel.EndVehicleHistoryShowTrail(result);
        }
        
        /// <summary>
        /// Worked mapping of the array built in VehicleHistoryShowTrailAsync: [0] is sessionId as
        /// string, [1] is unitId as long, [2] is fromDateTime, [3] is toDateTime, and [4] is
        /// clearOldMapObjects as bool. Swapping the two DateTime entries in the packing would not
        /// throw, because both share a type. It would silently reverse the range sent to the
        /// service.
        /// </summary>
        private System.IAsyncResult OnBeginVehicleHistoryShowTrail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionId = ((string)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            System.DateTime fromDateTime = ((System.DateTime)(inValues[2]));
            System.DateTime toDateTime = ((System.DateTime)(inValues[3]));
            bool clearOldMapObjects = ((bool)(inValues[4]));
            return ((IDataService)(this)).BeginVehicleHistoryShowTrail(sessionId, unitId, fromDateTime, toDateTime, clearOldMapObjects, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the channel is passed on unchanged, wrapped as the only element
        /// of the result array.
        /// </summary>
        private object[] OnEndVehicleHistoryShowTrail(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndVehicleHistoryShowTrail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event fires only when a handler is attached, and
        /// VehicleHistoryShowTrailCompletedEventArgs is built from the full result array together
        /// with the error and cancel state.
        /// </summary>
        private void OnVehicleHistoryShowTrailCompleted(object state) {
            if ((this.VehicleHistoryShowTrailCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.VehicleHistoryShowTrailCompleted(this, new VehicleHistoryShowTrailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void VehicleHistoryShowTrailAsync(string sessionId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects) {
            this.VehicleHistoryShowTrailAsync(sessionId, unitId, fromDateTime, toDateTime, clearOldMapObjects, null);
        }
        
        /// <summary>
        /// The five arguments are boxed into the array in the fixed order that
        /// OnBeginVehicleHistoryShowTrail reads back. userState travels unchanged to the completed
        /// event.
        /// </summary>
        public void VehicleHistoryShowTrailAsync(string sessionId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects, object userState) {
            if ((this.onBeginVehicleHistoryShowTrailDelegate == null)) {
                this.onBeginVehicleHistoryShowTrailDelegate = new BeginOperationDelegate(this.OnBeginVehicleHistoryShowTrail);
            }
            if ((this.onEndVehicleHistoryShowTrailDelegate == null)) {
                this.onEndVehicleHistoryShowTrailDelegate = new EndOperationDelegate(this.OnEndVehicleHistoryShowTrail);
            }
            if ((this.onVehicleHistoryShowTrailCompletedDelegate == null)) {
                this.onVehicleHistoryShowTrailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVehicleHistoryShowTrailCompleted);
            }
            base.InvokeAsync(this.onBeginVehicleHistoryShowTrailDelegate, new object[] {
                        sessionId,
                        unitId,
                        fromDateTime,
                        toDateTime,
                        clearOldMapObjects}, this.onEndVehicleHistoryShowTrailDelegate, this.onVehicleHistoryShowTrailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// dateOrder is a ManifestDateOrder enum value. It passes through unchanged together with
        /// the company, unit and search date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchManifestsForVehicle(int companyId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsForVehicle(companyId, unitId, searchDate, dateOrder, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchManifestsForVehicle(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsForVehicle(result);
        }
        
        /// <summary>
        /// Index 3 is unboxed as ManifestDateOrder. That works because
        /// FetchManifestsForVehicleAsync boxes a value of that enum type. A boxed plain int would
        /// fail this cast.
        /// </summary>
        private System.IAsyncResult OnBeginFetchManifestsForVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            System.DateTime searchDate = ((System.DateTime)(inValues[2]));
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[3]));
            return ((IDataService)(this)).BeginFetchManifestsForVehicle(companyId, unitId, searchDate, dateOrder, callback, asyncState);
        }
        
        /// <summary>
        /// As with the other string-returning operations, the channel's string becomes the single
        /// element of e.Results.
        /// </summary>
        private object[] OnEndFetchManifestsForVehicle(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchManifestsForVehicle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results, error, cancel flag and userState are copied into
        /// FetchManifestsForVehicleCompletedEventArgs. Without subscribers, nothing is raised.
        /// </summary>
        private void OnFetchManifestsForVehicleCompleted(object state) {
            if ((this.FetchManifestsForVehicleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsForVehicleCompleted(this, new FetchManifestsForVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchManifestsForVehicleAsync(int companyId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder) {
            this.FetchManifestsForVehicleAsync(companyId, unitId, searchDate, dateOrder, null);
        }
        
        /// <summary>
        /// companyId, unitId, searchDate and dateOrder are packed at indexes 0 to 3, the same
        /// positions OnBeginFetchManifestsForVehicle reads.
        /// </summary>
        public void FetchManifestsForVehicleAsync(int companyId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, object userState) {
            if ((this.onBeginFetchManifestsForVehicleDelegate == null)) {
                this.onBeginFetchManifestsForVehicleDelegate = new BeginOperationDelegate(this.OnBeginFetchManifestsForVehicle);
            }
            if ((this.onEndFetchManifestsForVehicleDelegate == null)) {
                this.onEndFetchManifestsForVehicleDelegate = new EndOperationDelegate(this.OnEndFetchManifestsForVehicle);
            }
            if ((this.onFetchManifestsForVehicleCompletedDelegate == null)) {
                this.onFetchManifestsForVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsForVehicleCompleted);
            }
            base.InvokeAsync(this.onBeginFetchManifestsForVehicleDelegate, new object[] {
                        companyId,
                        unitId,
                        searchDate,
                        dateOrder}, this.onEndFetchManifestsForVehicleDelegate, this.onFetchManifestsForVehicleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// sessionId and jobId are both strings and are passed through without checks. A null value
        /// reaches the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginJobDisplayGetCurrentLocations(string sessionId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobDisplayGetCurrentLocations(sessionId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike most operations here, the result is a typed ObservableCollection of
        /// UnitCurrentLocation rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> IDataService.EndJobDisplayGetCurrentLocations(System.IAsyncResult result) {
            return base.Channel.EndJobDisplayGetCurrentLocations(result);
        }
        
        /// <summary>
        /// Both array entries are strings, so swapping sessionId and jobId in the packing would not
        /// raise a cast error. It would send the values to the wrong parameters.
        /// </summary>
        private System.IAsyncResult OnBeginJobDisplayGetCurrentLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionId = ((string)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginJobDisplayGetCurrentLocations(sessionId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// The whole collection is stored as one array element, so e.Results has length one, not
        /// one entry per location.
        /// </summary>
        private object[] OnEndJobDisplayGetCurrentLocations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> retVal = ((IDataService)(this)).EndJobDisplayGetCurrentLocations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completion handler wraps the one-element array in
        /// JobDisplayGetCurrentLocationsCompletedEventArgs, which gives subscribers the collection,
        /// the error and the userState.
        /// </summary>
        private void OnJobDisplayGetCurrentLocationsCompleted(object state) {
            if ((this.JobDisplayGetCurrentLocationsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.JobDisplayGetCurrentLocationsCompleted(this, new JobDisplayGetCurrentLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void JobDisplayGetCurrentLocationsAsync(string sessionId, string jobId) {
            this.JobDisplayGetCurrentLocationsAsync(sessionId, jobId, null);
        }
        
        /// <summary>
        /// The delegates are created once per client, and InvokeAsync receives sessionId at index 0
        /// and jobId at index 1.
        /// </summary>
        public void JobDisplayGetCurrentLocationsAsync(string sessionId, string jobId, object userState) {
            if ((this.onBeginJobDisplayGetCurrentLocationsDelegate == null)) {
                this.onBeginJobDisplayGetCurrentLocationsDelegate = new BeginOperationDelegate(this.OnBeginJobDisplayGetCurrentLocations);
            }
            if ((this.onEndJobDisplayGetCurrentLocationsDelegate == null)) {
                this.onEndJobDisplayGetCurrentLocationsDelegate = new EndOperationDelegate(this.OnEndJobDisplayGetCurrentLocations);
            }
            if ((this.onJobDisplayGetCurrentLocationsCompletedDelegate == null)) {
                this.onJobDisplayGetCurrentLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobDisplayGetCurrentLocationsCompleted);
            }
            base.InvokeAsync(this.onBeginJobDisplayGetCurrentLocationsDelegate, new object[] {
                        sessionId,
                        jobId}, this.onEndJobDisplayGetCurrentLocationsDelegate, this.onJobDisplayGetCurrentLocationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The polygon is a collection of GeoPoint and the point is a single GeoPoint. Both go to
        /// the channel as given, and the test itself happens behind the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCheckPolygonContainsPoint(System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckPolygonContainsPoint(polygon, point, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndCheckPolygonContainsPoint(System.IAsyncResult result) {
            return base.Channel.EndCheckPolygonContainsPoint(result);
        }
        
        /// <summary>
        /// The casts are reference conversions, so the caller's own collection and point objects
        /// are handed on rather than new ones.
        /// </summary>
        private System.IAsyncResult OnBeginCheckPolygonContainsPoint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint>)(inValues[0]));
            Pelratia.Base.Spatial.GeoPoint point = ((Pelratia.Base.Spatial.GeoPoint)(inValues[1]));
            return ((IDataService)(this)).BeginCheckPolygonContainsPoint(polygon, point, callback, asyncState);
        }
        
        /// <summary>
        /// A bool result is boxed into the array. For example, a contained point yields e.Results
        /// equal to object[] { true }.
        /// </summary>
        private object[] OnEndCheckPolygonContainsPoint(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndCheckPolygonContainsPoint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// CheckPolygonContainsPointCompletedEventArgs receives the boxed bool inside e.Results. If
        /// Error is set, the array produced by the end step may not be available.
        /// </summary>
        private void OnCheckPolygonContainsPointCompleted(object state) {
            if ((this.CheckPolygonContainsPointCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckPolygonContainsPointCompleted(this, new CheckPolygonContainsPointCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckPolygonContainsPointAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point) {
            this.CheckPolygonContainsPointAsync(polygon, point, null);
        }
        
        /// <summary>
        /// polygon is packed at index 0 and point at index 1, matching
        /// OnBeginCheckPolygonContainsPoint.
        /// </summary>
        public void CheckPolygonContainsPointAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point, object userState) {
            if ((this.onBeginCheckPolygonContainsPointDelegate == null)) {
                this.onBeginCheckPolygonContainsPointDelegate = new BeginOperationDelegate(this.OnBeginCheckPolygonContainsPoint);
            }
            if ((this.onEndCheckPolygonContainsPointDelegate == null)) {
                this.onEndCheckPolygonContainsPointDelegate = new EndOperationDelegate(this.OnEndCheckPolygonContainsPoint);
            }
            if ((this.onCheckPolygonContainsPointCompletedDelegate == null)) {
                this.onCheckPolygonContainsPointCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckPolygonContainsPointCompleted);
            }
            base.InvokeAsync(this.onBeginCheckPolygonContainsPointDelegate, new object[] {
                        polygon,
                        point}, this.onEndCheckPolygonContainsPointDelegate, this.onCheckPolygonContainsPointCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The RouteSetting object is forwarded to the channel's BeginSaveRouteSetting, and the
        /// save outcome comes back as a string from EndSaveRouteSetting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveRouteSetting(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRouteSetting(routeSetting, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveRouteSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveRouteSetting(result);
        }
        
        /// <summary>
        /// The single array entry is cast back to RouteSetting. A null routeSetting passes the
        /// cast, because casting null to a reference type succeeds.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRouteSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.RouteSetting routeSetting = ((Pelratia.AdvancedServices.Settings.RouteSetting)(inValues[0]));
            return ((IDataService)(this)).BeginSaveRouteSetting(routeSetting, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns a string, which is wrapped for the completed event like the other
        /// string results.
        /// </summary>
        private object[] OnEndSaveRouteSetting(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveRouteSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers receive SaveRouteSettingCompletedEventArgs built from the one-element result
        /// array.
        /// </summary>
        private void OnSaveRouteSettingCompleted(object state) {
            if ((this.SaveRouteSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRouteSettingCompleted(this, new SaveRouteSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveRouteSettingAsync(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting) {
            this.SaveRouteSettingAsync(routeSetting, null);
        }
        
        /// <summary>
        /// The pattern is the same as the other operations, with a single-element argument array
        /// holding routeSetting.
        /// </summary>
        public void SaveRouteSettingAsync(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting, object userState) {
            if ((this.onBeginSaveRouteSettingDelegate == null)) {
                this.onBeginSaveRouteSettingDelegate = new BeginOperationDelegate(this.OnBeginSaveRouteSetting);
            }
            if ((this.onEndSaveRouteSettingDelegate == null)) {
                this.onEndSaveRouteSettingDelegate = new EndOperationDelegate(this.OnEndSaveRouteSetting);
            }
            if ((this.onSaveRouteSettingCompletedDelegate == null)) {
                this.onSaveRouteSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRouteSettingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRouteSettingDelegate, new object[] {
                        routeSetting}, this.onEndSaveRouteSettingDelegate, this.onSaveRouteSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete uses the same RouteSetting type as save, but its End method returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteRouteSetting(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRouteSetting(routeSetting, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteRouteSetting(System.IAsyncResult result) {
            base.Channel.EndDeleteRouteSetting(result);
        }
        
        private System.IAsyncResult OnBeginDeleteRouteSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.RouteSetting routeSetting = ((Pelratia.AdvancedServices.Settings.RouteSetting)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteRouteSetting(routeSetting, callback, asyncState);
        }
        
        /// <summary>
        /// The delete has no result, so only End is called to finish the call and surface a fault.
        /// Null is returned, just as for RecordChargeableRouting.
        /// </summary>
        private object[] OnEndDeleteRouteSetting(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteRouteSetting(result);
            return null;
        }

        /// <summary>
        /// A plain AsyncCompletedEventArgs is raised because delete carries no result. Subscribers
        /// only learn whether it failed or was cancelled, and which userState it belonged to.
        /// </summary>
        private void OnDeleteRouteSettingCompleted(object state) {
            if ((this.DeleteRouteSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRouteSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteRouteSettingAsync(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting) {
            this.DeleteRouteSettingAsync(routeSetting, null);
        }
        
        /// <summary>
        /// Its delegates are cached in their own fields, separate from the save operation's, even
        /// though both take a RouteSetting.
        /// </summary>
        public void DeleteRouteSettingAsync(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting, object userState) {
            if ((this.onBeginDeleteRouteSettingDelegate == null)) {
                this.onBeginDeleteRouteSettingDelegate = new BeginOperationDelegate(this.OnBeginDeleteRouteSetting);
            }
            if ((this.onEndDeleteRouteSettingDelegate == null)) {
                this.onEndDeleteRouteSettingDelegate = new EndOperationDelegate(this.OnEndDeleteRouteSetting);
            }
            if ((this.onDeleteRouteSettingCompletedDelegate == null)) {
                this.onDeleteRouteSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRouteSettingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRouteSettingDelegate, new object[] {
                        routeSetting}, this.onEndDeleteRouteSettingDelegate, this.onDeleteRouteSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The route setting is identified by a long id. The result of EndFetchRouteSetting is a
        /// string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRouteSetting(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRouteSetting(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRouteSetting(System.IAsyncResult result) {
            return base.Channel.EndFetchRouteSetting(result);
        }
        
        /// <summary>
        /// Worked example: FetchRouteSettingAsync(42) boxes 42 as a long, because the parameter is
        /// declared long, so this unbox succeeds. Boxing an int literal directly into the array
        /// would throw here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRouteSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRouteSetting(id, callback, asyncState);
        }
        
        /// <summary>
        /// The fetched setting arrives as a string, and this method passes it on unchanged as the
        /// single result element.
        /// </summary>
        private object[] OnEndFetchRouteSetting(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRouteSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// FetchRouteSettingCompletedEventArgs is built only when a handler is attached. With no
        /// handler, the result is discarded.
        /// </summary>
        private void OnFetchRouteSettingCompleted(object state) {
            if ((this.FetchRouteSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRouteSettingCompleted(this, new FetchRouteSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchRouteSettingAsync(long id) {
            this.FetchRouteSettingAsync(id, null);
        }
        
        /// <summary>
        /// id is the only argument and sits at index 0 of the array, matching
        /// OnBeginFetchRouteSetting.
        /// </summary>
        public void FetchRouteSettingAsync(long id, object userState) {
            if ((this.onBeginFetchRouteSettingDelegate == null)) {
                this.onBeginFetchRouteSettingDelegate = new BeginOperationDelegate(this.OnBeginFetchRouteSetting);
            }
            if ((this.onEndFetchRouteSettingDelegate == null)) {
                this.onEndFetchRouteSettingDelegate = new EndOperationDelegate(this.OnEndFetchRouteSetting);
            }
            if ((this.onFetchRouteSettingCompletedDelegate == null)) {
                this.onFetchRouteSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRouteSettingCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRouteSettingDelegate, new object[] {
                        id}, this.onEndFetchRouteSettingDelegate, this.onFetchRouteSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// companyId is an int here, while the single-setting fetch uses a long id. The two results
        /// are both strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRouteSettingsByCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRouteSettingsByCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRouteSettingsByCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchRouteSettingsByCompany(result);
        }
        
        /// <summary>
        /// The array entry must be a boxed int to match this unbox.
        /// FetchRouteSettingsByCompanyAsync produces one because its parameter is int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRouteSettingsByCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRouteSettingsByCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The company's route settings come back as one string, not a collection. That string
        /// becomes the single element of e.Results.
        /// </summary>
        private object[] OnEndFetchRouteSettingsByCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRouteSettingsByCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers receive FetchRouteSettingsByCompanyCompletedEventArgs carrying that string,
        /// the error, the cancel flag and the userState.
        /// </summary>
        private void OnFetchRouteSettingsByCompanyCompleted(object state) {
            if ((this.FetchRouteSettingsByCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRouteSettingsByCompanyCompleted(this, new FetchRouteSettingsByCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchRouteSettingsByCompanyAsync(int companyId) {
            // Forwards with a null userState to the overload taking userState, which performs the
            // delegate setup and the InvokeAsync call.
            this.FetchRouteSettingsByCompanyAsync(companyId, null);
        }
    }
}
