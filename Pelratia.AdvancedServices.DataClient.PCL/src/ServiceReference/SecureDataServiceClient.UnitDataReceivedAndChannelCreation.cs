namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using Pelratia.AdvancedServices;

    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        private void OnFetchVehiclesForImeiCompleted(object state) {
            // Without a subscriber the completion is discarded, including any error carried in
            // e.Error.
            if ((this.FetchVehiclesForImeiCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeAsyncCompletedEventArgs, so the
                // cast holds. It runs through the synchronization context captured when the call
                // started, so a call made on a UI thread raises the event on that thread.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array returned by the end delegate. It is null when the call
                // failed or was cancelled.
                this.FetchVehiclesForImeiCompleted(this, new FetchVehiclesForImeiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchVehiclesForImeiAsync(int companyId, string imei) {
            // Passes a null userState, so handlers see null in e.UserState.
            this.FetchVehiclesForImeiAsync(companyId, imei, null);
        }

        public void FetchVehiclesForImeiAsync(int companyId, string imei, object userState) {
            // The three delegates are built on the first call and reused by every later call on
            // this client instance.
            if ((this.onBeginFetchVehiclesForImeiDelegate == null)) {
                this.onBeginFetchVehiclesForImeiDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehiclesForImei);
            }
            if ((this.onEndFetchVehiclesForImeiDelegate == null)) {
                this.onEndFetchVehiclesForImeiDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehiclesForImei);
            }
            if ((this.onFetchVehiclesForImeiCompletedDelegate == null)) {
                this.onFetchVehiclesForImeiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclesForImeiCompleted);
            }
            // The begin delegate reads this array by index, so companyId and imei must stay in
            // this order.
            base.InvokeAsync(this.onBeginFetchVehiclesForImeiDelegate,
                new object[] {
                        companyId,
                        imei},
                this.onEndFetchVehiclesForImeiDelegate,
                this.onFetchVehiclesForImeiCompletedDelegate,
                userState);
        }

        /// <summary>
        /// Advanced hides this member from editor completion lists; callers are expected to use
        /// FetchVehiclesForRegistrationAsync instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehiclesForRegistration(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the SecureDataServiceClientChannel returned by CreateChannel.
            return base.Channel.BeginFetchVehiclesForRegistration(companyId, reg, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehiclesForRegistration(System.IAsyncResult result) {
            return base.Channel.EndFetchVehiclesForRegistration(result);
        }

        private System.IAsyncResult OnBeginFetchVehiclesForRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in FetchVehiclesForRegistrationAsync. These indices must
            // follow that array's order, with companyId at 0 and reg at 1, or the casts throw
            // InvalidCastException.
            int companyId = ((int)(inValues[0]));
            string reg = ((string)(inValues[1]));
            // The cast is needed because BeginFetchVehiclesForRegistration is implemented
            // explicitly and is not reachable through this otherwise.
            return ((ISecureDataService)(this)).BeginFetchVehiclesForRegistration(companyId, reg, callback, asyncState);
        }

        private object[] OnEndFetchVehiclesForRegistration(System.IAsyncResult result) {
            // The single string is wrapped in a one-element array, which the completed handler
            // receives as e.Results.
            string retVal = ((ISecureDataService)(this)).EndFetchVehiclesForRegistration(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchVehiclesForRegistrationCompleted(object state) {
            if ((this.FetchVehiclesForRegistrationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehiclesForRegistrationCompleted(this, new FetchVehiclesForRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchVehiclesForRegistrationAsync(int companyId, string reg) {
            this.FetchVehiclesForRegistrationAsync(companyId, reg, null);
        }

        public void FetchVehiclesForRegistrationAsync(int companyId, string reg, object userState) {
            if ((this.onBeginFetchVehiclesForRegistrationDelegate == null)) {
                this.onBeginFetchVehiclesForRegistrationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehiclesForRegistration);
            }
            if ((this.onEndFetchVehiclesForRegistrationDelegate == null)) {
                this.onEndFetchVehiclesForRegistrationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehiclesForRegistration);
            }
            if ((this.onFetchVehiclesForRegistrationCompletedDelegate == null)) {
                this.onFetchVehiclesForRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclesForRegistrationCompleted);
            }
            // The begin delegate reads this array by index, so the order here must match the casts
            // in OnBeginFetchVehiclesForRegistration.
            base.InvokeAsync(this.onBeginFetchVehiclesForRegistrationDelegate,
                new object[] {
                        companyId,
                        reg},
                this.onEndFetchVehiclesForRegistrationDelegate,
                this.onFetchVehiclesForRegistrationCompletedDelegate,
                userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginVehicleLicenceCheck(int companyId, Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVehicleLicenceCheck(companyId, vehicle, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndVehicleLicenceCheck(System.IAsyncResult result) {
            return base.Channel.EndVehicleLicenceCheck(result);
        }

        /// <summary>
        /// Same index contract as the array built in VehicleLicenceCheckAsync: companyId at 0,
        /// vehicle at 1.
        /// </summary>
        private System.IAsyncResult OnBeginVehicleLicenceCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The Vehicle reference is passed on as given; nothing here copies it.
            Vehicles.Vehicle vehicle = ((Vehicles.Vehicle)(inValues[1]));
            return ((ISecureDataService)(this)).BeginVehicleLicenceCheck(companyId, vehicle, callback, asyncState);
        }

        private object[] OnEndVehicleLicenceCheck(System.IAsyncResult result) {
            // The string reply becomes element 0 of e.Results for
            // VehicleLicenceCheckCompletedEventArgs.
            string retVal_result = ((ISecureDataService)(this)).EndVehicleLicenceCheck(result);
            return new object[] {
                    retVal_result
                    };
        }

        private void OnVehicleLicenceCheckCompleted(object state) {
            if ((this.VehicleLicenceCheckCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.VehicleLicenceCheckCompleted(this, new VehicleLicenceCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void VehicleLicenceCheckAsync(int companyId, Vehicles.Vehicle vehicle) {
            this.VehicleLicenceCheckAsync(companyId, vehicle, null);
        }

        public void VehicleLicenceCheckAsync(int companyId, Vehicles.Vehicle vehicle, object userState) {
            if ((this.onBeginVehicleLicenceCheckDelegate == null)) {
                this.onBeginVehicleLicenceCheckDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginVehicleLicenceCheck);
            }
            if ((this.onEndVehicleLicenceCheckDelegate == null)) {
                this.onEndVehicleLicenceCheckDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndVehicleLicenceCheck);
            }
            if ((this.onVehicleLicenceCheckCompletedDelegate == null)) {
                this.onVehicleLicenceCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVehicleLicenceCheckCompleted);
            }
            // Order must match the casts in OnBeginVehicleLicenceCheck.
            base.InvokeAsync(this.onBeginVehicleLicenceCheckDelegate,
                new object[] {
                        companyId,
                        vehicle},
                this.onEndVehicleLicenceCheckDelegate,
                this.onVehicleLicenceCheckCompletedDelegate,
                userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUnitDataRecived(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitDataRecived(companyId, unitId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitDataRecived(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitDataRecived(result);
        }

        private System.IAsyncResult OnBeginFetchUnitDataRecived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The unbox must name long exactly. It works because FetchUnitDataRecivedAsync takes a
            // long, so unitId is boxed as long even when a caller passes an int. Boxing an int
            // into that slot would make this cast throw InvalidCastException.
            long unitId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUnitDataRecived(companyId, unitId, callback, asyncState);
        }

        /// <summary>
        /// The reply is wrapped the same way as the other fetch operations, one string at index 0.
        /// </summary>
        private object[] OnEndFetchUnitDataRecived(System.IAsyncResult result) {
            string retVal_result = ((ISecureDataService)(this)).EndFetchUnitDataRecived(result);
            return new object[] {
                    retVal_result
                    };
        }

        private void OnFetchUnitDataRecivedCompleted(object state) {
            if ((this.FetchUnitDataRecivedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitDataRecivedCompleted(this, new FetchUnitDataRecivedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so handlers see null in e.UserState.
        /// </summary>
        public void FetchUnitDataRecivedAsync(int companyId, long unitId) {
            this.FetchUnitDataRecivedAsync(companyId, unitId, null);
        }

        public void FetchUnitDataRecivedAsync(int companyId, long unitId, object userState) {
            if ((this.onBeginFetchUnitDataRecivedDelegate == null)) {
                this.onBeginFetchUnitDataRecivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUnitDataRecived);
            }
            if ((this.onEndFetchUnitDataRecivedDelegate == null)) {
                this.onEndFetchUnitDataRecivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUnitDataRecived);
            }
            if ((this.onFetchUnitDataRecivedCompletedDelegate == null)) {
                this.onFetchUnitDataRecivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitDataRecivedCompleted);
            }
            // unitId is already a long at this point, which is what OnBeginFetchUnitDataRecived
            // unboxes.
            base.InvokeAsync(this.onBeginFetchUnitDataRecivedDelegate,
                new object[] {
                        companyId,
                        unitId},
                this.onEndFetchUnitDataRecivedDelegate,
                this.onFetchUnitDataRecivedCompletedDelegate,
                userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteUnitDataReceived(int companyId, Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUnitDataReceived(companyId, unitDataReceived, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteUnitDataReceived(System.IAsyncResult result) {
            base.Channel.EndDeleteUnitDataReceived(result);
        }

        /// <summary>
        /// Same index contract as DeleteUnitDataReceivedAsync: companyId at 0, the record at 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteUnitDataReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Vehicles.UnitDataReceived unitDataReceived = ((Vehicles.UnitDataReceived)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteUnitDataReceived(companyId, unitDataReceived, callback, asyncState);
        }

        private object[] OnEndDeleteUnitDataReceived(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteUnitDataReceived(result);
            // Returns null because the operation has no result. The completed handler therefore
            // builds plain AsyncCompletedEventArgs and never reads e.Results.
            return null;
        }

        private void OnDeleteUnitDataReceivedCompleted(object state) {
            if ((this.DeleteUnitDataReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state are forwarded; there is no result to
                // pass.
                this.DeleteUnitDataReceivedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so handlers see null in e.UserState.
        /// </summary>
        public void DeleteUnitDataReceivedAsync(int companyId, Vehicles.UnitDataReceived unitDataReceived) {
            this.DeleteUnitDataReceivedAsync(companyId, unitDataReceived, null);
        }

        public void DeleteUnitDataReceivedAsync(int companyId, Vehicles.UnitDataReceived unitDataReceived, object userState) {
            if ((this.onBeginDeleteUnitDataReceivedDelegate == null)) {
                this.onBeginDeleteUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteUnitDataReceived);
            }
            if ((this.onEndDeleteUnitDataReceivedDelegate == null)) {
                this.onEndDeleteUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteUnitDataReceived);
            }
            if ((this.onDeleteUnitDataReceivedCompletedDelegate == null)) {
                this.onDeleteUnitDataReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUnitDataReceivedCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteUnitDataReceivedDelegate,
                new object[] {
                        companyId,
                        unitDataReceived},
                this.onEndDeleteUnitDataReceivedDelegate,
                this.onDeleteUnitDataReceivedCompletedDelegate,
                userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginClearCANUnitDataReceived(int companyId, Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearCANUnitDataReceived(companyId, unitDataReceived, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndClearCANUnitDataReceived(System.IAsyncResult result) {
            base.Channel.EndClearCANUnitDataReceived(result);
        }

        /// <summary>
        /// Index order must match the array built in ClearCANUnitDataReceivedAsync.
        /// </summary>
        private System.IAsyncResult OnBeginClearCANUnitDataReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Vehicles.UnitDataReceived unitDataReceived = ((Vehicles.UnitDataReceived)(inValues[1]));
            return ((ISecureDataService)(this)).BeginClearCANUnitDataReceived(companyId, unitDataReceived, callback, asyncState);
        }

        private object[] OnEndClearCANUnitDataReceived(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndClearCANUnitDataReceived(result);
            // No result to return; the completed handler does not read e.Results.
            return null;
        }

        private void OnClearCANUnitDataReceivedCompleted(object state) {
            if ((this.ClearCANUnitDataReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Carries only error, cancellation and user state, as for the other void
                // operations.
                this.ClearCANUnitDataReceivedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ClearCANUnitDataReceivedAsync(int companyId, Vehicles.UnitDataReceived unitDataReceived) {
            this.ClearCANUnitDataReceivedAsync(companyId, unitDataReceived, null);
        }

        public void ClearCANUnitDataReceivedAsync(int companyId, Vehicles.UnitDataReceived unitDataReceived, object userState) {
            if ((this.onBeginClearCANUnitDataReceivedDelegate == null)) {
                this.onBeginClearCANUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginClearCANUnitDataReceived);
            }
            if ((this.onEndClearCANUnitDataReceivedDelegate == null)) {
                this.onEndClearCANUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndClearCANUnitDataReceived);
            }
            if ((this.onClearCANUnitDataReceivedCompletedDelegate == null)) {
                this.onClearCANUnitDataReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearCANUnitDataReceivedCompleted);
            }
            base.InvokeAsync(this.onBeginClearCANUnitDataReceivedDelegate,
                new object[] {
                        companyId,
                        unitDataReceived},
                this.onEndClearCANUnitDataReceivedDelegate,
                this.onClearCANUnitDataReceivedCompletedDelegate,
                userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginClearJ1587UnitDataReceived(int companyId, Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearJ1587UnitDataReceived(companyId, unitDataReceived, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndClearJ1587UnitDataReceived(System.IAsyncResult result) {
            base.Channel.EndClearJ1587UnitDataReceived(result);
        }

        /// <summary>
        /// Index order must match the array built in ClearJ1587UnitDataReceivedAsync.
        /// </summary>
        private System.IAsyncResult OnBeginClearJ1587UnitDataReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Vehicles.UnitDataReceived unitDataReceived = ((Vehicles.UnitDataReceived)(inValues[1]));
            return ((ISecureDataService)(this)).BeginClearJ1587UnitDataReceived(companyId, unitDataReceived, callback, asyncState);
        }

        private object[] OnEndClearJ1587UnitDataReceived(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndClearJ1587UnitDataReceived(result);
            // No result to return; the completed handler does not read e.Results.
            return null;
        }

        private void OnClearJ1587UnitDataReceivedCompleted(object state) {
            if ((this.ClearJ1587UnitDataReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ClearJ1587UnitDataReceivedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ClearJ1587UnitDataReceivedAsync(int companyId, Vehicles.UnitDataReceived unitDataReceived) {
            this.ClearJ1587UnitDataReceivedAsync(companyId, unitDataReceived, null);
        }

        public void ClearJ1587UnitDataReceivedAsync(int companyId, Vehicles.UnitDataReceived unitDataReceived, object userState) {
            if ((this.onBeginClearJ1587UnitDataReceivedDelegate == null)) {
                this.onBeginClearJ1587UnitDataReceivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginClearJ1587UnitDataReceived);
            }
            if ((this.onEndClearJ1587UnitDataReceivedDelegate == null)) {
                this.onEndClearJ1587UnitDataReceivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndClearJ1587UnitDataReceived);
            }
            if ((this.onClearJ1587UnitDataReceivedCompletedDelegate == null)) {
                this.onClearJ1587UnitDataReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearJ1587UnitDataReceivedCompleted);
            }
            base.InvokeAsync(this.onBeginClearJ1587UnitDataReceivedDelegate,
                new object[] {
                        companyId,
                        unitDataReceived},
                this.onEndClearJ1587UnitDataReceivedDelegate,
                this.onClearJ1587UnitDataReceivedCompletedDelegate,
                userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginClearTachoUnitDataReceived(int companyId, Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearTachoUnitDataReceived(companyId, unitDataReceived, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndClearTachoUnitDataReceived(System.IAsyncResult result) {
            base.Channel.EndClearTachoUnitDataReceived(result);
        }

        /// <summary>
        /// Index order must match the array built in ClearTachoUnitDataReceivedAsync.
        /// </summary>
        private System.IAsyncResult OnBeginClearTachoUnitDataReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Vehicles.UnitDataReceived unitDataReceived = ((Vehicles.UnitDataReceived)(inValues[1]));
            return ((ISecureDataService)(this)).BeginClearTachoUnitDataReceived(companyId, unitDataReceived, callback, asyncState);
        }

        private object[] OnEndClearTachoUnitDataReceived(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndClearTachoUnitDataReceived(result);
            // No result to return; the completed handler does not read e.Results.
            return null;
        }

        private void OnClearTachoUnitDataReceivedCompleted(object state) {
            if ((this.ClearTachoUnitDataReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ClearTachoUnitDataReceivedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ClearTachoUnitDataReceivedAsync(int companyId, Vehicles.UnitDataReceived unitDataReceived) {
            this.ClearTachoUnitDataReceivedAsync(companyId, unitDataReceived, null);
        }

        public void ClearTachoUnitDataReceivedAsync(int companyId, Vehicles.UnitDataReceived unitDataReceived, object userState) {
            if ((this.onBeginClearTachoUnitDataReceivedDelegate == null)) {
                this.onBeginClearTachoUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginClearTachoUnitDataReceived);
            }
            if ((this.onEndClearTachoUnitDataReceivedDelegate == null)) {
                this.onEndClearTachoUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndClearTachoUnitDataReceived);
            }
            if ((this.onClearTachoUnitDataReceivedCompletedDelegate == null)) {
                this.onClearTachoUnitDataReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearTachoUnitDataReceivedCompleted);
            }
            base.InvokeAsync(this.onBeginClearTachoUnitDataReceivedDelegate,
                new object[] {
                        companyId,
                        unitDataReceived},
                this.onEndClearTachoUnitDataReceivedDelegate,
                this.onClearTachoUnitDataReceivedCompletedDelegate,
                userState);
        }

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // BeginOpen is an explicit ICommunicationObject member of ClientBase, hence the cast.
            // inValues is null here because OpenAsync passes no arguments.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        /// <summary>
        /// Open yields no value, so the completed handler receives null results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // Opening takes no operation arguments, so null is passed as the value array and
            // OnBeginOpen never reads it.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // BeginClose is reached through ICommunicationObject for the same reason as BeginOpen.
            // inValues is always null here.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raised only if a handler is attached; an error from closing is otherwise discarded.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Closing takes no operation arguments, so null is passed as the value array.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this the first time base.Channel is read. The channel it returns
        /// forwards every operation by name through ChannelBase.BeginInvoke and EndInvoke.
        /// </summary>
        protected override ISecureDataService CreateChannel() {
            return new SecureDataServiceClientChannel(this);
        }
        
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            /// <summary>
            /// The channel is bound to the client that created it through CreateChannel, and every
            /// contract call on that client goes through it.
            /// </summary>
            public SecureDataServiceClientChannel(System.ServiceModel.ClientBase<ISecureDataService> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginValidateTrafficAreaCodeUnique(int companyId, string code, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = code;
                // The operation name must match the contract's operation name, and _args must
                // follow its parameter order. Neither is checked at compile time, so a rename or
                // reorder in the contract fails only when the call is made.
                return base.BeginInvoke("ValidateTrafficAreaCodeUnique", _args, callback, asyncState);
            }
            
            public bool EndValidateTrafficAreaCodeUnique(System.IAsyncResult result) {
                // EndInvoke fills this array with out and ref parameters. The operation has none,
                // so the array is empty rather than null.
                object[] _args = new object[0];
                // The unboxing cast requires the reply to deserialize as a bool. Any other type
                // throws InvalidCastException here, from inside the End call.
                return (bool)(base.EndInvoke("ValidateTrafficAreaCodeUnique", _args, result));
            }

            /// <summary>
            /// templateType is sent as the second argument. The slot count and order must match the
            /// service operation.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDefaultValueConfigurationCollection(int companyId, Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = templateType;
                return base.BeginInvoke("FetchJobDefaultValueConfigurationCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The configuration collection arrives as a string; the cast fails with
            /// InvalidCastException if the reply is any other type.
            /// </summary>
            public string EndFetchJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return (string)(base.EndInvoke("FetchJobDefaultValueConfigurationCollection", _args, result));
            }
            
            /// <summary>
            /// Three arguments: _args must hold exactly as many entries as the contract's
            /// parameters, in the same order.
            /// </summary>
            public System.IAsyncResult BeginSaveJobDefaultValueConfigurationCollection(int companyId, Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = templateType;
                _args[2] = jobDefaultValueConfigurationCollection;
                return base.BeginInvoke("SaveJobDefaultValueConfigurationCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// EndInvoke is still required for a void operation so that a fault from the service is
            /// rethrown to the caller.
            /// </summary>
            public void EndSaveJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveJobDefaultValueConfigurationCollection", _args, result);
            }

        }
    }
}
