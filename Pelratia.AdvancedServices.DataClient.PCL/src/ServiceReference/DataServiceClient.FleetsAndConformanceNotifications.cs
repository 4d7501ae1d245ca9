namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Starts the snail-trail fetch for one vehicle over fromDateTime to toDateTime and returns
        /// at once. The outcome arrives only through the completion callback wired below. The range
        /// is not checked here and goes to the service as given.
        /// </summary>
        public void FetchRoutePositionSnailTrailAsync(long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime, object userState) {
            // Each handler delegate is created on first use and then kept on this client instance,
            // so repeated calls reuse it instead of allocating a new one. The null check is not
            // locked. Two threads racing here each build a delegate over the same method, and the
            // last assignment is the one kept.
            if ((this.onBeginFetchRoutePositionSnailTrailDelegate == null)) {
                this.onBeginFetchRoutePositionSnailTrailDelegate = new BeginOperationDelegate(this.OnBeginFetchRoutePositionSnailTrail);
            }
            if ((this.onEndFetchRoutePositionSnailTrailDelegate == null)) {
                this.onEndFetchRoutePositionSnailTrailDelegate = new EndOperationDelegate(this.OnEndFetchRoutePositionSnailTrail);
            }
            if ((this.onFetchRoutePositionSnailTrailCompletedDelegate == null)) {
                this.onFetchRoutePositionSnailTrailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRoutePositionSnailTrailCompleted);
            }
            // This array reaches the begin handler as inValues, which is read back by position.
            // The order vehicleID, fromDateTime, toDateTime is therefore part of the contract with
            // that handler, and each value must be unboxed there as the same type it is boxed as
            // here.
            base.InvokeAsync(this.onBeginFetchRoutePositionSnailTrailDelegate, new object[] {
                        vehicleID,
                        fromDateTime,
                        toDateTime}, this.onEndFetchRoutePositionSnailTrailDelegate, this.onFetchRoutePositionSnailTrailCompletedDelegate, userState);
        }

        /// <summary>
        /// The Begin/End pairs are explicit IDataService implementations marked Advanced, which
        /// keeps them out of editor completion on the class. They can only be reached through an
        /// IDataService reference, which is why every On* handler casts this first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocationHistory(Pelratia.AdvancedServices.Tracking.LocationHistory locationHistory, System.AsyncCallback callback, object asyncState) {
            // This forwards straight to the channel with no checks of its own. When it runs under
            // InvokeAsync, an exception thrown here is reported through the completion event
            // rather than to the original caller.
            return base.Channel.BeginSaveLocationHistory(locationHistory, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLocationHistory(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationHistory(result);
        }
        
        private System.IAsyncResult OnBeginSaveLocationHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in SaveLocationHistoryAsync, where element 0 is the only
            // argument. A null locationHistory passes through the cast unchanged.
            Pelratia.AdvancedServices.Tracking.LocationHistory locationHistory = ((Pelratia.AdvancedServices.Tracking.LocationHistory)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocationHistory(locationHistory, callback, asyncState);
        }
        
        private object[] OnEndSaveLocationHistory(System.IAsyncResult result) {
            // Any fault from the call is rethrown by the End method. InvokeAsync catches it and
            // delivers it to the completion handler as e.Error instead of letting it escape to the
            // caller.
            string retVal = ((IDataService)(this)).EndSaveLocationHistory(result);
            // This single-element array is what the completion handler later sees as e.Results. It
            // is how the string returned by the service reaches
            // SaveLocationHistoryCompletedEventArgs, so its shape has to match what that type
            // reads.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback when the operation finishes, on the synchronization
        /// context captured when the call was started. With no subscriber attached, the result and
        /// any error are discarded without notice.
        /// </summary>
        private void OnSaveLocationHistoryCompleted(object state) {
            if ((this.SaveLocationHistoryCompleted != null)) {
                // The cast relies on InvokeAsync always passing its InvokeAsyncCompletedEventArgs
                // as the callback state.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationHistoryCompleted(this, new SaveLocationHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLocationHistoryAsync(Pelratia.AdvancedServices.Tracking.LocationHistory locationHistory) {
            // Passes null as userState, so completion handlers cannot tell calls made through this
            // overload apart by state.
            this.SaveLocationHistoryAsync(locationHistory, null);
        }
        
        public void SaveLocationHistoryAsync(Pelratia.AdvancedServices.Tracking.LocationHistory locationHistory, object userState) {
            // The delegates are created lazily on first use, the same way as for the snail-trail
            // call.
            if ((this.onBeginSaveLocationHistoryDelegate == null)) {
                this.onBeginSaveLocationHistoryDelegate = new BeginOperationDelegate(this.OnBeginSaveLocationHistory);
            }
            if ((this.onEndSaveLocationHistoryDelegate == null)) {
                this.onEndSaveLocationHistoryDelegate = new EndOperationDelegate(this.OnEndSaveLocationHistory);
            }
            if ((this.onSaveLocationHistoryCompletedDelegate == null)) {
                this.onSaveLocationHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationHistoryCompleted);
            }
            // The array holds only locationHistory, matching the single index read in
            // OnBeginSaveLocationHistory.
            base.InvokeAsync(this.onBeginSaveLocationHistoryDelegate, new object[] {
                        locationHistory}, this.onEndSaveLocationHistoryDelegate, this.onSaveLocationHistoryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveFleet(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFleet(fleetgroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveFleet(System.IAsyncResult result) {
            return base.Channel.EndSaveFleet(result);
        }
        
        private System.IAsyncResult OnBeginSaveFleet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is the fleetgroup placed there by SaveFleetAsync, and a null value passes
            // through the cast unchanged.
            Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup = ((Pelratia.AdvancedServices.Vehicles.FleetGroup)(inValues[0]));
            return ((IDataService)(this)).BeginSaveFleet(fleetgroup, callback, asyncState);
        }
        
        private object[] OnEndSaveFleet(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveFleet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no handler is attached to SaveFleetCompleted, the string result and any error from
        /// the save are discarded.
        /// </summary>
        private void OnSaveFleetCompleted(object state) {
            if ((this.SaveFleetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveFleetCompleted(this, new SaveFleetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// userState defaults to null.
        /// </summary>
        public void SaveFleetAsync(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup) {
            this.SaveFleetAsync(fleetgroup, null);
        }
        
        public void SaveFleetAsync(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup, object userState) {
            if ((this.onBeginSaveFleetDelegate == null)) {
                this.onBeginSaveFleetDelegate = new BeginOperationDelegate(this.OnBeginSaveFleet);
            }
            if ((this.onEndSaveFleetDelegate == null)) {
                this.onEndSaveFleetDelegate = new EndOperationDelegate(this.OnEndSaveFleet);
            }
            if ((this.onSaveFleetCompletedDelegate == null)) {
                this.onSaveFleetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFleetCompleted);
            }
            // The array holds only fleetgroup, which OnBeginSaveFleet reads from index 0.
            base.InvokeAsync(this.onBeginSaveFleetDelegate, new object[] {
                        fleetgroup}, this.onEndSaveFleetDelegate, this.onSaveFleetCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteFleet(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFleet(fleetgroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteFleet(System.IAsyncResult result) {
            base.Channel.EndDeleteFleet(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFleet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The object passed to DeleteFleetAsync is cast back here, so the array built there
            // has to keep it at index 0.
            Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup = ((Pelratia.AdvancedServices.Vehicles.FleetGroup)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteFleet(fleetgroup, callback, asyncState);
        }
        
        private object[] OnEndDeleteFleet(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteFleet(result);
            // Delete returns nothing, so no result array is produced. The matching completion
            // handler raises plain AsyncCompletedEventArgs, which carries only Error, Cancelled
            // and UserState, so nothing ever reads Results here.
            return null;
        }
        
        private void OnDeleteFleetCompleted(object state) {
            if ((this.DeleteFleetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state are reported, because delete returns no
                // value.
                this.DeleteFleetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteFleetAsync(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup) {
            this.DeleteFleetAsync(fleetgroup, null);
        }
        
        public void DeleteFleetAsync(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup, object userState) {
            if ((this.onBeginDeleteFleetDelegate == null)) {
                this.onBeginDeleteFleetDelegate = new BeginOperationDelegate(this.OnBeginDeleteFleet);
            }
            if ((this.onEndDeleteFleetDelegate == null)) {
                this.onEndDeleteFleetDelegate = new EndOperationDelegate(this.OnEndDeleteFleet);
            }
            if ((this.onDeleteFleetCompletedDelegate == null)) {
                this.onDeleteFleetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFleetCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFleetDelegate, new object[] {
                        fleetgroup}, this.onEndDeleteFleetDelegate, this.onDeleteFleetCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchFleet(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFleet(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchFleet(System.IAsyncResult result) {
            return base.Channel.EndFetchFleet(result);
        }
        
        private System.IAsyncResult OnBeginFetchFleet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must name the exact boxed type. FetchFleetAsync boxes a long, so changing
            // either side to int would make this cast throw InvalidCastException inside
            // InvokeAsync.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchFleet(id, callback, asyncState);
        }
        
        private object[] OnEndFetchFleet(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchFleet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchFleetCompleted(object state) {
            if ((this.FetchFleetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchFleetCompleted(this, new FetchFleetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// userState defaults to null.
        /// </summary>
        public void FetchFleetAsync(long id) {
            this.FetchFleetAsync(id, null);
        }
        
        public void FetchFleetAsync(long id, object userState) {
            if ((this.onBeginFetchFleetDelegate == null)) {
                this.onBeginFetchFleetDelegate = new BeginOperationDelegate(this.OnBeginFetchFleet);
            }
            if ((this.onEndFetchFleetDelegate == null)) {
                this.onEndFetchFleetDelegate = new EndOperationDelegate(this.OnEndFetchFleet);
            }
            if ((this.onFetchFleetCompletedDelegate == null)) {
                this.onFetchFleetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFleetCompleted);
            }
            // id is boxed as a long here, which must match the unbox in OnBeginFetchFleet.
            base.InvokeAsync(this.onBeginFetchFleetDelegate, new object[] {
                        id}, this.onEndFetchFleetDelegate, this.onFetchFleetCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchFleets(int companyid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFleets(companyid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchFleets(System.IAsyncResult result) {
            return base.Channel.EndFetchFleets(result);
        }
        
        private System.IAsyncResult OnBeginFetchFleets(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // FetchFleetsAsync boxes companyid as an int, and this unbox must stay int to match. A
            // mismatch throws InvalidCastException before any request is sent.
            int companyid = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchFleets(companyid, callback, asyncState);
        }
        
        private object[] OnEndFetchFleets(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchFleets(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchFleetsCompleted(object state) {
            if ((this.FetchFleetsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchFleetsCompleted(this, new FetchFleetsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchFleetsAsync(int companyid) {
            this.FetchFleetsAsync(companyid, null);
        }
        
        public void FetchFleetsAsync(int companyid, object userState) {
            if ((this.onBeginFetchFleetsDelegate == null)) {
                this.onBeginFetchFleetsDelegate = new BeginOperationDelegate(this.OnBeginFetchFleets);
            }
            if ((this.onEndFetchFleetsDelegate == null)) {
                this.onEndFetchFleetsDelegate = new EndOperationDelegate(this.OnEndFetchFleets);
            }
            if ((this.onFetchFleetsCompletedDelegate == null)) {
                this.onFetchFleetsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFleetsCompleted);
            }
            // companyid is boxed as an int here, which must match the unbox in OnBeginFetchFleets.
            base.InvokeAsync(this.onBeginFetchFleetsDelegate, new object[] {
                        companyid}, this.onEndFetchFleetsDelegate, this.onFetchFleetsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackerBoxMakes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackerBoxMakes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackerBoxMakes(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackerBoxMakes(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrackerBoxMakes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is ignored because the operation takes no arguments, and
            // FetchTrackerBoxMakesAsync passes null for it.
            return ((IDataService)(this)).BeginFetchTrackerBoxMakes(callback, asyncState);
        }
        
        private object[] OnEndFetchTrackerBoxMakes(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackerBoxMakes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrackerBoxMakesCompleted(object state) {
            if ((this.FetchTrackerBoxMakesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackerBoxMakesCompleted(this, new FetchTrackerBoxMakesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No arguments and a null userState are passed along.
        /// </summary>
        public void FetchTrackerBoxMakesAsync() {
            this.FetchTrackerBoxMakesAsync(null);
        }
        
        public void FetchTrackerBoxMakesAsync(object userState) {
            if ((this.onBeginFetchTrackerBoxMakesDelegate == null)) {
                this.onBeginFetchTrackerBoxMakesDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackerBoxMakes);
            }
            if ((this.onEndFetchTrackerBoxMakesDelegate == null)) {
                this.onEndFetchTrackerBoxMakesDelegate = new EndOperationDelegate(this.OnEndFetchTrackerBoxMakes);
            }
            if ((this.onFetchTrackerBoxMakesCompletedDelegate == null)) {
                this.onFetchTrackerBoxMakesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackerBoxMakesCompleted);
            }
            // A null argument array works only because OnBeginFetchTrackerBoxMakes never reads
            // inValues. If the operation ever gains a parameter, both places have to change
            // together.
            base.InvokeAsync(this.onBeginFetchTrackerBoxMakesDelegate, null, this.onEndFetchTrackerBoxMakesDelegate, this.onFetchTrackerBoxMakesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceNotificationCollection(int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceNotificationCollection(creatorId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceNotificationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceNotificationCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchConformanceNotificationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // creatorId is boxed as an int by FetchConformanceNotificationCollectionAsync. The
            // unbox here has to use the same type or the cast fails.
            int creatorId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchConformanceNotificationCollection(creatorId, callback, asyncState);
        }
        
        private object[] OnEndFetchConformanceNotificationCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceNotificationCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchConformanceNotificationCollectionCompleted(object state) {
            if ((this.FetchConformanceNotificationCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceNotificationCollectionCompleted(this, new FetchConformanceNotificationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchConformanceNotificationCollectionAsync(int creatorId) {
            this.FetchConformanceNotificationCollectionAsync(creatorId, null);
        }
        
        public void FetchConformanceNotificationCollectionAsync(int creatorId, object userState) {
            if ((this.onBeginFetchConformanceNotificationCollectionDelegate == null)) {
                this.onBeginFetchConformanceNotificationCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchConformanceNotificationCollection);
            }
            if ((this.onEndFetchConformanceNotificationCollectionDelegate == null)) {
                this.onEndFetchConformanceNotificationCollectionDelegate = new EndOperationDelegate(this.OnEndFetchConformanceNotificationCollection);
            }
            if ((this.onFetchConformanceNotificationCollectionCompletedDelegate == null)) {
                this.onFetchConformanceNotificationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceNotificationCollectionCompleted);
            }
            // creatorId is boxed as an int here, which must match the unbox in
            // OnBeginFetchConformanceNotificationCollection.
            base.InvokeAsync(this.onBeginFetchConformanceNotificationCollectionDelegate, new object[] {
                        creatorId}, this.onEndFetchConformanceNotificationCollectionDelegate, this.onFetchConformanceNotificationCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceNotification(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceNotification(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceNotification(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceNotification(result);
        }
        
        private System.IAsyncResult OnBeginFetchConformanceNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // FetchConformanceNotificationAsync boxes id as a long. Keep both sides long so the
            // unbox succeeds.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchConformanceNotification(id, callback, asyncState);
        }
        
        private object[] OnEndFetchConformanceNotification(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceNotification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchConformanceNotificationCompleted(object state) {
            if ((this.FetchConformanceNotificationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceNotificationCompleted(this, new FetchConformanceNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchConformanceNotificationAsync(long id) {
            this.FetchConformanceNotificationAsync(id, null);
        }
        
        public void FetchConformanceNotificationAsync(long id, object userState) {
            if ((this.onBeginFetchConformanceNotificationDelegate == null)) {
                this.onBeginFetchConformanceNotificationDelegate = new BeginOperationDelegate(this.OnBeginFetchConformanceNotification);
            }
            if ((this.onEndFetchConformanceNotificationDelegate == null)) {
                this.onEndFetchConformanceNotificationDelegate = new EndOperationDelegate(this.OnEndFetchConformanceNotification);
            }
            if ((this.onFetchConformanceNotificationCompletedDelegate == null)) {
                this.onFetchConformanceNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceNotificationCompleted);
            }
            // id is boxed as a long here, which must match the unbox in
            // OnBeginFetchConformanceNotification.
            base.InvokeAsync(this.onBeginFetchConformanceNotificationDelegate, new object[] {
                        id}, this.onEndFetchConformanceNotificationDelegate, this.onFetchConformanceNotificationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveConformanceNotification(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveConformanceNotification(conformanceNotification, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveConformanceNotification(System.IAsyncResult result) {
            return base.Channel.EndSaveConformanceNotification(result);
        }
        
        private System.IAsyncResult OnBeginSaveConformanceNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is the notification passed to SaveConformanceNotificationAsync, and a null
            // value passes through unchanged.
            Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification = ((Pelratia.AdvancedServices.Jobs.ConformanceNotification)(inValues[0]));
            return ((IDataService)(this)).BeginSaveConformanceNotification(conformanceNotification, callback, asyncState);
        }
        
        private object[] OnEndSaveConformanceNotification(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveConformanceNotification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveConformanceNotificationCompleted(object state) {
            if ((this.SaveConformanceNotificationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveConformanceNotificationCompleted(this, new SaveConformanceNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveConformanceNotificationAsync(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification) {
            this.SaveConformanceNotificationAsync(conformanceNotification, null);
        }
        
        public void SaveConformanceNotificationAsync(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification, object userState) {
            if ((this.onBeginSaveConformanceNotificationDelegate == null)) {
                this.onBeginSaveConformanceNotificationDelegate = new BeginOperationDelegate(this.OnBeginSaveConformanceNotification);
            }
            if ((this.onEndSaveConformanceNotificationDelegate == null)) {
                this.onEndSaveConformanceNotificationDelegate = new EndOperationDelegate(this.OnEndSaveConformanceNotification);
            }
            if ((this.onSaveConformanceNotificationCompletedDelegate == null)) {
                this.onSaveConformanceNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveConformanceNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveConformanceNotificationDelegate, new object[] {
                        conformanceNotification}, this.onEndSaveConformanceNotificationDelegate, this.onSaveConformanceNotificationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteConformanceNotification(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteConformanceNotification(conformanceNotification, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteConformanceNotification(System.IAsyncResult result) {
            base.Channel.EndDeleteConformanceNotification(result);
        }
        
        private System.IAsyncResult OnBeginDeleteConformanceNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Delete sends the whole notification object rather than an id, and it is read back
            // from index 0.
            Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification = ((Pelratia.AdvancedServices.Jobs.ConformanceNotification)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteConformanceNotification(conformanceNotification, callback, asyncState);
        }
        
        private object[] OnEndDeleteConformanceNotification(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteConformanceNotification(result);
            // No result array is produced, which matches the plain AsyncCompletedEventArgs raised
            // by OnDeleteConformanceNotificationCompleted.
            return null;
        }
        
        private void OnDeleteConformanceNotificationCompleted(object state) {
            if ((this.DeleteConformanceNotificationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state are reported, because the delete returns
                // no value.
                this.DeleteConformanceNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteConformanceNotificationAsync(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification) {
            this.DeleteConformanceNotificationAsync(conformanceNotification, null);
        }
        
        public void DeleteConformanceNotificationAsync(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification, object userState) {
            if ((this.onBeginDeleteConformanceNotificationDelegate == null)) {
                this.onBeginDeleteConformanceNotificationDelegate = new BeginOperationDelegate(this.OnBeginDeleteConformanceNotification);
            }
            if ((this.onEndDeleteConformanceNotificationDelegate == null)) {
                this.onEndDeleteConformanceNotificationDelegate = new EndOperationDelegate(this.OnEndDeleteConformanceNotification);
            }
            if ((this.onDeleteConformanceNotificationCompletedDelegate == null)) {
                this.onDeleteConformanceNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteConformanceNotificationCompleted);
            }
            // The array holds only conformanceNotification, which
            // OnBeginDeleteConformanceNotification reads from index 0.
            base.InvokeAsync(this.onBeginDeleteConformanceNotificationDelegate, new object[] {
                        conformanceNotification}, this.onEndDeleteConformanceNotificationDelegate, this.onDeleteConformanceNotificationCompletedDelegate, userState);
        }

        /// <summary>
        /// Both companyId and type are forwarded to the channel unchanged, so filtering by keyword
        /// type is left to the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchAlertKeywordCollection(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAlertKeywordCollection(companyId, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchAlertKeywordCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchAlertKeywordCollection(result);
        }
    }
}
