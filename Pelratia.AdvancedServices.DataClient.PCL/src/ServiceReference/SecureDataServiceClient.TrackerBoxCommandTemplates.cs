namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    /// <remarks/>
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Runs when an UnitCommandSetCancel call started by UnitCommandSetCancelAsync finishes.
        /// ClientBase hands it over as a SendOrPostCallback, so it runs on the synchronization
        /// context that was current when InvokeAsync was called. With a UI context, that means the
        /// handler runs on the UI thread.
        /// </summary>
        private void OnUnitCommandSetCancelCompleted(object state) {
            // With no subscriber the outcome is dropped without notice, and that includes any
            // error. A caller that needs to know about failures must subscribe before starting the
            // call.
            if ((this.UnitCommandSetCancelCompleted != null)) {
                // The cast holds because the only way this method is reached is through the
                // delegate given to InvokeAsync. ClientBase always passes its own completed-args
                // object as the state.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The operation returns nothing, so the plain AsyncCompletedEventArgs is enough.
                // Only the error, the cancelled flag and the caller's user state are passed on.
                this.UnitCommandSetCancelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UnitCommandSetCancelAsync(int companyId, long id) {
            // Passing null as the user state means the completion handler cannot tell this call
            // apart from other calls of the same operation that are in flight at the same time.
            this.UnitCommandSetCancelAsync(companyId, id, null);
        }
        
        /// <remarks/>
        public void UnitCommandSetCancelAsync(int companyId, long id, object userState) {
            // Each of the three delegates is built once per client instance and then reused by
            // later calls. All three must be set before InvokeAsync, which needs begin, end and
            // completion together.
            if ((this.onBeginUnitCommandSetCancelDelegate == null)) {
                this.onBeginUnitCommandSetCancelDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginUnitCommandSetCancel);
            }
            if ((this.onEndUnitCommandSetCancelDelegate == null)) {
                this.onEndUnitCommandSetCancelDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndUnitCommandSetCancel);
            }
            if ((this.onUnitCommandSetCancelCompletedDelegate == null)) {
                this.onUnitCommandSetCancelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnitCommandSetCancelCompleted);
            }
            // The position of each argument in this array is the contract with
            // OnBeginUnitCommandSetCancel. Reordering it here without changing the unboxing there
            // breaks the call.
            base.InvokeAsync(this.onBeginUnitCommandSetCancelDelegate, new object[] {
                        companyId,
                        id}, this.onEndUnitCommandSetCancelDelegate, this.onUnitCommandSetCancelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Advanced hides the Begin/End pair from ordinary editor completion. The event-based
        /// XAsync methods are meant to be the visible way to call the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUnitCommandCollection(int companyId, long unitCommandSetId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. The first access to Channel creates and opens it,
            // so connection errors can be thrown from here.
            return base.Channel.BeginFetchUnitCommandCollection(companyId, unitCommandSetId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitCommandCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitCommandCollection(result);
        }
        
        /// <summary>
        /// Unpacks the argument array built by FetchUnitCommandCollectionAsync and starts the call
        /// through the explicit interface member.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUnitCommandCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. Element 0 must be a boxed int and element 1 a
            // boxed long. A boxed int in slot 1 would throw InvalidCastException even though the
            // value fits.
            int companyId = ((int)(inValues[0]));
            long unitCommandSetId = ((long)(inValues[1]));
            // The cast to ISecureDataService is needed because the Begin/End methods are explicit
            // interface implementations. They cannot be called through this class directly.
            return ((ISecureDataService)(this)).BeginFetchUnitCommandCollection(companyId, unitCommandSetId, callback, asyncState);
        }
        
        /// <summary>
        /// EndFetchUnitCommandCollection throws if the service call failed. ClientBase catches that
        /// and passes it on as the completion's Error instead of throwing to the caller.
        /// </summary>
        private object[] OnEndFetchUnitCommandCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUnitCommandCollection(result);
            // A one-element array, so the result string sits at index 0 of Results in the
            // completion.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same completion pattern as the other operations, except the event args carry a result.
        /// If Error is set, there is no usable result.
        /// </summary>
        private void OnFetchUnitCommandCollectionCompleted(object state) {
            if ((this.FetchUnitCommandCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array returned by OnEndFetchUnitCommandCollection, or null if
                // the call did not get that far.
                this.FetchUnitCommandCollectionCompleted(this, new FetchUnitCommandCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUnitCommandCollectionAsync(int companyId, long unitCommandSetId) {
            // Convenience overload with no user state; it forwards to the three-argument form.
            this.FetchUnitCommandCollectionAsync(companyId, unitCommandSetId, null);
        }
        
        /// <remarks/>
        public void FetchUnitCommandCollectionAsync(int companyId, long unitCommandSetId, object userState) {
            // Lazily built and cached, as for every operation in this client. Each operation has
            // its own cached set, so operations never share delegates.
            if ((this.onBeginFetchUnitCommandCollectionDelegate == null)) {
                this.onBeginFetchUnitCommandCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUnitCommandCollection);
            }
            if ((this.onEndFetchUnitCommandCollectionDelegate == null)) {
                this.onEndFetchUnitCommandCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUnitCommandCollection);
            }
            if ((this.onFetchUnitCommandCollectionCompletedDelegate == null)) {
                this.onFetchUnitCommandCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitCommandCollectionCompleted);
            }
            // companyId goes in slot 0 and unitCommandSetId in slot 1. The types stay int and long
            // because the parameters are typed that way.
            base.InvokeAsync(this.onBeginFetchUnitCommandCollectionDelegate, new object[] {
                        companyId,
                        unitCommandSetId}, this.onEndFetchUnitCommandCollectionDelegate, this.onFetchUnitCommandCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMT2TrackerBoxCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2TrackerBoxCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMT2TrackerBoxCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2TrackerBoxCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchMT2TrackerBoxCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Only one argument travels for this operation, so the array built in
            // FetchMT2TrackerBoxCollectionAsync must hold exactly a boxed int at index 0.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchMT2TrackerBoxCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchMT2TrackerBoxCollection(System.IAsyncResult result) {
            // The service's reply arrives as a single string. Whatever format it uses is left to
            // the code that reads the event args.
            string retVal = ((ISecureDataService)(this)).EndFetchMT2TrackerBoxCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMT2TrackerBoxCollectionCompleted(object state) {
            if ((this.FetchMT2TrackerBoxCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2TrackerBoxCollectionCompleted(this, new FetchMT2TrackerBoxCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMT2TrackerBoxCollectionAsync(int companyId) {
            this.FetchMT2TrackerBoxCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchMT2TrackerBoxCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchMT2TrackerBoxCollectionDelegate == null)) {
                this.onBeginFetchMT2TrackerBoxCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMT2TrackerBoxCollection);
            }
            if ((this.onEndFetchMT2TrackerBoxCollectionDelegate == null)) {
                this.onEndFetchMT2TrackerBoxCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMT2TrackerBoxCollection);
            }
            if ((this.onFetchMT2TrackerBoxCollectionCompletedDelegate == null)) {
                this.onFetchMT2TrackerBoxCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2TrackerBoxCollectionCompleted);
            }
            // A single-element array, because the operation takes only companyId.
            base.InvokeAsync(this.onBeginFetchMT2TrackerBoxCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMT2TrackerBoxCollectionDelegate, this.onFetchMT2TrackerBoxCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMT2TrackerBox(int companyId, string imei, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2TrackerBox(companyId, imei, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMT2TrackerBox(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2TrackerBox(result);
        }
        
        private System.IAsyncResult OnBeginFetchMT2TrackerBox(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Casting a null element to string succeeds. A null imei therefore reaches the channel
            // unchanged and is not rejected here.
            string imei = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMT2TrackerBox(companyId, imei, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result so ClientBase can carry it to OnFetchMT2TrackerBoxCompleted as
        /// Results.
        /// </summary>
        private object[] OnEndFetchMT2TrackerBox(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMT2TrackerBox(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMT2TrackerBoxCompleted(object state) {
            if ((this.FetchMT2TrackerBoxCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2TrackerBoxCompleted(this, new FetchMT2TrackerBoxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMT2TrackerBoxAsync(int companyId, string imei) {
            this.FetchMT2TrackerBoxAsync(companyId, imei, null);
        }
        
        /// <remarks/>
        public void FetchMT2TrackerBoxAsync(int companyId, string imei, object userState) {
            if ((this.onBeginFetchMT2TrackerBoxDelegate == null)) {
                this.onBeginFetchMT2TrackerBoxDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMT2TrackerBox);
            }
            if ((this.onEndFetchMT2TrackerBoxDelegate == null)) {
                this.onEndFetchMT2TrackerBoxDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMT2TrackerBox);
            }
            if ((this.onFetchMT2TrackerBoxCompletedDelegate == null)) {
                this.onFetchMT2TrackerBoxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2TrackerBoxCompleted);
            }
            // The order companyId then imei must match the indexes read in
            // OnBeginFetchMT2TrackerBox.
            base.InvokeAsync(this.onBeginFetchMT2TrackerBoxDelegate, new object[] {
                        companyId,
                        imei}, this.onEndFetchMT2TrackerBoxDelegate, this.onFetchMT2TrackerBoxCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPeripheralCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPeripheralCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPeripheralCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPeripheralCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchPeripheralCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Takes only the company id; the array holds one boxed int.
            return ((ISecureDataService)(this)).BeginFetchPeripheralCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPeripheralCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPeripheralCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPeripheralCollectionCompleted(object state) {
            if ((this.FetchPeripheralCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPeripheralCollectionCompleted(this, new FetchPeripheralCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPeripheralCollectionAsync(int companyId) {
            this.FetchPeripheralCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchPeripheralCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPeripheralCollectionDelegate == null)) {
                this.onBeginFetchPeripheralCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPeripheralCollection);
            }
            if ((this.onEndFetchPeripheralCollectionDelegate == null)) {
                this.onEndFetchPeripheralCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPeripheralCollection);
            }
            if ((this.onFetchPeripheralCollectionCompletedDelegate == null)) {
                this.onFetchPeripheralCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPeripheralCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPeripheralCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPeripheralCollectionDelegate, this.onFetchPeripheralCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUnitConfigCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitConfigCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitConfigCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitConfigCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitConfigCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same single-argument layout as the other per-company collection fetches.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchUnitConfigCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitConfigCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUnitConfigCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitConfigCollectionCompleted(object state) {
            if ((this.FetchUnitConfigCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitConfigCollectionCompleted(this, new FetchUnitConfigCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUnitConfigCollectionAsync(int companyId) {
            this.FetchUnitConfigCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchUnitConfigCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchUnitConfigCollectionDelegate == null)) {
                this.onBeginFetchUnitConfigCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUnitConfigCollection);
            }
            if ((this.onEndFetchUnitConfigCollectionDelegate == null)) {
                this.onEndFetchUnitConfigCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUnitConfigCollection);
            }
            if ((this.onFetchUnitConfigCollectionCompletedDelegate == null)) {
                this.onFetchUnitConfigCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitConfigCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitConfigCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchUnitConfigCollectionDelegate, this.onFetchUnitConfigCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUnallocatedLeedsVehicles(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnallocatedLeedsVehicles(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnallocatedLeedsVehicles(System.IAsyncResult result) {
            return base.Channel.EndFetchUnallocatedLeedsVehicles(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnallocatedLeedsVehicles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Single int argument. The whole array is supplied by
            // FetchUnallocatedLeedsVehiclesAsync.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchUnallocatedLeedsVehicles(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnallocatedLeedsVehicles(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUnallocatedLeedsVehicles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnallocatedLeedsVehiclesCompleted(object state) {
            if ((this.FetchUnallocatedLeedsVehiclesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnallocatedLeedsVehiclesCompleted(this, new FetchUnallocatedLeedsVehiclesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUnallocatedLeedsVehiclesAsync(int companyId) {
            this.FetchUnallocatedLeedsVehiclesAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchUnallocatedLeedsVehiclesAsync(int companyId, object userState) {
            if ((this.onBeginFetchUnallocatedLeedsVehiclesDelegate == null)) {
                this.onBeginFetchUnallocatedLeedsVehiclesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUnallocatedLeedsVehicles);
            }
            if ((this.onEndFetchUnallocatedLeedsVehiclesDelegate == null)) {
                this.onEndFetchUnallocatedLeedsVehiclesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUnallocatedLeedsVehicles);
            }
            if ((this.onFetchUnallocatedLeedsVehiclesCompletedDelegate == null)) {
                this.onFetchUnallocatedLeedsVehiclesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnallocatedLeedsVehiclesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnallocatedLeedsVehiclesDelegate, new object[] {
                        companyId}, this.onEndFetchUnallocatedLeedsVehiclesDelegate, this.onFetchUnallocatedLeedsVehiclesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTrackerBoxCommandTemplateCollection(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxType boxType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackerBoxCommandTemplateCollection(companyId, boxType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackerBoxCommandTemplateCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackerBoxCommandTemplateCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrackerBoxCommandTemplateCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // boxType was boxed as the enum type when the array was built, so this unboxing
            // matches. The value is not checked against the enum's defined members on the client
            // side.
            global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxType boxType = ((Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxType)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTrackerBoxCommandTemplateCollection(companyId, boxType, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackerBoxCommandTemplateCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackerBoxCommandTemplateCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrackerBoxCommandTemplateCollectionCompleted(object state) {
            if ((this.FetchTrackerBoxCommandTemplateCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Like the other fetches, the result string is at index 0 of Results.
                this.FetchTrackerBoxCommandTemplateCollectionCompleted(this, new FetchTrackerBoxCommandTemplateCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTrackerBoxCommandTemplateCollectionAsync(int companyId, global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxType boxType) {
            this.FetchTrackerBoxCommandTemplateCollectionAsync(companyId, boxType, null);
        }
        
        /// <remarks/>
        public void FetchTrackerBoxCommandTemplateCollectionAsync(int companyId, global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxType boxType, object userState) {
            if ((this.onBeginFetchTrackerBoxCommandTemplateCollectionDelegate == null)) {
                this.onBeginFetchTrackerBoxCommandTemplateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrackerBoxCommandTemplateCollection);
            }
            if ((this.onEndFetchTrackerBoxCommandTemplateCollectionDelegate == null)) {
                this.onEndFetchTrackerBoxCommandTemplateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrackerBoxCommandTemplateCollection);
            }
            if ((this.onFetchTrackerBoxCommandTemplateCollectionCompletedDelegate == null)) {
                this.onFetchTrackerBoxCommandTemplateCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackerBoxCommandTemplateCollectionCompleted);
            }
            // Slot 0 is companyId and slot 1 is the enum value boxType;
            // OnBeginFetchTrackerBoxCommandTemplateCollection reads them in that order.
            base.InvokeAsync(this.onBeginFetchTrackerBoxCommandTemplateCollectionDelegate, new object[] {
                        companyId,
                        boxType}, this.onEndFetchTrackerBoxCommandTemplateCollectionDelegate, this.onFetchTrackerBoxCommandTemplateCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveTrackerBoxCommandTemplate(int companyId, global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTrackerBoxCommandTemplate(companyId, trackerBoxCommandTemplate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveTrackerBoxCommandTemplate(System.IAsyncResult result) {
            return base.Channel.EndSaveTrackerBoxCommandTemplate(result);
        }
        
        private System.IAsyncResult OnBeginSaveTrackerBoxCommandTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The template object is handed to the channel as is. Changing it after
            // SaveTrackerBoxCommandTemplateAsync returns but before the request is sent can change
            // what the service receives.
            global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate = ((Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveTrackerBoxCommandTemplate(companyId, trackerBoxCommandTemplate, callback, asyncState);
        }
        
        private object[] OnEndSaveTrackerBoxCommandTemplate(System.IAsyncResult result) {
            // Save returns a string result. It is delivered through
            // SaveTrackerBoxCommandTemplateCompletedEventArgs, not through a return value of
            // SaveTrackerBoxCommandTemplateAsync, which returns nothing.
            string retVal = ((ISecureDataService)(this)).EndSaveTrackerBoxCommandTemplate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTrackerBoxCommandTemplateCompleted(object state) {
            if ((this.SaveTrackerBoxCommandTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTrackerBoxCommandTemplateCompleted(this, new SaveTrackerBoxCommandTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveTrackerBoxCommandTemplateAsync(int companyId, global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate) {
            this.SaveTrackerBoxCommandTemplateAsync(companyId, trackerBoxCommandTemplate, null);
        }
        
        /// <remarks/>
        public void SaveTrackerBoxCommandTemplateAsync(int companyId, global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, object userState) {
            if ((this.onBeginSaveTrackerBoxCommandTemplateDelegate == null)) {
                this.onBeginSaveTrackerBoxCommandTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveTrackerBoxCommandTemplate);
            }
            if ((this.onEndSaveTrackerBoxCommandTemplateDelegate == null)) {
                this.onEndSaveTrackerBoxCommandTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveTrackerBoxCommandTemplate);
            }
            if ((this.onSaveTrackerBoxCommandTemplateCompletedDelegate == null)) {
                this.onSaveTrackerBoxCommandTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTrackerBoxCommandTemplateCompleted);
            }
            // companyId goes in slot 0 and the template in slot 1; the indexes in
            // OnBeginSaveTrackerBoxCommandTemplate depend on this.
            base.InvokeAsync(this.onBeginSaveTrackerBoxCommandTemplateDelegate, new object[] {
                        companyId,
                        trackerBoxCommandTemplate}, this.onEndSaveTrackerBoxCommandTemplateDelegate, this.onSaveTrackerBoxCommandTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteTracerBoxCommandTemplate(int companyId, global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTracerBoxCommandTemplate(companyId, trackerBoxCommandTemplate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteTracerBoxCommandTemplate(System.IAsyncResult result) {
            // The End call is still required even though nothing is returned. It completes the
            // async operation and throws any fault the service reported.
            base.Channel.EndDeleteTracerBoxCommandTemplate(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTracerBoxCommandTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate = ((Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteTracerBoxCommandTemplate(companyId, trackerBoxCommandTemplate, callback, asyncState);
        }
        
        /// <summary>
        /// The operation is void, so there is nothing to package. Null is returned, and the
        /// completion builds its args without Results.
        /// </summary>
        private object[] OnEndDeleteTracerBoxCommandTemplate(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteTracerBoxCommandTemplate(result);
            // Null is accepted here because OnDeleteTracerBoxCommandTemplateCompleted never reads
            // e.Results.
            return null;
        }
        
        /// <summary>
        /// Completion for the delete call. Like the cancel operation, it raises the plain
        /// AsyncCompletedEventArgs because there is no result to carry.
        /// </summary>
        private void OnDeleteTracerBoxCommandTemplateCompleted(object state) {
            if ((this.DeleteTracerBoxCommandTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers must check Error to learn whether the delete took effect. A fault
                // raised by the End call arrives here, not as an exception.
                this.DeleteTracerBoxCommandTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteTracerBoxCommandTemplateAsync(int companyId, global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate) {
            // Forwards with a null user state to the three-argument overload. That overload builds
            // the delegates and starts the call in the same way as the other operations.
            this.DeleteTracerBoxCommandTemplateAsync(companyId, trackerBoxCommandTemplate, null);
        }
    }
}
