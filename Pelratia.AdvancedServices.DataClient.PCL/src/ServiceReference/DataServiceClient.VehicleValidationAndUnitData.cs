namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        
        /// <summary>
        /// This adapts the untyped argument array from InvokeAsync to the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchActiveVehicleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. inValues[0] holds a boxed int and inValues[1] a
            // boxed long because of the parameter types of FetchActiveVehicleCollectionAsync.
            // Changing either parameter type there without changing these casts makes this line
            // throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchActiveVehicleCollection(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchActiveVehicleCollection(System.IAsyncResult result) {
            // This goes through the explicit interface member rather than base.Channel, so the
            // event-based path and direct Begin/End callers share one forwarding point.
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchActiveVehicleCollection(result);
            // The single result is the only element of the array and becomes e.Results in the
            // completed callback.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchActiveVehicleCollectionCompleted(object state) {
            // When no handler is attached, the outcome of the call is dropped without notice,
            // including any error.
            if ((this.FetchActiveVehicleCollectionCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase posts. e.Results is
                // the array returned by OnEndFetchActiveVehicleCollection and is handed over
                // whole. e.Error carries any exception raised by the call.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchActiveVehicleCollectionCompleted(this, new FetchActiveVehicleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchActiveVehicleCollectionAsync(int companyId, long userId) {
            // This overload passes a null userState. Use the three-argument overload with distinct
            // states to tell overlapping calls apart in the completed handler.
            this.FetchActiveVehicleCollectionAsync(companyId, userId, null);
        }

        public void FetchActiveVehicleCollectionAsync(int companyId, long userId, object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on this client reuse it instead of allocating a new one.
            if ((this.onBeginFetchActiveVehicleCollectionDelegate == null)) {
                this.onBeginFetchActiveVehicleCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchActiveVehicleCollection);
            }
            if ((this.onEndFetchActiveVehicleCollectionDelegate == null)) {
                this.onEndFetchActiveVehicleCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchActiveVehicleCollection);
            }
            if ((this.onFetchActiveVehicleCollectionCompletedDelegate == null)) {
                this.onFetchActiveVehicleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchActiveVehicleCollectionCompleted);
            }
            // InvokeAsync calls the begin delegate with this array and runs the end delegate when
            // the call finishes. It then posts the completed callback through the synchronization
            // context captured at this point, so FetchActiveVehicleCollectionCompleted is raised
            // on the caller's context, such as the UI thread when started from one. The element
            // order must match the indexes read back in OnBeginFetchActiveVehicleCollection:
            // companyId at 0, userId at 1.
            base.InvokeAsync(this.onBeginFetchActiveVehicleCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchActiveVehicleCollectionDelegate, this.onFetchActiveVehicleCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Advanced hides the Begin/End pair from default IntelliSense lists, which steers callers
        /// to the Async method and Completed event. The member is still reached through the
        /// interface cast in OnBeginFetchActiveVehicleCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginValidateVehicleIMEI(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateVehicleIMEI(vehicle, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndValidateVehicleIMEI(System.IAsyncResult result) {
            return base.Channel.EndValidateVehicleIMEI(result);
        }
        
        private System.IAsyncResult OnBeginValidateVehicleIMEI(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The Vehicle reference is passed on as is, and a null entry casts without error.
            Pelratia.AdvancedServices.Vehicles.Vehicle vehicle = ((Pelratia.AdvancedServices.Vehicles.Vehicle)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginValidateVehicleIMEI(vehicle, callback, asyncState);
        }
        
        private object[] OnEndValidateVehicleIMEI(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndValidateVehicleIMEI(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateVehicleIMEICompleted(object state) {
            if ((this.ValidateVehicleIMEICompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array from OnEndValidateVehicleIMEI, and e.Error
                // carries any failure from the call.
                this.ValidateVehicleIMEICompleted(this, new ValidateVehicleIMEICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateVehicleIMEIAsync(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle) {
            this.ValidateVehicleIMEIAsync(vehicle, null);
        }

        public void ValidateVehicleIMEIAsync(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, object userState) {
            // Each of the three delegates is created once per client and reused by later calls.
            if ((this.onBeginValidateVehicleIMEIDelegate == null)) {
                this.onBeginValidateVehicleIMEIDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginValidateVehicleIMEI);
            }
            if ((this.onEndValidateVehicleIMEIDelegate == null)) {
                this.onEndValidateVehicleIMEIDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndValidateVehicleIMEI);
            }
            if ((this.onValidateVehicleIMEICompletedDelegate == null)) {
                this.onValidateVehicleIMEICompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateVehicleIMEICompleted);
            }
            // This is a single-element array whose Vehicle OnBeginValidateVehicleIMEI reads back
            // from index 0.
            base.InvokeAsync(this.onBeginValidateVehicleIMEIDelegate, new object[] {
                        vehicle}, this.onEndValidateVehicleIMEIDelegate, this.onValidateVehicleIMEICompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginIMEIExists(string imei, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIMEIExists(imei, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndIMEIExists(System.IAsyncResult result) {
            return base.Channel.EndIMEIExists(result);
        }
        
        private System.IAsyncResult OnBeginIMEIExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null imei casts without error and is passed to the channel unchanged.
            string imei = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginIMEIExists(imei, callback, asyncState);
        }
        
        private object[] OnEndIMEIExists(System.IAsyncResult result) {
            // EndIMEIExists returns a bool, which reaches the completed event args boxed in
            // e.Results.
            bool retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndIMEIExists(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIMEIExistsCompleted(object state) {
            if ((this.IMEIExistsCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results holds the boxed bool from OnEndIMEIExists.
                this.IMEIExistsCompleted(this, new IMEIExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IMEIExistsAsync(string imei) {
            this.IMEIExistsAsync(imei, null);
        }

        public void IMEIExistsAsync(string imei, object userState) {
            // Each of the three delegates is created once per client and reused by later calls.
            if ((this.onBeginIMEIExistsDelegate == null)) {
                this.onBeginIMEIExistsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginIMEIExists);
            }
            if ((this.onEndIMEIExistsDelegate == null)) {
                this.onEndIMEIExistsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndIMEIExists);
            }
            if ((this.onIMEIExistsCompletedDelegate == null)) {
                this.onIMEIExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIMEIExistsCompleted);
            }
            // This is a single-element array whose value OnBeginIMEIExists reads from index 0 as a
            // string.
            base.InvokeAsync(this.onBeginIMEIExistsDelegate, new object[] {
                        imei}, this.onEndIMEIExistsDelegate, this.onIMEIExistsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchUnitAuditCollection(long unitBuildDetailsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitAuditCollection(unitBuildDetailsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchUnitAuditCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitAuditCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitAuditCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The argument was boxed as long by FetchUnitAuditCollectionAsync, so unboxing it to
            // any other type throws InvalidCastException.
            long unitBuildDetailsId = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchUnitAuditCollection(unitBuildDetailsId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitAuditCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchUnitAuditCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitAuditCollectionCompleted(object state) {
            if ((this.FetchUnitAuditCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array from OnEndFetchUnitAuditCollection.
                this.FetchUnitAuditCollectionCompleted(this, new FetchUnitAuditCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUnitAuditCollectionAsync(long unitBuildDetailsId) {
            this.FetchUnitAuditCollectionAsync(unitBuildDetailsId, null);
        }

        public void FetchUnitAuditCollectionAsync(long unitBuildDetailsId, object userState) {
            if ((this.onBeginFetchUnitAuditCollectionDelegate == null)) {
                this.onBeginFetchUnitAuditCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchUnitAuditCollection);
            }
            if ((this.onEndFetchUnitAuditCollectionDelegate == null)) {
                this.onEndFetchUnitAuditCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchUnitAuditCollection);
            }
            if ((this.onFetchUnitAuditCollectionCompletedDelegate == null)) {
                this.onFetchUnitAuditCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitAuditCollectionCompleted);
            }
            // This is a single-element array whose value OnBeginFetchUnitAuditCollection reads
            // from index 0 as a long.
            base.InvokeAsync(this.onBeginFetchUnitAuditCollectionDelegate, new object[] {
                        unitBuildDetailsId}, this.onEndFetchUnitAuditCollectionDelegate, this.onFetchUnitAuditCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginValidateRegistration(string registration, int companyid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateRegistration(registration, companyid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndValidateRegistration(System.IAsyncResult result) {
            return base.Channel.EndValidateRegistration(result);
        }
        
        private System.IAsyncResult OnBeginValidateRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The index order is registration, then companyid. Swapping the elements in the array
            // built by ValidateRegistrationAsync makes the string cast throw InvalidCastException
            // on a boxed int. A null registration casts without error and is passed on.
            string registration = ((string)(inValues[0]));
            int companyid = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginValidateRegistration(registration, companyid, callback, asyncState);
        }
        
        private object[] OnEndValidateRegistration(System.IAsyncResult result) {
            // EndValidateRegistration returns a bool, which is boxed into the result array.
            bool retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndValidateRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateRegistrationCompleted(object state) {
            if ((this.ValidateRegistrationCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results holds the boxed bool from OnEndValidateRegistration.
                this.ValidateRegistrationCompleted(this, new ValidateRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateRegistrationAsync(string registration, int companyid) {
            this.ValidateRegistrationAsync(registration, companyid, null);
        }

        public void ValidateRegistrationAsync(string registration, int companyid, object userState) {
            if ((this.onBeginValidateRegistrationDelegate == null)) {
                this.onBeginValidateRegistrationDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginValidateRegistration);
            }
            if ((this.onEndValidateRegistrationDelegate == null)) {
                this.onEndValidateRegistrationDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndValidateRegistration);
            }
            if ((this.onValidateRegistrationCompletedDelegate == null)) {
                this.onValidateRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateRegistrationCompleted);
            }
            // This order must match what OnBeginValidateRegistration reads back: registration at
            // 0, companyid at 1.
            base.InvokeAsync(this.onBeginValidateRegistrationDelegate, new object[] {
                        registration,
                        companyid}, this.onEndValidateRegistrationDelegate, this.onValidateRegistrationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginIsVehicleTracked(string registration, int companyid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsVehicleTracked(registration, companyid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndIsVehicleTracked(System.IAsyncResult result) {
            return base.Channel.EndIsVehicleTracked(result);
        }
        
        private System.IAsyncResult OnBeginIsVehicleTracked(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // These indexes follow the array built by IsVehicleTrackedAsync: registration at 0,
            // companyid at 1. The same exact-type unboxing rule applies to the int.
            string registration = ((string)(inValues[0]));
            int companyid = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginIsVehicleTracked(registration, companyid, callback, asyncState);
        }
        
        private object[] OnEndIsVehicleTracked(System.IAsyncResult result) {
            // The bool result is boxed as the only element of the returned array.
            bool retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndIsVehicleTracked(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsVehicleTrackedCompleted(object state) {
            if ((this.IsVehicleTrackedCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results holds the boxed bool from OnEndIsVehicleTracked.
                this.IsVehicleTrackedCompleted(this, new IsVehicleTrackedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsVehicleTrackedAsync(string registration, int companyid) {
            this.IsVehicleTrackedAsync(registration, companyid, null);
        }

        public void IsVehicleTrackedAsync(string registration, int companyid, object userState) {
            if ((this.onBeginIsVehicleTrackedDelegate == null)) {
                this.onBeginIsVehicleTrackedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginIsVehicleTracked);
            }
            if ((this.onEndIsVehicleTrackedDelegate == null)) {
                this.onEndIsVehicleTrackedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndIsVehicleTracked);
            }
            if ((this.onIsVehicleTrackedCompletedDelegate == null)) {
                this.onIsVehicleTrackedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsVehicleTrackedCompleted);
            }
            // This order must match what OnBeginIsVehicleTracked reads back: registration at 0,
            // companyid at 1.
            base.InvokeAsync(this.onBeginIsVehicleTrackedDelegate, new object[] {
                        registration,
                        companyid}, this.onEndIsVehicleTrackedDelegate, this.onIsVehicleTrackedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchVehiclesForImei(string imei, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehiclesForImei(imei, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchVehiclesForImei(System.IAsyncResult result) {
            return base.Channel.EndFetchVehiclesForImei(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehiclesForImei(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null imei casts without error and is passed to the channel unchanged.
            string imei = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehiclesForImei(imei, callback, asyncState);
        }
        
        private object[] OnEndFetchVehiclesForImei(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehiclesForImei(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehiclesForImeiCompleted(object state) {
            if ((this.FetchVehiclesForImeiCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array from OnEndFetchVehiclesForImei.
                this.FetchVehiclesForImeiCompleted(this, new FetchVehiclesForImeiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehiclesForImeiAsync(string imei) {
            this.FetchVehiclesForImeiAsync(imei, null);
        }

        public void FetchVehiclesForImeiAsync(string imei, object userState) {
            if ((this.onBeginFetchVehiclesForImeiDelegate == null)) {
                this.onBeginFetchVehiclesForImeiDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchVehiclesForImei);
            }
            if ((this.onEndFetchVehiclesForImeiDelegate == null)) {
                this.onEndFetchVehiclesForImeiDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchVehiclesForImei);
            }
            if ((this.onFetchVehiclesForImeiCompletedDelegate == null)) {
                this.onFetchVehiclesForImeiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclesForImeiCompleted);
            }
            // This is a single-element array whose value OnBeginFetchVehiclesForImei reads from
            // index 0.
            base.InvokeAsync(this.onBeginFetchVehiclesForImeiDelegate, new object[] {
                        imei}, this.onEndFetchVehiclesForImeiDelegate, this.onFetchVehiclesForImeiCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchVehiclesForRegistration(string reg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehiclesForRegistration(reg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchVehiclesForRegistration(System.IAsyncResult result) {
            return base.Channel.EndFetchVehiclesForRegistration(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehiclesForRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null reg casts without error and is passed to the channel unchanged.
            string reg = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehiclesForRegistration(reg, callback, asyncState);
        }
        
        private object[] OnEndFetchVehiclesForRegistration(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehiclesForRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehiclesForRegistrationCompleted(object state) {
            if ((this.FetchVehiclesForRegistrationCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array from OnEndFetchVehiclesForRegistration.
                this.FetchVehiclesForRegistrationCompleted(this, new FetchVehiclesForRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehiclesForRegistrationAsync(string reg) {
            this.FetchVehiclesForRegistrationAsync(reg, null);
        }

        public void FetchVehiclesForRegistrationAsync(string reg, object userState) {
            if ((this.onBeginFetchVehiclesForRegistrationDelegate == null)) {
                this.onBeginFetchVehiclesForRegistrationDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchVehiclesForRegistration);
            }
            if ((this.onEndFetchVehiclesForRegistrationDelegate == null)) {
                this.onEndFetchVehiclesForRegistrationDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchVehiclesForRegistration);
            }
            if ((this.onFetchVehiclesForRegistrationCompletedDelegate == null)) {
                this.onFetchVehiclesForRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclesForRegistrationCompleted);
            }
            // This is a single-element array whose value OnBeginFetchVehiclesForRegistration reads
            // from index 0.
            base.InvokeAsync(this.onBeginFetchVehiclesForRegistrationDelegate, new object[] {
                        reg}, this.onEndFetchVehiclesForRegistrationDelegate, this.onFetchVehiclesForRegistrationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginVehicleLicenceCheck(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVehicleLicenceCheck(vehicle, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndVehicleLicenceCheck(System.IAsyncResult result) {
            return base.Channel.EndVehicleLicenceCheck(result);
        }
        
        private System.IAsyncResult OnBeginVehicleLicenceCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The Vehicle reference is passed on as is, and a null entry casts without error.
            Pelratia.AdvancedServices.Vehicles.Vehicle vehicle = ((Pelratia.AdvancedServices.Vehicles.Vehicle)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginVehicleLicenceCheck(vehicle, callback, asyncState);
        }
        
        private object[] OnEndVehicleLicenceCheck(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndVehicleLicenceCheck(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVehicleLicenceCheckCompleted(object state) {
            if ((this.VehicleLicenceCheckCompleted != null)) {
                // ClientBase posts this state, and e.Results holds the string returned by
                // OnEndVehicleLicenceCheck.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.VehicleLicenceCheckCompleted(this, new VehicleLicenceCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VehicleLicenceCheckAsync(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle) {
            this.VehicleLicenceCheckAsync(vehicle, null);
        }

        public void VehicleLicenceCheckAsync(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, object userState) {
            if ((this.onBeginVehicleLicenceCheckDelegate == null)) {
                this.onBeginVehicleLicenceCheckDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginVehicleLicenceCheck);
            }
            if ((this.onEndVehicleLicenceCheckDelegate == null)) {
                this.onEndVehicleLicenceCheckDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndVehicleLicenceCheck);
            }
            if ((this.onVehicleLicenceCheckCompletedDelegate == null)) {
                this.onVehicleLicenceCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVehicleLicenceCheckCompleted);
            }
            // This is a single-element array whose Vehicle OnBeginVehicleLicenceCheck reads back
            // from index 0.
            base.InvokeAsync(this.onBeginVehicleLicenceCheckDelegate, new object[] {
                        vehicle}, this.onEndVehicleLicenceCheckDelegate, this.onVehicleLicenceCheckCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchUnitDataRecived(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitDataRecived(companyId, unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchUnitDataRecived(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitDataRecived(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitDataRecived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact type. companyId was boxed as int and unitId as long by
            // FetchUnitDataRecivedAsync.
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchUnitDataRecived(companyId, unitId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitDataRecived(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchUnitDataRecived(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitDataRecivedCompleted(object state) {
            if ((this.FetchUnitDataRecivedCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array from OnEndFetchUnitDataRecived.
                this.FetchUnitDataRecivedCompleted(this, new FetchUnitDataRecivedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUnitDataRecivedAsync(int companyId, long unitId) {
            this.FetchUnitDataRecivedAsync(companyId, unitId, null);
        }

        public void FetchUnitDataRecivedAsync(int companyId, long unitId, object userState) {
            // Each of the three delegates is created once per client and reused by later calls.
            if ((this.onBeginFetchUnitDataRecivedDelegate == null)) {
                this.onBeginFetchUnitDataRecivedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchUnitDataRecived);
            }
            if ((this.onEndFetchUnitDataRecivedDelegate == null)) {
                this.onEndFetchUnitDataRecivedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchUnitDataRecived);
            }
            if ((this.onFetchUnitDataRecivedCompletedDelegate == null)) {
                this.onFetchUnitDataRecivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitDataRecivedCompleted);
            }
            // This order must match what OnBeginFetchUnitDataRecived reads back: companyId at 0,
            // unitId at 1.
            base.InvokeAsync(this.onBeginFetchUnitDataRecivedDelegate, new object[] {
                        companyId,
                        unitId}, this.onEndFetchUnitDataRecivedDelegate, this.onFetchUnitDataRecivedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteUnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUnitDataReceived(unitDataReceived, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteUnitDataReceived(System.IAsyncResult result) {
            base.Channel.EndDeleteUnitDataReceived(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUnitDataReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The reference from inValues[0] is passed on as is, and a null entry casts without
            // error.
            Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived = ((Pelratia.AdvancedServices.Vehicles.UnitDataReceived)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeleteUnitDataReceived(unitDataReceived, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, so there are no results to pack. Returning null is
        /// expected here, and OnDeleteUnitDataReceivedCompleted never reads e.Results.
        /// </summary>
        private object[] OnEndDeleteUnitDataReceived(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeleteUnitDataReceived(result);
            return null;
        }
        
        private void OnDeleteUnitDataReceivedCompleted(object state) {
            // When no handler is attached, an error from the delete is not reported anywhere.
            if ((this.DeleteUnitDataReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs carries only the error, the cancellation flag and
                // the user state, since this operation has no result to expose.
                this.DeleteUnitDataReceivedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void DeleteUnitDataReceivedAsync(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived) {
            this.DeleteUnitDataReceivedAsync(unitDataReceived, null);
        }
    }
}
