namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// ClientBase posts this to the captured synchronization context. It does nothing when
        /// FetchJobLocationGeofenceBoundariesByGeofenceCompleted has no handler.
        /// </summary>
        private void OnFetchJobLocationGeofenceBoundariesByGeofenceCompleted(object state) {
            if ((this.FetchJobLocationGeofenceBoundariesByGeofenceCompleted != null)) {
                // ClientBase always supplies InvokeAsyncCompletedEventArgs, so this cast holds.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the array from the end handler, with the string result at index 0.
                this.FetchJobLocationGeofenceBoundariesByGeofenceCompleted(this, new FetchJobLocationGeofenceBoundariesByGeofenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state. fenceDirection is passed through as given, including
        /// null.
        /// </summary>
        public void FetchJobLocationGeofenceBoundariesByGeofenceAsync(int companyId, long fenceId, string fenceDirection) {
            this.FetchJobLocationGeofenceBoundariesByGeofenceAsync(companyId, fenceId, fenceDirection, null);
        }
        
        /// <summary>
        /// The three delegates are created on first use and reused for every later call on this
        /// client.
        /// </summary>
        public void FetchJobLocationGeofenceBoundariesByGeofenceAsync(int companyId, long fenceId, string fenceDirection, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceBoundariesByGeofenceDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceBoundariesByGeofenceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceBoundariesByGeofence);
            }
            if ((this.onEndFetchJobLocationGeofenceBoundariesByGeofenceDelegate == null)) {
                this.onEndFetchJobLocationGeofenceBoundariesByGeofenceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceBoundariesByGeofence);
            }
            if ((this.onFetchJobLocationGeofenceBoundariesByGeofenceCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceBoundariesByGeofenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceBoundariesByGeofenceCompleted);
            }
            // Three elements: companyId at 0, the long fenceId at 1 and fenceDirection at 2. The
            // begin handler reads them by these indexes, so the order is fixed.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceBoundariesByGeofenceDelegate, new object[] {
                        companyId,
                        fenceId,
                        fenceDirection}, this.onEndFetchJobLocationGeofenceBoundariesByGeofenceDelegate, this.onFetchJobLocationGeofenceBoundariesByGeofenceCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation hidden from normal IntelliSense. It forwards to the channel
        /// without checking companyId or id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobLocationGeofenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceBoundary(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// A fault from the service is rethrown here. InvokeAsync catches it and reports it through
        /// Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobLocationGeofenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndFetchJobLocationGeofenceBoundary(result);
        }
        
        /// <summary>
        /// Rebuilds the typed arguments from the array built in
        /// FetchJobLocationGeofenceBoundaryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The value must have been boxed as a long. A boxed int would make this unboxing
            // throw.
            long id = ((long)(inValues[1]));
            // The interface cast reaches the explicit implementation, which cannot be called
            // through this directly.
            return ((ISecureDataService)(this)).BeginFetchJobLocationGeofenceBoundary(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result is wrapped at index 0 for the completed event arguments.
        /// </summary>
        private object[] OnEndFetchJobLocationGeofenceBoundary(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobLocationGeofenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the boundary result and any error are discarded.
        /// </summary>
        private void OnFetchJobLocationGeofenceBoundaryCompleted(object state) {
            if ((this.FetchJobLocationGeofenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceBoundaryCompleted(this, new FetchJobLocationGeofenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobLocationGeofenceBoundaryAsync(int companyId, long id) {
            this.FetchJobLocationGeofenceBoundaryAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Standard cached-delegate dispatch through InvokeAsync.
        /// </summary>
        public void FetchJobLocationGeofenceBoundaryAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceBoundaryDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceBoundary);
            }
            if ((this.onEndFetchJobLocationGeofenceBoundaryDelegate == null)) {
                this.onEndFetchJobLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceBoundary);
            }
            if ((this.onFetchJobLocationGeofenceBoundaryCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceBoundaryCompleted);
            }
            // companyId at index 0 and id at index 1.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceBoundaryDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobLocationGeofenceBoundaryDelegate, this.onFetchJobLocationGeofenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// Company-wide fetch of standard jobs. Its only argument is companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStandardJobs(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStandardJobs(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStandardJobs(System.IAsyncResult result) {
            return base.Channel.EndFetchStandardJobs(result);
        }
        
        /// <summary>
        /// The array has one element, so index 0 is the only value read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStandardJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchStandardJobs(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result goes to index 0, where FetchStandardJobsCompletedEventArgs reads it.
        /// </summary>
        private object[] OnEndFetchStandardJobs(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchStandardJobs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the synchronization context captured when FetchStandardJobsAsync was called.
        /// </summary>
        private void OnFetchStandardJobsCompleted(object state) {
            if ((this.FetchStandardJobsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStandardJobsCompleted(this, new FetchStandardJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStandardJobsAsync(int companyId) {
            this.FetchStandardJobsAsync(companyId, null);
        }
        
        /// <summary>
        /// The delegates are created once and then reused by every call on this client.
        /// </summary>
        public void FetchStandardJobsAsync(int companyId, object userState) {
            if ((this.onBeginFetchStandardJobsDelegate == null)) {
                this.onBeginFetchStandardJobsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStandardJobs);
            }
            if ((this.onEndFetchStandardJobsDelegate == null)) {
                this.onEndFetchStandardJobsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStandardJobs);
            }
            if ((this.onFetchStandardJobsCompletedDelegate == null)) {
                this.onFetchStandardJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardJobsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchStandardJobsDelegate, new object[] {
                        companyId}, this.onEndFetchStandardJobsDelegate, this.onFetchStandardJobsCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches one standard job by its long jobid.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStandardJob(int companyId, long jobid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStandardJob(companyId, jobid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStandardJob(System.IAsyncResult result) {
            return base.Channel.EndFetchStandardJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchStandardJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // jobid must be boxed as a long. The long parameter of FetchStandardJobAsync ensures
            // this.
            long jobid = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchStandardJob(companyId, jobid, callback, asyncState);
        }
        
        private object[] OnEndFetchStandardJob(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchStandardJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the string result, the error, the cancellation flag and the user state to the
        /// typed arguments.
        /// </summary>
        private void OnFetchStandardJobCompleted(object state) {
            if ((this.FetchStandardJobCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStandardJobCompleted(this, new FetchStandardJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStandardJobAsync(int companyId, long jobid) {
            this.FetchStandardJobAsync(companyId, jobid, null);
        }
        
        public void FetchStandardJobAsync(int companyId, long jobid, object userState) {
            if ((this.onBeginFetchStandardJobDelegate == null)) {
                this.onBeginFetchStandardJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStandardJob);
            }
            if ((this.onEndFetchStandardJobDelegate == null)) {
                this.onEndFetchStandardJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStandardJob);
            }
            if ((this.onFetchStandardJobCompletedDelegate == null)) {
                this.onFetchStandardJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardJobCompleted);
            }
            // companyId at index 0 and jobid at index 1.
            base.InvokeAsync(this.onBeginFetchStandardJobDelegate, new object[] {
                        companyId,
                        jobid}, this.onEndFetchStandardJobDelegate, this.onFetchStandardJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Records a routing event for a unit. The operation returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginRecordChargeableRouting(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecordChargeableRouting(companyId, unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndRecordChargeableRouting(System.IAsyncResult result) {
            base.Channel.EndRecordChargeableRouting(result);
        }
        
        private System.IAsyncResult OnBeginRecordChargeableRouting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // unitId must be boxed as a long, matching the parameter of
            // RecordChargeableRoutingAsync.
            long unitId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginRecordChargeableRouting(companyId, unitId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result. The completion therefore uses plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndRecordChargeableRouting(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndRecordChargeableRouting(result);
            return null;
        }
        
        /// <summary>
        /// The only sign that the recording failed is Error in this event. With no subscriber, a
        /// failure passes unnoticed.
        /// </summary>
        private void OnRecordChargeableRoutingCompleted(object state) {
            if ((this.RecordChargeableRoutingCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No Results are passed, since OnEndRecordChargeableRouting returns none.
                this.RecordChargeableRoutingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RecordChargeableRoutingAsync(int companyId, long unitId) {
            this.RecordChargeableRoutingAsync(companyId, unitId, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use, as in the other Async methods.
        /// </summary>
        public void RecordChargeableRoutingAsync(int companyId, long unitId, object userState) {
            if ((this.onBeginRecordChargeableRoutingDelegate == null)) {
                this.onBeginRecordChargeableRoutingDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginRecordChargeableRouting);
            }
            if ((this.onEndRecordChargeableRoutingDelegate == null)) {
                this.onEndRecordChargeableRoutingDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndRecordChargeableRouting);
            }
            if ((this.onRecordChargeableRoutingCompletedDelegate == null)) {
                this.onRecordChargeableRoutingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecordChargeableRoutingCompleted);
            }
            // companyId at index 0 and unitId at index 1.
            base.InvokeAsync(this.onBeginRecordChargeableRoutingDelegate, new object[] {
                        companyId,
                        unitId}, this.onEndRecordChargeableRoutingDelegate, this.onRecordChargeableRoutingCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only companyId. Any period selection is decided by the service, not by a client
        /// argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNavteqChargingCollectionByUniquePeriod(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNavteqChargingCollectionByUniquePeriod(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNavteqChargingCollectionByUniquePeriod(System.IAsyncResult result) {
            return base.Channel.EndFetchNavteqChargingCollectionByUniquePeriod(result);
        }
        
        /// <summary>
        /// Single argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNavteqChargingCollectionByUniquePeriod(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchNavteqChargingCollectionByUniquePeriod(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped at index 0.
        /// </summary>
        private object[] OnEndFetchNavteqChargingCollectionByUniquePeriod(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNavteqChargingCollectionByUniquePeriod(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the completed event with Results[0] as the string result.
        /// </summary>
        private void OnFetchNavteqChargingCollectionByUniquePeriodCompleted(object state) {
            if ((this.FetchNavteqChargingCollectionByUniquePeriodCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNavteqChargingCollectionByUniquePeriodCompleted(this, new FetchNavteqChargingCollectionByUniquePeriodCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchNavteqChargingCollectionByUniquePeriodAsync(int companyId) {
            this.FetchNavteqChargingCollectionByUniquePeriodAsync(companyId, null);
        }
        
        /// <summary>
        /// Standard cached-delegate dispatch through InvokeAsync.
        /// </summary>
        public void FetchNavteqChargingCollectionByUniquePeriodAsync(int companyId, object userState) {
            if ((this.onBeginFetchNavteqChargingCollectionByUniquePeriodDelegate == null)) {
                this.onBeginFetchNavteqChargingCollectionByUniquePeriodDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchNavteqChargingCollectionByUniquePeriod);
            }
            if ((this.onEndFetchNavteqChargingCollectionByUniquePeriodDelegate == null)) {
                this.onEndFetchNavteqChargingCollectionByUniquePeriodDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchNavteqChargingCollectionByUniquePeriod);
            }
            if ((this.onFetchNavteqChargingCollectionByUniquePeriodCompletedDelegate == null)) {
                this.onFetchNavteqChargingCollectionByUniquePeriodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNavteqChargingCollectionByUniquePeriodCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNavteqChargingCollectionByUniquePeriodDelegate, new object[] {
                        companyId}, this.onEndFetchNavteqChargingCollectionByUniquePeriodDelegate, this.onFetchNavteqChargingCollectionByUniquePeriodCompletedDelegate, userState);
        }

        /// <summary>
        /// Six arguments are forwarded unchanged. No check is made that fromDateTime precedes
        /// toDateTime.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginVehicleHistoryShowTrail(int companyId, int userId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVehicleHistoryShowTrail(companyId, userId, unitId, fromDateTime, toDateTime, clearOldMapObjects, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndVehicleHistoryShowTrail(System.IAsyncResult result) {
            return base.Channel.EndVehicleHistoryShowTrail(result);
        }
        
        /// <summary>
        /// The six values come from fixed positions 0 to 5. They must line up with the array built
        /// in VehicleHistoryShowTrailAsync.
        /// </summary>
        private System.IAsyncResult OnBeginVehicleHistoryShowTrail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // unitId is at index 2 and must be boxed as a long. companyId and userId at 0 and 1
            // must be ints.
            long unitId = ((long)(inValues[2]));
            System.DateTime fromDateTime = ((System.DateTime)(inValues[3]));
            System.DateTime toDateTime = ((System.DateTime)(inValues[4]));
            // The clearOldMapObjects flag is the last element, at index 5.
            bool clearOldMapObjects = ((bool)(inValues[5]));
            return ((ISecureDataService)(this)).BeginVehicleHistoryShowTrail(companyId, userId, unitId, fromDateTime, toDateTime, clearOldMapObjects, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped at index 0.
        /// </summary>
        private object[] OnEndVehicleHistoryShowTrail(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndVehicleHistoryShowTrail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the trail result and any error are dropped.
        /// </summary>
        private void OnVehicleHistoryShowTrailCompleted(object state) {
            if ((this.VehicleHistoryShowTrailCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.VehicleHistoryShowTrailCompleted(this, new VehicleHistoryShowTrailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VehicleHistoryShowTrailAsync(int companyId, int userId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects) {
            this.VehicleHistoryShowTrailAsync(companyId, userId, unitId, fromDateTime, toDateTime, clearOldMapObjects, null);
        }
        
        /// <summary>
        /// The DateTime values are boxed by value, so later changes to the caller's variables do
        /// not affect the request.
        /// </summary>
        public void VehicleHistoryShowTrailAsync(int companyId, int userId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects, object userState) {
            if ((this.onBeginVehicleHistoryShowTrailDelegate == null)) {
                this.onBeginVehicleHistoryShowTrailDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginVehicleHistoryShowTrail);
            }
            if ((this.onEndVehicleHistoryShowTrailDelegate == null)) {
                this.onEndVehicleHistoryShowTrailDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndVehicleHistoryShowTrail);
            }
            if ((this.onVehicleHistoryShowTrailCompletedDelegate == null)) {
                this.onVehicleHistoryShowTrailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVehicleHistoryShowTrailCompleted);
            }
            // The order must match the casts in OnBeginVehicleHistoryShowTrail: companyId, userId,
            // unitId, fromDateTime, toDateTime, clearOldMapObjects.
            base.InvokeAsync(this.onBeginVehicleHistoryShowTrailDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDateTime,
                        toDateTime,
                        clearOldMapObjects}, this.onEndVehicleHistoryShowTrailDelegate, this.onVehicleHistoryShowTrailCompletedDelegate, userState);
        }

        /// <summary>
        /// Five arguments, with a ManifestDateOrder value last.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchManifestsForVehicle(int companyId, int userId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsForVehicle(companyId, userId, unitId, searchDate, dateOrder, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchManifestsForVehicle(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsForVehicle(result);
        }
        
        /// <summary>
        /// Indexes 0 to 4 must match the array order in FetchManifestsForVehicleAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchManifestsForVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime searchDate = ((System.DateTime)(inValues[3]));
            // dateOrder at index 4 unboxes only from that enum or a value with the same underlying
            // type.
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchManifestsForVehicle(companyId, userId, unitId, searchDate, dateOrder, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped at index 0.
        /// </summary>
        private object[] OnEndFetchManifestsForVehicle(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchManifestsForVehicle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context when a handler is attached.
        /// </summary>
        private void OnFetchManifestsForVehicleCompleted(object state) {
            if ((this.FetchManifestsForVehicleCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsForVehicleCompleted(this, new FetchManifestsForVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchManifestsForVehicleAsync(int companyId, int userId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder) {
            this.FetchManifestsForVehicleAsync(companyId, userId, unitId, searchDate, dateOrder, null);
        }
        
        /// <summary>
        /// Delegates are cached on first use and reused afterwards.
        /// </summary>
        public void FetchManifestsForVehicleAsync(int companyId, int userId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, object userState) {
            if ((this.onBeginFetchManifestsForVehicleDelegate == null)) {
                this.onBeginFetchManifestsForVehicleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchManifestsForVehicle);
            }
            if ((this.onEndFetchManifestsForVehicleDelegate == null)) {
                this.onEndFetchManifestsForVehicleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchManifestsForVehicle);
            }
            if ((this.onFetchManifestsForVehicleCompletedDelegate == null)) {
                this.onFetchManifestsForVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsForVehicleCompleted);
            }
            // companyId, userId, unitId, searchDate and dateOrder, at indexes 0 to 4.
            base.InvokeAsync(this.onBeginFetchManifestsForVehicleDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        searchDate,
                        dateOrder}, this.onEndFetchManifestsForVehicleDelegate, this.onFetchManifestsForVehicleCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike most operations here, the result is a typed collection rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginJobDisplayGetCurrentLocations(int companyId, string sessionId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobDisplayGetCurrentLocations(companyId, sessionId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ObservableCollection produced by the channel, without further processing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> ISecureDataService.EndJobDisplayGetCurrentLocations(System.IAsyncResult result) {
            return base.Channel.EndJobDisplayGetCurrentLocations(result);
        }
        
        private System.IAsyncResult OnBeginJobDisplayGetCurrentLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // sessionId and jobId are reference casts, so null values pass through unchanged.
            string sessionId = ((string)(inValues[1]));
            string jobId = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginJobDisplayGetCurrentLocations(companyId, sessionId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection, not a string, sits at index 0, so
        /// JobDisplayGetCurrentLocationsCompletedEventArgs reads that type from Results.
        /// </summary>
        private object[] OnEndJobDisplayGetCurrentLocations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> retVal = ((ISecureDataService)(this)).EndJobDisplayGetCurrentLocations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the returned locations are discarded.
        /// </summary>
        private void OnJobDisplayGetCurrentLocationsCompleted(object state) {
            if ((this.JobDisplayGetCurrentLocationsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.JobDisplayGetCurrentLocationsCompleted(this, new JobDisplayGetCurrentLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void JobDisplayGetCurrentLocationsAsync(int companyId, string sessionId, string jobId) {
            this.JobDisplayGetCurrentLocationsAsync(companyId, sessionId, jobId, null);
        }
        
        /// <summary>
        /// Standard cached-delegate dispatch through InvokeAsync.
        /// </summary>
        public void JobDisplayGetCurrentLocationsAsync(int companyId, string sessionId, string jobId, object userState) {
            if ((this.onBeginJobDisplayGetCurrentLocationsDelegate == null)) {
                this.onBeginJobDisplayGetCurrentLocationsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginJobDisplayGetCurrentLocations);
            }
            if ((this.onEndJobDisplayGetCurrentLocationsDelegate == null)) {
                this.onEndJobDisplayGetCurrentLocationsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndJobDisplayGetCurrentLocations);
            }
            if ((this.onJobDisplayGetCurrentLocationsCompletedDelegate == null)) {
                this.onJobDisplayGetCurrentLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobDisplayGetCurrentLocationsCompleted);
            }
            // companyId at index 0, then sessionId at 1 and jobId at 2.
            base.InvokeAsync(this.onBeginJobDisplayGetCurrentLocationsDelegate, new object[] {
                        companyId,
                        sessionId,
                        jobId}, this.onEndJobDisplayGetCurrentLocationsDelegate, this.onJobDisplayGetCurrentLocationsCompletedDelegate, userState);
        }

        /// <summary>
        /// The polygon collection and the point are passed to the channel without any local check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginCheckPolygonContainsPoint(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckPolygonContainsPoint(companyId, polygon, point, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndCheckPolygonContainsPoint(System.IAsyncResult result) {
            return base.Channel.EndCheckPolygonContainsPoint(result);
        }
        
        /// <summary>
        /// Rebuilds companyId, polygon and point from indexes 0, 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBeginCheckPolygonContainsPoint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The polygon is a reference cast, so the same collection instance the caller supplied
            // is used, and a null passes through.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint>)(inValues[1]));
            Pelratia.Base.Spatial.GeoPoint point = ((Pelratia.Base.Spatial.GeoPoint)(inValues[2]));
            return ((ISecureDataService)(this)).BeginCheckPolygonContainsPoint(companyId, polygon, point, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into index 0 of the result array.
        /// </summary>
        private object[] OnEndCheckPolygonContainsPoint(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndCheckPolygonContainsPoint(result);
            return new object[] {
                    retVal};
        }
    }
}
