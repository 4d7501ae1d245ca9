#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Starts SaveVehicleOffRoad without blocking. The outcome arrives only through the
        /// completion callback. companyId and instance are packed by position, and the begin
        /// handler reads them back at indices 0 and 1, so the order here must match.
        /// </summary>
        public void SaveVehicleOffRoadAsync(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance, object userState) {
            // The begin, end and completion delegates are created on first use and cached in
            // fields. Later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginSaveVehicleOffRoadDelegate == null)) {
                this.onBeginSaveVehicleOffRoadDelegate = new BeginOperationDelegate(this.OnBeginSaveVehicleOffRoad);
            }
            if ((this.onEndSaveVehicleOffRoadDelegate == null)) {
                this.onEndSaveVehicleOffRoadDelegate = new EndOperationDelegate(this.OnEndSaveVehicleOffRoad);
            }
            if ((this.onSaveVehicleOffRoadCompletedDelegate == null)) {
                this.onSaveVehicleOffRoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehicleOffRoadCompleted);
            }
            // InvokeAsync runs the begin delegate, then the end delegate once the channel
            // finishes. It then posts the completion callback through the async operation it
            // created, so userState comes back unchanged in the event args.
            base.InvokeAsync(this.onBeginSaveVehicleOffRoadDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveVehicleOffRoadDelegate, this.onSaveVehicleOffRoadCompletedDelegate, userState);
        }

        /// <summary>
        /// This explicit interface member is hidden from editor listings and forwards straight to
        /// the channel proxy. Callers are expected to use DeleteVehicleOffRoadAsync instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteVehicleOffRoad(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteVehicleOffRoad(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult returned by the matching begin call. Any exception
        /// from the call is raised here rather than in the begin step.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteVehicleOffRoad(System.IAsyncResult result) {
            base.Channel.EndDeleteVehicleOffRoad(result);
        }
        
        /// <summary>
        /// Unpacks the array built in DeleteVehicleOffRoadAsync. Index 0 must hold a boxed int,
        /// because unboxing to int fails on any other boxed type.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteVehicleOffRoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The reference cast lets a null instance through unchanged, so null reaches the
            // channel as null.
            Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance = ((Pelratia.AdvancedServices.Vehicles.VehicleOffRoad)(inValues[1]));
            // The interface cast is needed because the Begin member is implemented explicitly and
            // cannot be reached through this directly.
            return ((ISecureDataService)(this)).BeginDeleteVehicleOffRoad(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Delete returns nothing, so null stands for an empty result set. The completion handler
        /// for this operation never reads Results.
        /// </summary>
        private object[] OnEndDeleteVehicleOffRoad(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteVehicleOffRoad(result);
            return null;
        }
        
        /// <summary>
        /// Runs as the posted SendOrPostCallback, with state being the base class's
        /// InvokeAsyncCompletedEventArgs. When nothing is subscribed, the outcome is discarded,
        /// including any error.
        /// </summary>
        private void OnDeleteVehicleOffRoadCompleted(object state) {
            if ((this.DeleteVehicleOffRoadCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is enough because there is no result. Error,
                // cancellation and userState are passed on as received.
                this.DeleteVehicleOffRoadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the event gives no state for telling apart overlapping calls
        /// made through this overload.
        /// </summary>
        public void DeleteVehicleOffRoadAsync(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance) {
            this.DeleteVehicleOffRoadAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// companyId and instance go in at indices 0 and 1, the positions
        /// OnBeginDeleteVehicleOffRoad casts them from.
        /// </summary>
        public void DeleteVehicleOffRoadAsync(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance, object userState) {
            if ((this.onBeginDeleteVehicleOffRoadDelegate == null)) {
                this.onBeginDeleteVehicleOffRoadDelegate = new BeginOperationDelegate(this.OnBeginDeleteVehicleOffRoad);
            }
            if ((this.onEndDeleteVehicleOffRoadDelegate == null)) {
                this.onEndDeleteVehicleOffRoadDelegate = new EndOperationDelegate(this.OnEndDeleteVehicleOffRoad);
            }
            if ((this.onDeleteVehicleOffRoadCompletedDelegate == null)) {
                this.onDeleteVehicleOffRoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVehicleOffRoadCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteVehicleOffRoadDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteVehicleOffRoadDelegate, this.onDeleteVehicleOffRoadCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to the channel with companyId as the only operation argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchAvailableTrackerBoxStock(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAvailableTrackerBoxStock(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchAvailableTrackerBoxStock(System.IAsyncResult result) {
            // The reply is the string produced by the channel's End call, passed through
            // untouched.
            return base.Channel.EndFetchAvailableTrackerBoxStock(result);
        }
        
        /// <summary>
        /// Reads only index 0, matching the one-element array built in
        /// FetchAvailableTrackerBoxStockAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAvailableTrackerBoxStock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchAvailableTrackerBoxStock(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array. That array becomes e.Results in the
        /// completion handler, so the reply sits at position 0.
        /// </summary>
        private object[] OnEndFetchAvailableTrackerBoxStock(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchAvailableTrackerBoxStock(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the void operations, this passes e.Results on, so subscribers can read the
        /// returned string from the typed event args.
        /// </summary>
        private void OnFetchAvailableTrackerBoxStockCompleted(object state) {
            if ((this.FetchAvailableTrackerBoxStockCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchAvailableTrackerBoxStockCompleted(this, new FetchAvailableTrackerBoxStockCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same call with a null userState.
        /// </summary>
        public void FetchAvailableTrackerBoxStockAsync(int companyId) {
            this.FetchAvailableTrackerBoxStockAsync(companyId, null);
        }
        
        /// <summary>
        /// A single boxed int is packed, which OnBeginFetchAvailableTrackerBoxStock unboxes from
        /// index 0.
        /// </summary>
        public void FetchAvailableTrackerBoxStockAsync(int companyId, object userState) {
            if ((this.onBeginFetchAvailableTrackerBoxStockDelegate == null)) {
                this.onBeginFetchAvailableTrackerBoxStockDelegate = new BeginOperationDelegate(this.OnBeginFetchAvailableTrackerBoxStock);
            }
            if ((this.onEndFetchAvailableTrackerBoxStockDelegate == null)) {
                this.onEndFetchAvailableTrackerBoxStockDelegate = new EndOperationDelegate(this.OnEndFetchAvailableTrackerBoxStock);
            }
            if ((this.onFetchAvailableTrackerBoxStockCompletedDelegate == null)) {
                this.onFetchAvailableTrackerBoxStockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableTrackerBoxStockCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAvailableTrackerBoxStockDelegate, new object[] {
                        companyId}, this.onEndFetchAvailableTrackerBoxStockDelegate, this.onFetchAvailableTrackerBoxStockCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the audit to the channel. This client applies no checks of its own to companyId
        /// or instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveVehicleAudit(int companyId, Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVehicleAudit(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveVehicleAudit(System.IAsyncResult result) {
            return base.Channel.EndSaveVehicleAudit(result);
        }
        
        /// <summary>
        /// Index 1 must be a DriverVehicleAudit or a type derived from it, otherwise the cast
        /// throws. A null instance passes through as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveVehicleAudit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit instance = ((Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveVehicleAudit(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the save is wrapped as the only element of the results array.
        /// </summary>
        private object[] OnEndSaveVehicleAudit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveVehicleAudit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands e.Results to SaveVehicleAuditCompletedEventArgs, so the saved reply is reachable
        /// only through a subscriber to this event.
        /// </summary>
        private void OnSaveVehicleAuditCompleted(object state) {
            if ((this.SaveVehicleAuditCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveVehicleAuditCompleted(this, new SaveVehicleAuditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveVehicleAuditAsync(int companyId, Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit instance) {
            this.SaveVehicleAuditAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Packs companyId and instance in the order OnBeginSaveVehicleAudit reads them.
        /// </summary>
        public void SaveVehicleAuditAsync(int companyId, Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit instance, object userState) {
            if ((this.onBeginSaveVehicleAuditDelegate == null)) {
                this.onBeginSaveVehicleAuditDelegate = new BeginOperationDelegate(this.OnBeginSaveVehicleAudit);
            }
            if ((this.onEndSaveVehicleAuditDelegate == null)) {
                this.onEndSaveVehicleAuditDelegate = new EndOperationDelegate(this.OnEndSaveVehicleAudit);
            }
            if ((this.onSaveVehicleAuditCompletedDelegate == null)) {
                this.onSaveVehicleAuditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehicleAuditCompleted);
            }
            base.InvokeAsync(this.onBeginSaveVehicleAuditDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveVehicleAuditDelegate, this.onSaveVehicleAuditCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleAudit(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleAudit(companyId, unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleAudit(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleAudit(result);
        }
        
        /// <summary>
        /// Index 1 is unboxed as long. This holds because FetchVehicleAuditAsync boxes a long
        /// parameter, and a boxed int at that position would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleAudit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchVehicleAudit(companyId, unitId, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is returned as a one-element array for the typed completion args.
        /// </summary>
        private object[] OnEndFetchVehicleAudit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleAudit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No subscriber means the fetched audit string and any error are both dropped.
        /// </summary>
        private void OnFetchVehicleAuditCompleted(object state) {
            if ((this.FetchVehicleAuditCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleAuditCompleted(this, new FetchVehicleAuditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleAuditAsync(int companyId, long unitId) {
            this.FetchVehicleAuditAsync(companyId, unitId, null);
        }
        
        /// <summary>
        /// unitId is boxed as a long here. Keep the parameter type in step with the long unboxing
        /// in OnBeginFetchVehicleAudit.
        /// </summary>
        public void FetchVehicleAuditAsync(int companyId, long unitId, object userState) {
            if ((this.onBeginFetchVehicleAuditDelegate == null)) {
                this.onBeginFetchVehicleAuditDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleAudit);
            }
            if ((this.onEndFetchVehicleAuditDelegate == null)) {
                this.onEndFetchVehicleAuditDelegate = new EndOperationDelegate(this.OnEndFetchVehicleAudit);
            }
            if ((this.onFetchVehicleAuditCompletedDelegate == null)) {
                this.onFetchVehicleAuditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleAuditCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleAuditDelegate, new object[] {
                        companyId,
                        unitId}, this.onEndFetchVehicleAuditDelegate, this.onFetchVehicleAuditCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchActiveSessionsForDevice(int companyId, string deviceSerial, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchActiveSessionsForDevice(companyId, deviceSerial, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchActiveSessionsForDevice(System.IAsyncResult result) {
            return base.Channel.EndFetchActiveSessionsForDevice(result);
        }
        
        /// <summary>
        /// deviceSerial is cast as a string reference, so a null serial passes through to the
        /// channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchActiveSessionsForDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string deviceSerial = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchActiveSessionsForDevice(companyId, deviceSerial, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply at position 0 of the results array.
        /// </summary>
        private object[] OnEndFetchActiveSessionsForDevice(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchActiveSessionsForDevice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchActiveSessionsForDeviceCompleted(object state) {
            if ((this.FetchActiveSessionsForDeviceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchActiveSessionsForDeviceCompleted(this, new FetchActiveSessionsForDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchActiveSessionsForDeviceAsync(int companyId, string deviceSerial) {
            this.FetchActiveSessionsForDeviceAsync(companyId, deviceSerial, null);
        }
        
        /// <summary>
        /// Packs companyId then deviceSerial, matching the indices read in
        /// OnBeginFetchActiveSessionsForDevice.
        /// </summary>
        public void FetchActiveSessionsForDeviceAsync(int companyId, string deviceSerial, object userState) {
            if ((this.onBeginFetchActiveSessionsForDeviceDelegate == null)) {
                this.onBeginFetchActiveSessionsForDeviceDelegate = new BeginOperationDelegate(this.OnBeginFetchActiveSessionsForDevice);
            }
            if ((this.onEndFetchActiveSessionsForDeviceDelegate == null)) {
                this.onEndFetchActiveSessionsForDeviceDelegate = new EndOperationDelegate(this.OnEndFetchActiveSessionsForDevice);
            }
            if ((this.onFetchActiveSessionsForDeviceCompletedDelegate == null)) {
                this.onFetchActiveSessionsForDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchActiveSessionsForDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginFetchActiveSessionsForDeviceDelegate, new object[] {
                        companyId,
                        deviceSerial}, this.onEndFetchActiveSessionsForDeviceDelegate, this.onFetchActiveSessionsForDeviceCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the push request for the company to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginPushVehicleCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushVehicleCollectionToDrivers(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndPushVehicleCollectionToDrivers(System.IAsyncResult result) {
            base.Channel.EndPushVehicleCollectionToDrivers(result);
        }
        
        private System.IAsyncResult OnBeginPushVehicleCollectionToDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginPushVehicleCollectionToDrivers(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The push returns nothing, so null is returned and the completion args carry no results.
        /// </summary>
        private object[] OnEndPushVehicleCollectionToDrivers(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndPushVehicleCollectionToDrivers(result);
            return null;
        }
        
        /// <summary>
        /// Subscribers learn only whether the push failed or was cancelled, because there is no
        /// payload.
        /// </summary>
        private void OnPushVehicleCollectionToDriversCompleted(object state) {
            if ((this.PushVehicleCollectionToDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PushVehicleCollectionToDriversCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PushVehicleCollectionToDriversAsync(int companyId) {
            this.PushVehicleCollectionToDriversAsync(companyId, null);
        }
        
        /// <summary>
        /// Only companyId is packed, at index 0.
        /// </summary>
        public void PushVehicleCollectionToDriversAsync(int companyId, object userState) {
            if ((this.onBeginPushVehicleCollectionToDriversDelegate == null)) {
                this.onBeginPushVehicleCollectionToDriversDelegate = new BeginOperationDelegate(this.OnBeginPushVehicleCollectionToDrivers);
            }
            if ((this.onEndPushVehicleCollectionToDriversDelegate == null)) {
                this.onEndPushVehicleCollectionToDriversDelegate = new EndOperationDelegate(this.OnEndPushVehicleCollectionToDrivers);
            }
            if ((this.onPushVehicleCollectionToDriversCompletedDelegate == null)) {
                this.onPushVehicleCollectionToDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushVehicleCollectionToDriversCompleted);
            }
            base.InvokeAsync(this.onBeginPushVehicleCollectionToDriversDelegate, new object[] {
                        companyId}, this.onEndPushVehicleCollectionToDriversDelegate, this.onPushVehicleCollectionToDriversCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMT2TrackerBoxByRegistration(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2TrackerBoxByRegistration(companyId, registration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMT2TrackerBoxByRegistration(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2TrackerBoxByRegistration(result);
        }
        
        /// <summary>
        /// registration is cast as a string, so null passes through. Any validation of the value is
        /// left to the service.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMT2TrackerBoxByRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMT2TrackerBoxByRegistration(companyId, registration, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes element 0 of e.Results.
        /// </summary>
        private object[] OnEndFetchMT2TrackerBoxByRegistration(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMT2TrackerBoxByRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMT2TrackerBoxByRegistrationCompleted(object state) {
            if ((this.FetchMT2TrackerBoxByRegistrationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2TrackerBoxByRegistrationCompleted(this, new FetchMT2TrackerBoxByRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMT2TrackerBoxByRegistrationAsync(int companyId, string registration) {
            this.FetchMT2TrackerBoxByRegistrationAsync(companyId, registration, null);
        }
        
        /// <summary>
        /// Packs companyId then registration in the order OnBeginFetchMT2TrackerBoxByRegistration
        /// unpacks them.
        /// </summary>
        public void FetchMT2TrackerBoxByRegistrationAsync(int companyId, string registration, object userState) {
            if ((this.onBeginFetchMT2TrackerBoxByRegistrationDelegate == null)) {
                this.onBeginFetchMT2TrackerBoxByRegistrationDelegate = new BeginOperationDelegate(this.OnBeginFetchMT2TrackerBoxByRegistration);
            }
            if ((this.onEndFetchMT2TrackerBoxByRegistrationDelegate == null)) {
                this.onEndFetchMT2TrackerBoxByRegistrationDelegate = new EndOperationDelegate(this.OnEndFetchMT2TrackerBoxByRegistration);
            }
            if ((this.onFetchMT2TrackerBoxByRegistrationCompletedDelegate == null)) {
                this.onFetchMT2TrackerBoxByRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2TrackerBoxByRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMT2TrackerBoxByRegistrationDelegate, new object[] {
                        companyId,
                        registration}, this.onEndFetchMT2TrackerBoxByRegistrationDelegate, this.onFetchMT2TrackerBoxByRegistrationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginChangeMT2RecordNumber(int companyId, string registration, long recordNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeMT2RecordNumber(companyId, registration, recordNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndChangeMT2RecordNumber(System.IAsyncResult result) {
            base.Channel.EndChangeMT2RecordNumber(result);
        }
        
        /// <summary>
        /// Three positional values: an int at 0, a string at 1 and a long at 2. Index 2 must hold a
        /// boxed long, or unboxing throws.
        /// </summary>
        private System.IAsyncResult OnBeginChangeMT2RecordNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            long recordNumber = ((long)(inValues[2]));
            return ((ISecureDataService)(this)).BeginChangeMT2RecordNumber(companyId, registration, recordNumber, callback, asyncState);
        }
        
        /// <summary>
        /// This change has no return value, so no results array is produced.
        /// </summary>
        private object[] OnEndChangeMT2RecordNumber(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndChangeMT2RecordNumber(result);
            return null;
        }
        
        private void OnChangeMT2RecordNumberCompleted(object state) {
            if ((this.ChangeMT2RecordNumberCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangeMT2RecordNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangeMT2RecordNumberAsync(int companyId, string registration, long recordNumber) {
            this.ChangeMT2RecordNumberAsync(companyId, registration, recordNumber, null);
        }
        
        /// <summary>
        /// recordNumber is boxed as a long at index 2. If its parameter type changes, the unboxing
        /// in OnBeginChangeMT2RecordNumber must change with it.
        /// </summary>
        public void ChangeMT2RecordNumberAsync(int companyId, string registration, long recordNumber, object userState) {
            if ((this.onBeginChangeMT2RecordNumberDelegate == null)) {
                this.onBeginChangeMT2RecordNumberDelegate = new BeginOperationDelegate(this.OnBeginChangeMT2RecordNumber);
            }
            if ((this.onEndChangeMT2RecordNumberDelegate == null)) {
                this.onEndChangeMT2RecordNumberDelegate = new EndOperationDelegate(this.OnEndChangeMT2RecordNumber);
            }
            if ((this.onChangeMT2RecordNumberCompletedDelegate == null)) {
                this.onChangeMT2RecordNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeMT2RecordNumberCompleted);
            }
            base.InvokeAsync(this.onBeginChangeMT2RecordNumberDelegate, new object[] {
                        companyId,
                        registration,
                        recordNumber}, this.onEndChangeMT2RecordNumberDelegate, this.onChangeMT2RecordNumberCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginChangeMT2DataSuppressionCounter(int companyId, string registration, int dataSuppressionCounter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeMT2DataSuppressionCounter(companyId, registration, dataSuppressionCounter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndChangeMT2DataSuppressionCounter(System.IAsyncResult result) {
            base.Channel.EndChangeMT2DataSuppressionCounter(result);
        }
        
        /// <summary>
        /// Index 2 is unboxed as int here, unlike the long record number in ChangeMT2RecordNumber.
        /// Each packing array must box the matching type.
        /// </summary>
        private System.IAsyncResult OnBeginChangeMT2DataSuppressionCounter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            int dataSuppressionCounter = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginChangeMT2DataSuppressionCounter(companyId, registration, dataSuppressionCounter, callback, asyncState);
        }
        
        /// <summary>
        /// A void operation, so null results.
        /// </summary>
        private object[] OnEndChangeMT2DataSuppressionCounter(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndChangeMT2DataSuppressionCounter(result);
            return null;
        }
        
        private void OnChangeMT2DataSuppressionCounterCompleted(object state) {
            if ((this.ChangeMT2DataSuppressionCounterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangeMT2DataSuppressionCounterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangeMT2DataSuppressionCounterAsync(int companyId, string registration, int dataSuppressionCounter) {
            this.ChangeMT2DataSuppressionCounterAsync(companyId, registration, dataSuppressionCounter, null);
        }
        
        /// <summary>
        /// Packs companyId, registration and dataSuppressionCounter at indices 0, 1 and 2, as
        /// OnBeginChangeMT2DataSuppressionCounter expects.
        /// </summary>
        public void ChangeMT2DataSuppressionCounterAsync(int companyId, string registration, int dataSuppressionCounter, object userState) {
            if ((this.onBeginChangeMT2DataSuppressionCounterDelegate == null)) {
                this.onBeginChangeMT2DataSuppressionCounterDelegate = new BeginOperationDelegate(this.OnBeginChangeMT2DataSuppressionCounter);
            }
            if ((this.onEndChangeMT2DataSuppressionCounterDelegate == null)) {
                this.onEndChangeMT2DataSuppressionCounterDelegate = new EndOperationDelegate(this.OnEndChangeMT2DataSuppressionCounter);
            }
            if ((this.onChangeMT2DataSuppressionCounterCompletedDelegate == null)) {
                this.onChangeMT2DataSuppressionCounterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeMT2DataSuppressionCounterCompleted);
            }
            base.InvokeAsync(this.onBeginChangeMT2DataSuppressionCounterDelegate, new object[] {
                        companyId,
                        registration,
                        dataSuppressionCounter}, this.onEndChangeMT2DataSuppressionCounterDelegate, this.onChangeMT2DataSuppressionCounterCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMT2DataAnalysisForVehicle(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2DataAnalysisForVehicle(companyId, registration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMT2DataAnalysisForVehicle(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2DataAnalysisForVehicle(result);
        }
        
        /// <summary>
        /// Unpacks companyId from index 0 and registration from index 1. A null registration
        /// reaches the channel unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMT2DataAnalysisForVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMT2DataAnalysisForVehicle(companyId, registration, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
