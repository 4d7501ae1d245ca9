namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;

    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// This explicit implementation is hidden from editor completion and reachable only through
        /// an ISecureDataService reference; code inside the class reaches it through
        /// FetchGraphDataAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGraphData(int companyId, long unitId, System.DateTime fordate, System.AsyncCallback callback, object asyncState) {
            // This forwards straight to the channel; opening the channel, if needed, is left to
            // ClientBase.
            return base.Channel.BeginFetchGraphData(companyId, unitId, fordate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGraphData(System.IAsyncResult result) {
            return base.Channel.EndFetchGraphData(result);
        }
        
        private System.IAsyncResult OnBeginFetchGraphData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The indices follow the order in which FetchGraphDataAsync puts values into the
            // array. Reordering one side without the other passes arguments to the wrong
            // parameters, or fails at the unboxing casts.
            int companyId = ((int)(inValues[0]));
            // unitId must reach this cast boxed as a long. Unboxing a boxed int as long throws
            // InvalidCastException, so the array built in FetchGraphDataAsync has to keep the
            // parameter's long type.
            long unitId = ((long)(inValues[1]));
            System.DateTime fordate = ((System.DateTime)(inValues[2]));
            // The cast to the interface is required because BeginFetchGraphData is an explicit
            // interface member and cannot be called on this directly.
            return ((ISecureDataService)(this)).BeginFetchGraphData(companyId, unitId, fordate, callback, asyncState);
        }
        
        private object[] OnEndFetchGraphData(System.IAsyncResult result) {
            // An exception thrown by the end call is caught by ClientBase and reported to handlers
            // through e.Error; it does not propagate to the caller of FetchGraphDataAsync.
            string retVal = ((ISecureDataService)(this)).EndFetchGraphData(result);
            // The single return value travels as a one-element array. It becomes e.Results in
            // OnFetchGraphDataCompleted, with the string at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGraphDataCompleted(object state) {
            // With no subscriber attached, the result and any error are dropped, and nothing is
            // raised or thrown.
            if ((this.FetchGraphDataCompleted != null)) {
                // ClientBase always hands this callback an InvokeAsyncCompletedEventArgs, so the
                // cast matches what InvokeAsync posts.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGraphDataCompleted(this, new FetchGraphDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGraphDataAsync(int companyId, long unitId, System.DateTime fordate) {
            // A null userState means handlers see a null e.UserState and cannot tell overlapping
            // FetchGraphData calls apart.
            this.FetchGraphDataAsync(companyId, unitId, fordate, null);
        }
        
        /// <remarks/>
        public void FetchGraphDataAsync(int companyId, long unitId, System.DateTime fordate, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse the same instances.
            if ((this.onBeginFetchGraphDataDelegate == null)) {
                this.onBeginFetchGraphDataDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGraphData);
            }
            if ((this.onEndFetchGraphDataDelegate == null)) {
                this.onEndFetchGraphDataDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGraphData);
            }
            if ((this.onFetchGraphDataCompletedDelegate == null)) {
                this.onFetchGraphDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGraphDataCompleted);
            }
            // InvokeAsync runs the begin delegate with this array and the end delegate when the
            // call finishes. It then posts the completed delegate through the synchronization
            // context captured here, so handlers run on the caller's context, such as a UI thread
            // if the call started there.
            base.InvokeAsync(this.onBeginFetchGraphDataDelegate, new object[] {
                        companyId,
                        unitId,
                        fordate}, this.onEndFetchGraphDataDelegate, this.onFetchGraphDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is hidden from editor completion like the other Begin/End members;
        /// SaveGraphToServerAsync is the visible entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveGraphToServer(int companyId, Pelratia.AdvancedServices.Tracking.PrintCanItem item, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGraphToServer(companyId, item, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveGraphToServer(System.IAsyncResult result) {
            return base.Channel.EndSaveGraphToServer(result);
        }
        
        /// <summary>
        /// The slot order is companyId then item, matching the two-element array in
        /// SaveGraphToServerAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveGraphToServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Casting to a reference type lets a null item pass through to the channel unchanged.
            Pelratia.AdvancedServices.Tracking.PrintCanItem item = ((Pelratia.AdvancedServices.Tracking.PrintCanItem)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveGraphToServer(companyId, item, callback, asyncState);
        }
        
        private object[] OnEndSaveGraphToServer(System.IAsyncResult result) {
            // An exception from the save is reported through e.Error on
            // SaveGraphToServerCompleted, not thrown to the caller.
            string retVal = ((ISecureDataService)(this)).EndSaveGraphToServer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGraphToServerCompleted(object state) {
            // Without a subscriber, the save result and any failure go unreported.
            if ((this.SaveGraphToServerCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGraphToServerCompleted(this, new SaveGraphToServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveGraphToServerAsync(int companyId, Pelratia.AdvancedServices.Tracking.PrintCanItem item) {
            // This passes a null userState, so SaveGraphToServerCompleted handlers receive a null
            // e.UserState.
            this.SaveGraphToServerAsync(companyId, item, null);
        }
        
        /// <remarks/>
        public void SaveGraphToServerAsync(int companyId, Pelratia.AdvancedServices.Tracking.PrintCanItem item, object userState) {
            // The delegates are cached on the first call and reused for later saves.
            if ((this.onBeginSaveGraphToServerDelegate == null)) {
                this.onBeginSaveGraphToServerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveGraphToServer);
            }
            if ((this.onEndSaveGraphToServerDelegate == null)) {
                this.onEndSaveGraphToServerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveGraphToServer);
            }
            if ((this.onSaveGraphToServerCompletedDelegate == null)) {
                this.onSaveGraphToServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGraphToServerCompleted);
            }
            // The item reference goes into the array unchanged and is read back at index 1 by
            // OnBeginSaveGraphToServer.
            base.InvokeAsync(this.onBeginSaveGraphToServerDelegate, new object[] {
                        companyId,
                        item}, this.onEndSaveGraphToServerDelegate, this.onSaveGraphToServerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards the registrations collection to the channel without inspecting it, so an
        /// empty or null collection is left to the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPoints(int companyId, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPoints(companyId, vehicleregistrations, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPoints(System.IAsyncResult result) {
            return base.Channel.EndFetchPoints(result);
        }
        
        private System.IAsyncResult OnBeginFetchPoints(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The collection reference is passed through as is; this client makes no copy of it
            // before the call.
            System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPoints(companyId, vehicleregistrations, callback, asyncState);
        }
        
        private object[] OnEndFetchPoints(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPoints(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPointsCompleted(object state) {
            // Without a subscriber, FetchPoints results and errors are dropped.
            if ((this.FetchPointsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPointsCompleted(this, new FetchPointsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPointsAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations) {
            // A null userState means handlers cannot tell overlapping FetchPoints calls apart.
            this.FetchPointsAsync(companyId, vehicleregistrations, null);
        }
        
        /// <remarks/>
        public void FetchPointsAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations, object userState) {
            // The delegates are created once and reused across FetchPoints calls.
            if ((this.onBeginFetchPointsDelegate == null)) {
                this.onBeginFetchPointsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPoints);
            }
            if ((this.onEndFetchPointsDelegate == null)) {
                this.onEndFetchPointsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPoints);
            }
            if ((this.onFetchPointsCompletedDelegate == null)) {
                this.onFetchPointsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPointsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPointsDelegate, new object[] {
                        companyId,
                        vehicleregistrations}, this.onEndFetchPointsDelegate, this.onFetchPointsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// hours and repsonsivness are forwarded unchanged, with no range check made on hours here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTrackerReponses(int companyId, int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackerReponses(companyId, hours, repsonsivness, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackerReponses(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackerReponses(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrackerReponses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int hours = ((int)(inValues[1]));
            // Unboxing to the enum type matches because FetchTrackerReponsesAsync boxes the typed
            // repsonsivness parameter. A boxed value of another enum or of an int-backed object
            // would throw here.
            Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness = ((Pelratia.AdvancedServices.Tracking.TrackerRepsonse)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchTrackerReponses(companyId, hours, repsonsivness, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackerReponses(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackerReponses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrackerReponsesCompleted(object state) {
            // With no subscriber attached, FetchTrackerReponses results and errors are discarded.
            if ((this.FetchTrackerReponsesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackerReponsesCompleted(this, new FetchTrackerReponsesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTrackerReponsesAsync(int companyId, int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness) {
            this.FetchTrackerReponsesAsync(companyId, hours, repsonsivness, null);
        }
        
        /// <remarks/>
        public void FetchTrackerReponsesAsync(int companyId, int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness, object userState) {
            // The delegates are created on first use and cached in fields.
            if ((this.onBeginFetchTrackerReponsesDelegate == null)) {
                this.onBeginFetchTrackerReponsesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrackerReponses);
            }
            if ((this.onEndFetchTrackerReponsesDelegate == null)) {
                this.onEndFetchTrackerReponsesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrackerReponses);
            }
            if ((this.onFetchTrackerReponsesCompletedDelegate == null)) {
                this.onFetchTrackerReponsesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackerReponsesCompleted);
            }
            // The array order companyId, hours, repsonsivness must match the indices read in
            // OnBeginFetchTrackerReponses.
            base.InvokeAsync(this.onBeginFetchTrackerReponsesDelegate, new object[] {
                        companyId,
                        hours,
                        repsonsivness}, this.onEndFetchTrackerReponsesDelegate, this.onFetchTrackerReponsesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehiclesForHauliersCustomer(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehiclesForHauliersCustomer(companyId, creatorId, dateRangeMethod, day, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehiclesForHauliersCustomer(System.IAsyncResult result) {
            return base.Channel.EndFetchVehiclesForHauliersCustomer(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehiclesForHauliersCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            // dateRangeMethod is unboxed as ManifestDateOrder. This matches only because the array
            // slot is filled from the typed parameter in FetchVehiclesForHauliersCustomerAsync.
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[2]));
            // day sits in the fourth slot, after the enum, matching the order of the array built
            // for InvokeAsync.
            System.DateTime day = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchVehiclesForHauliersCustomer(companyId, creatorId, dateRangeMethod, day, callback, asyncState);
        }
        
        private object[] OnEndFetchVehiclesForHauliersCustomer(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehiclesForHauliersCustomer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehiclesForHauliersCustomerCompleted(object state) {
            if ((this.FetchVehiclesForHauliersCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehiclesForHauliersCustomerCompleted(this, new FetchVehiclesForHauliersCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchVehiclesForHauliersCustomerAsync(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day) {
            this.FetchVehiclesForHauliersCustomerAsync(companyId, creatorId, dateRangeMethod, day, null);
        }
        
        /// <remarks/>
        public void FetchVehiclesForHauliersCustomerAsync(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day, object userState) {
            // The delegates are created on first use and reused for later calls.
            if ((this.onBeginFetchVehiclesForHauliersCustomerDelegate == null)) {
                this.onBeginFetchVehiclesForHauliersCustomerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehiclesForHauliersCustomer);
            }
            if ((this.onEndFetchVehiclesForHauliersCustomerDelegate == null)) {
                this.onEndFetchVehiclesForHauliersCustomerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehiclesForHauliersCustomer);
            }
            if ((this.onFetchVehiclesForHauliersCustomerCompletedDelegate == null)) {
                this.onFetchVehiclesForHauliersCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclesForHauliersCustomerCompleted);
            }
            // The four values must stay in this order and keep their types, because
            // OnBeginFetchVehiclesForHauliersCustomer unboxes them by index.
            base.InvokeAsync(this.onBeginFetchVehiclesForHauliersCustomerDelegate, new object[] {
                        companyId,
                        creatorId,
                        dateRangeMethod,
                        day}, this.onEndFetchVehiclesForHauliersCustomerDelegate, this.onFetchVehiclesForHauliersCustomerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCurrentShiftUnitTrail(int companyId, int userId, long unitId, long driverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCurrentShiftUnitTrail(companyId, userId, unitId, driverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCurrentShiftUnitTrail(System.IAsyncResult result) {
            return base.Channel.EndFetchCurrentShiftUnitTrail(result);
        }
        
        private System.IAsyncResult OnBeginFetchCurrentShiftUnitTrail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // unitId and driverId sit in long slots while companyId and userId sit in int slots.
            // Swapping an int slot with a long slot in FetchCurrentShiftUnitTrailAsync makes these
            // unboxing casts throw.
            long unitId = ((long)(inValues[2]));
            long driverId = ((long)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchCurrentShiftUnitTrail(companyId, userId, unitId, driverId, callback, asyncState);
        }
        
        /// <summary>
        /// The trail string is wrapped as the only element of the results array.
        /// </summary>
        private object[] OnEndFetchCurrentShiftUnitTrail(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCurrentShiftUnitTrail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCurrentShiftUnitTrailCompleted(object state) {
            if ((this.FetchCurrentShiftUnitTrailCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCurrentShiftUnitTrailCompleted(this, new FetchCurrentShiftUnitTrailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCurrentShiftUnitTrailAsync(int companyId, int userId, long unitId, long driverId) {
            this.FetchCurrentShiftUnitTrailAsync(companyId, userId, unitId, driverId, null);
        }
        
        /// <remarks/>
        public void FetchCurrentShiftUnitTrailAsync(int companyId, int userId, long unitId, long driverId, object userState) {
            // The delegates are created once and kept for later trail requests.
            if ((this.onBeginFetchCurrentShiftUnitTrailDelegate == null)) {
                this.onBeginFetchCurrentShiftUnitTrailDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCurrentShiftUnitTrail);
            }
            if ((this.onEndFetchCurrentShiftUnitTrailDelegate == null)) {
                this.onEndFetchCurrentShiftUnitTrailDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCurrentShiftUnitTrail);
            }
            if ((this.onFetchCurrentShiftUnitTrailCompletedDelegate == null)) {
                this.onFetchCurrentShiftUnitTrailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCurrentShiftUnitTrailCompleted);
            }
            // The int/long pattern of this array (int, int, long, long) must match the casts in
            // OnBeginFetchCurrentShiftUnitTrail.
            base.InvokeAsync(this.onBeginFetchCurrentShiftUnitTrailDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        driverId}, this.onEndFetchCurrentShiftUnitTrailDelegate, this.onFetchCurrentShiftUnitTrailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationHistorySensorItemCollection(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistorySensorItemCollection(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationHistorySensorItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistorySensorItemCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchLocationHistorySensorItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            // fromDate and toDate are passed through in the order given. Nothing here checks that
            // fromDate is not later than toDate, so swapping the slots sends the range reversed.
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchLocationHistorySensorItemCollection(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationHistorySensorItemCollection(System.IAsyncResult result) {
            // The returned string becomes element 0 of e.Results for the completed event.
            string retVal = ((ISecureDataService)(this)).EndFetchLocationHistorySensorItemCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLocationHistorySensorItemCollectionCompleted(object state) {
            if ((this.FetchLocationHistorySensorItemCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistorySensorItemCollectionCompleted(this, new FetchLocationHistorySensorItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLocationHistorySensorItemCollectionAsync(companyId, userId, unitId, fromDate, toDate, null);
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            // The delegates are cached on the first call.
            if ((this.onBeginFetchLocationHistorySensorItemCollectionDelegate == null)) {
                this.onBeginFetchLocationHistorySensorItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationHistorySensorItemCollection);
            }
            if ((this.onEndFetchLocationHistorySensorItemCollectionDelegate == null)) {
                this.onEndFetchLocationHistorySensorItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationHistorySensorItemCollection);
            }
            if ((this.onFetchLocationHistorySensorItemCollectionCompletedDelegate == null)) {
                this.onFetchLocationHistorySensorItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistorySensorItemCollectionCompleted);
            }
            // Five values go in; OnBeginFetchLocationHistorySensorItemCollection reads them back
            // by index 0 to 4.
            base.InvokeAsync(this.onBeginFetchLocationHistorySensorItemCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistorySensorItemCollectionDelegate, this.onFetchLocationHistorySensorItemCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationHistorySensorItemCollectionForDateRange(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistorySensorItemCollectionForDateRange(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationHistorySensorItemCollectionForDateRange(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistorySensorItemCollectionForDateRange(result);
        }
        
        private System.IAsyncResult OnBeginFetchLocationHistorySensorItemCollectionForDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            // The same from/to order applies as in the non-range overload; no ordering check is
            // made before the call.
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchLocationHistorySensorItemCollectionForDateRange(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationHistorySensorItemCollectionForDateRange(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationHistorySensorItemCollectionForDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completed event is raised only when a handler is attached; otherwise the outcome is
        /// silently dropped.
        /// </summary>
        private void OnFetchLocationHistorySensorItemCollectionForDateRangeCompleted(object state) {
            if ((this.FetchLocationHistorySensorItemCollectionForDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistorySensorItemCollectionForDateRangeCompleted(this, new FetchLocationHistorySensorItemCollectionForDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionForDateRangeAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLocationHistorySensorItemCollectionForDateRangeAsync(companyId, userId, unitId, fromDate, toDate, null);
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionForDateRangeAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            // The delegates are created on first use and reused afterwards.
            if ((this.onBeginFetchLocationHistorySensorItemCollectionForDateRangeDelegate == null)) {
                this.onBeginFetchLocationHistorySensorItemCollectionForDateRangeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationHistorySensorItemCollectionForDateRange);
            }
            if ((this.onEndFetchLocationHistorySensorItemCollectionForDateRangeDelegate == null)) {
                this.onEndFetchLocationHistorySensorItemCollectionForDateRangeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationHistorySensorItemCollectionForDateRange);
            }
            if ((this.onFetchLocationHistorySensorItemCollectionForDateRangeCompletedDelegate == null)) {
                this.onFetchLocationHistorySensorItemCollectionForDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistorySensorItemCollectionForDateRangeCompleted);
            }
            // This array has the same layout as the non-range overload, and its indices are read
            // back in OnBeginFetchLocationHistorySensorItemCollectionForDateRange.
            base.InvokeAsync(this.onBeginFetchLocationHistorySensorItemCollectionForDateRangeDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistorySensorItemCollectionForDateRangeDelegate, this.onFetchLocationHistorySensorItemCollectionForDateRangeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(int companyId, int userId, long unitId, long idStart, long idEnd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(companyId, userId, unitId, idStart, idEnd, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(result);
        }
        
        private System.IAsyncResult OnBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            // idStart and idEnd are forwarded unchanged. Both are long slots, and no check that
            // idStart is not greater than idEnd happens here.
            long idStart = ((long)(inValues[3]));
            long idEnd = ((long)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(companyId, userId, unitId, idStart, idEnd, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(System.IAsyncResult result) {
            // The string result is carried at index 0 of the array passed on as e.Results.
            string retVal = ((ISecureDataService)(this)).EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted(object state) {
            // Without a subscriber, the result of the id-range fetch is discarded along with any
            // error.
            if ((this.FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted(this, new FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationHistorySensorItemCollectionBetweenIdsByUnitAsync(int companyId, int userId, long unitId, long idStart, long idEnd) {
            // A null userState means handlers see a null e.UserState for this id-range fetch.
            this.FetchLocationHistorySensorItemCollectionBetweenIdsByUnitAsync(companyId, userId, unitId, idStart, idEnd, null);
        }
    }
}
