namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System.ServiceModel;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// companyId is the only packed argument. It sits at index 0 and is boxed as an int by
        /// FetchCustomCutOffAvailableFieldValuesAsync, so the int unboxing below must match that
        /// type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomCutOffAvailableFieldValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCustomCutOffAvailableFieldValues(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchCustomCutOffAvailableFieldValues(System.IAsyncResult result) {
            // The string reply is wrapped in a one-element array because ClientBase passes results
            // between the End and Completed stages only as object[].
            string retVal = ((ISecureDataService)(this)).EndFetchCustomCutOffAvailableFieldValues(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCustomCutOffAvailableFieldValuesCompleted(object state) {
            // With no subscriber attached, the reply is dropped. Nothing else stores it or
            // rethrows Error.
            if ((this.FetchCustomCutOffAvailableFieldValuesCompleted != null)) {
                // ClientBase hands the state in as InvokeAsyncCompletedEventArgs. Results holds
                // the array returned by OnEndFetchCustomCutOffAvailableFieldValues, and Error
                // holds any exception thrown by the End call. A service fault therefore arrives
                // here, not at the caller of the Async method.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomCutOffAvailableFieldValuesCompleted(this, new FetchCustomCutOffAvailableFieldValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. Whatever userState is given comes back unchanged
        /// as UserState in the event args, which lets a handler tell concurrent calls apart.
        /// </summary>
        public void FetchCustomCutOffAvailableFieldValuesAsync(int companyId) {
            this.FetchCustomCutOffAvailableFieldValuesAsync(companyId, null);
        }
        
        public void FetchCustomCutOffAvailableFieldValuesAsync(int companyId, object userState) {
            // The three delegates are built on the first call and cached in fields, so later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchCustomCutOffAvailableFieldValuesDelegate == null)) {
                this.onBeginFetchCustomCutOffAvailableFieldValuesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCustomCutOffAvailableFieldValues);
            }
            if ((this.onEndFetchCustomCutOffAvailableFieldValuesDelegate == null)) {
                this.onEndFetchCustomCutOffAvailableFieldValuesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCustomCutOffAvailableFieldValues);
            }
            if ((this.onFetchCustomCutOffAvailableFieldValuesCompletedDelegate == null)) {
                this.onFetchCustomCutOffAvailableFieldValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomCutOffAvailableFieldValuesCompleted);
            }
            // InvokeAsync returns at once. The completed callback is posted through the
            // synchronization context that was current when this method was called, so a caller on
            // a UI thread gets the Completed event raised on that thread.
            base.InvokeAsync(this.onBeginFetchCustomCutOffAvailableFieldValuesDelegate, new object[] {
                        companyId}, this.onEndFetchCustomCutOffAvailableFieldValuesDelegate, this.onFetchCustomCutOffAvailableFieldValuesCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface implementation, hidden from IntelliSense by
        /// EditorBrowsable Advanced, so callers normally use FetchGeofenceInAsync and
        /// FetchGeofenceInCompleted instead. It forwards straight to base.Channel, which creates
        /// the channel on first access.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceIn(int companyId, long fenceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceIn(companyId, fenceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceIn(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceIn(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // fenceId was boxed as a long by FetchGeofenceInAsync, so it must be unboxed as a long
            // here. An unboxing cast only succeeds to the exact boxed type, so changing just one
            // side to int compiles fine but throws InvalidCastException when the call runs.
            long fenceId = ((long)(inValues[1]));
            // The cast to ISecureDataService is required because BeginFetchGeofenceIn is an
            // explicit implementation and cannot be reached through this directly.
            return ((ISecureDataService)(this)).BeginFetchGeofenceIn(companyId, fenceId, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofenceIn(System.IAsyncResult result) {
            // An exception from EndFetchGeofenceIn propagates out of this method. ClientBase
            // catches it and reports it as Error in the completed event.
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceIn(result);
            // The single returned string sits at index 0 of the array, which becomes e.Results in
            // OnFetchGeofenceInCompleted.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceInCompleted(object state) {
            if ((this.FetchGeofenceInCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceInCompleted(this, new FetchGeofenceInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards a null userState, so the Completed handler sees UserState as
        /// null.
        /// </summary>
        public void FetchGeofenceInAsync(int companyId, long fenceId) {
            this.FetchGeofenceInAsync(companyId, fenceId, null);
        }
        
        public void FetchGeofenceInAsync(int companyId, long fenceId, object userState) {
            if ((this.onBeginFetchGeofenceInDelegate == null)) {
                this.onBeginFetchGeofenceInDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceIn);
            }
            if ((this.onEndFetchGeofenceInDelegate == null)) {
                this.onEndFetchGeofenceInDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceIn);
            }
            if ((this.onFetchGeofenceInCompletedDelegate == null)) {
                this.onFetchGeofenceInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceInCompleted);
            }
            // This array order is the contract with OnBeginFetchGeofenceIn, which reads companyId
            // from index 0 and fenceId from index 1. Reordering or inserting an element here
            // without changing that reader shifts the arguments or makes the casts fail.
            base.InvokeAsync(this.onBeginFetchGeofenceInDelegate, new object[] {
                        companyId,
                        fenceId}, this.onEndFetchGeofenceInDelegate, this.onFetchGeofenceInCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceOut(int companyId, long fenceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceOut(companyId, fenceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceOut(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceOut(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The unboxing rule holds here too: fenceId arrives boxed as a long from
            // FetchGeofenceOutAsync and must be read back as a long.
            long fenceId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceOut(companyId, fenceId, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofenceOut(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceOut(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceOutCompleted(object state) {
            if ((this.FetchGeofenceOutCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceOutCompleted(this, new FetchGeofenceOutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchGeofenceOutAsync(int companyId, long fenceId) {
            this.FetchGeofenceOutAsync(companyId, fenceId, null);
        }
        
        public void FetchGeofenceOutAsync(int companyId, long fenceId, object userState) {
            if ((this.onBeginFetchGeofenceOutDelegate == null)) {
                this.onBeginFetchGeofenceOutDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceOut);
            }
            if ((this.onEndFetchGeofenceOutDelegate == null)) {
                this.onEndFetchGeofenceOutDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceOut);
            }
            if ((this.onFetchGeofenceOutCompletedDelegate == null)) {
                this.onFetchGeofenceOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceOutCompleted);
            }
            base.InvokeAsync(this.onBeginFetchGeofenceOutDelegate, new object[] {
                        companyId,
                        fenceId}, this.onEndFetchGeofenceOutDelegate, this.onFetchGeofenceOutCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteGeofenceIn(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceIn(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteGeofenceIn(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceIn(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGeofenceIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast from object accepts null, so a null Geofence passes through to the channel
            // unchecked on this side.
            Pelratia.AdvancedServices.Geofencing.Geofence instance = ((Pelratia.AdvancedServices.Geofencing.Geofence)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteGeofenceIn(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteGeofenceIn(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteGeofenceIn(result);
            // Returning null works only because DeleteGeofenceInCompleted builds a plain
            // AsyncCompletedEventArgs and never reads e.Results. If the delete gained a return
            // value, this would need a one-element array like the fetch operations.
            return null;
        }
        
        private void OnDeleteGeofenceInCompleted(object state) {
            if ((this.DeleteGeofenceInCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No result is passed on. Subscribers learn only whether the delete succeeded,
                // failed with Error set, or was cancelled.
                this.DeleteGeofenceInCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteGeofenceInAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance) {
            this.DeleteGeofenceInAsync(companyId, instance, null);
        }
        
        public void DeleteGeofenceInAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance, object userState) {
            if ((this.onBeginDeleteGeofenceInDelegate == null)) {
                this.onBeginDeleteGeofenceInDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceIn);
            }
            if ((this.onEndDeleteGeofenceInDelegate == null)) {
                this.onEndDeleteGeofenceInDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceIn);
            }
            if ((this.onDeleteGeofenceInCompletedDelegate == null)) {
                this.onDeleteGeofenceInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceInCompleted);
            }
            // The order companyId, instance must match the indexes read in
            // OnBeginDeleteGeofenceIn.
            base.InvokeAsync(this.onBeginDeleteGeofenceInDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteGeofenceInDelegate, this.onDeleteGeofenceInCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteGeofenceOut(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceOut(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteGeofenceOut(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceOut(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGeofenceOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The Out delete mirrors the In delete: index 0 is an int, and index 1 is a Geofence,
            // which may be null.
            Pelratia.AdvancedServices.Geofencing.Geofence instance = ((Pelratia.AdvancedServices.Geofencing.Geofence)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteGeofenceOut(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteGeofenceOut(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteGeofenceOut(result);
            // Null is returned for the same reason as OnEndDeleteGeofenceIn: the completed handler
            // never reads Results.
            return null;
        }
        
        private void OnDeleteGeofenceOutCompleted(object state) {
            if ((this.DeleteGeofenceOutCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGeofenceOutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteGeofenceOutAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance) {
            this.DeleteGeofenceOutAsync(companyId, instance, null);
        }
        
        public void DeleteGeofenceOutAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance, object userState) {
            if ((this.onBeginDeleteGeofenceOutDelegate == null)) {
                this.onBeginDeleteGeofenceOutDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceOut);
            }
            if ((this.onEndDeleteGeofenceOutDelegate == null)) {
                this.onEndDeleteGeofenceOutDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceOut);
            }
            if ((this.onDeleteGeofenceOutCompletedDelegate == null)) {
                this.onDeleteGeofenceOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceOutCompleted);
            }
            // The order companyId, instance must match the indexes read in
            // OnBeginDeleteGeofenceOut.
            base.InvokeAsync(this.onBeginDeleteGeofenceOutDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteGeofenceOutDelegate, this.onDeleteGeofenceOutCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofencesByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofencesByStage(companyId, stageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofencesByStage(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofencesByStage(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofencesByStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null or empty stageId passes this cast and reaches the channel unchanged. No
            // validation happens in the client.
            string stageId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofencesByStage(companyId, stageId, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofencesByStage(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofencesByStage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofencesByStageCompleted(object state) {
            if ((this.FetchGeofencesByStageCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofencesByStageCompleted(this, new FetchGeofencesByStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchGeofencesByStageAsync(int companyId, string stageId) {
            this.FetchGeofencesByStageAsync(companyId, stageId, null);
        }
        
        public void FetchGeofencesByStageAsync(int companyId, string stageId, object userState) {
            if ((this.onBeginFetchGeofencesByStageDelegate == null)) {
                this.onBeginFetchGeofencesByStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofencesByStage);
            }
            if ((this.onEndFetchGeofencesByStageDelegate == null)) {
                this.onEndFetchGeofencesByStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofencesByStage);
            }
            if ((this.onFetchGeofencesByStageCompletedDelegate == null)) {
                this.onFetchGeofencesByStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofencesByStageCompleted);
            }
            // The two-element order must match OnBeginFetchGeofencesByStage, which expects the int
            // at index 0 and the string at index 1.
            base.InvokeAsync(this.onBeginFetchGeofencesByStageDelegate, new object[] {
                        companyId,
                        stageId}, this.onEndFetchGeofencesByStageDelegate, this.onFetchGeofencesByStageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofencesByVehicleReg(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofencesByVehicleReg(companyId, vehicleReg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofencesByVehicleReg(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofencesByVehicleReg(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofencesByVehicleReg(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // vehicleReg is forwarded verbatim, with no trimming or case change. Any normalisation
            // has to happen before the call.
            string vehicleReg = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofencesByVehicleReg(companyId, vehicleReg, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofencesByVehicleReg(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofencesByVehicleReg(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofencesByVehicleRegCompleted(object state) {
            if ((this.FetchGeofencesByVehicleRegCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofencesByVehicleRegCompleted(this, new FetchGeofencesByVehicleRegCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchGeofencesByVehicleRegAsync(int companyId, string vehicleReg) {
            this.FetchGeofencesByVehicleRegAsync(companyId, vehicleReg, null);
        }
        
        public void FetchGeofencesByVehicleRegAsync(int companyId, string vehicleReg, object userState) {
            if ((this.onBeginFetchGeofencesByVehicleRegDelegate == null)) {
                this.onBeginFetchGeofencesByVehicleRegDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofencesByVehicleReg);
            }
            if ((this.onEndFetchGeofencesByVehicleRegDelegate == null)) {
                this.onEndFetchGeofencesByVehicleRegDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofencesByVehicleReg);
            }
            if ((this.onFetchGeofencesByVehicleRegCompletedDelegate == null)) {
                this.onFetchGeofencesByVehicleRegCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofencesByVehicleRegCompleted);
            }
            // The order companyId, vehicleReg must match the indexes read in
            // OnBeginFetchGeofencesByVehicleReg.
            base.InvokeAsync(this.onBeginFetchGeofencesByVehicleRegDelegate, new object[] {
                        companyId,
                        vehicleReg}, this.onEndFetchGeofencesByVehicleRegDelegate, this.onFetchGeofencesByVehicleRegCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofencesByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofencesByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofencesByLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofencesByLoad(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofencesByLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string loadId = ((string)(inValues[1]));
            // loadDate was boxed as a DateTime, so it must be unboxed as exactly DateTime.
            // Unboxing keeps the whole value, including its Kind.
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchGeofencesByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofencesByLoad(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofencesByLoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofencesByLoadCompleted(object state) {
            if ((this.FetchGeofencesByLoadCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofencesByLoadCompleted(this, new FetchGeofencesByLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchGeofencesByLoadAsync(int companyId, string loadId, System.DateTime loadDate) {
            this.FetchGeofencesByLoadAsync(companyId, loadId, loadDate, null);
        }
        
        public void FetchGeofencesByLoadAsync(int companyId, string loadId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchGeofencesByLoadDelegate == null)) {
                this.onBeginFetchGeofencesByLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofencesByLoad);
            }
            if ((this.onEndFetchGeofencesByLoadDelegate == null)) {
                this.onEndFetchGeofencesByLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofencesByLoad);
            }
            if ((this.onFetchGeofencesByLoadCompletedDelegate == null)) {
                this.onFetchGeofencesByLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofencesByLoadCompleted);
            }
            // This three-element order is the contract with OnBeginFetchGeofencesByLoad: companyId
            // at 0, loadId at 1, loadDate at 2. Swapping the string and the DateTime here would
            // throw InvalidCastException in the reader.
            base.InvokeAsync(this.onBeginFetchGeofencesByLoadDelegate, new object[] {
                        companyId,
                        loadId,
                        loadDate}, this.onEndFetchGeofencesByLoadDelegate, this.onFetchGeofencesByLoadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSearchForManifestGroupByPartialLoadId(int companyId, string partialLoadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForManifestGroupByPartialLoadId(companyId, partialLoadId, loadDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSearchForManifestGroupByPartialLoadId(System.IAsyncResult result) {
            return base.Channel.EndSearchForManifestGroupByPartialLoadId(result);
        }
        
        private System.IAsyncResult OnBeginSearchForManifestGroupByPartialLoadId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // partialLoadId is forwarded as given. An empty string is sent as-is rather than being
            // rejected here.
            string partialLoadId = ((string)(inValues[1]));
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((ISecureDataService)(this)).BeginSearchForManifestGroupByPartialLoadId(companyId, partialLoadId, loadDate, callback, asyncState);
        }
        
        private object[] OnEndSearchForManifestGroupByPartialLoadId(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSearchForManifestGroupByPartialLoadId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchForManifestGroupByPartialLoadIdCompleted(object state) {
            if ((this.SearchForManifestGroupByPartialLoadIdCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchForManifestGroupByPartialLoadIdCompleted(this, new SearchForManifestGroupByPartialLoadIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchForManifestGroupByPartialLoadIdAsync(int companyId, string partialLoadId, System.DateTime loadDate) {
            this.SearchForManifestGroupByPartialLoadIdAsync(companyId, partialLoadId, loadDate, null);
        }
        
        public void SearchForManifestGroupByPartialLoadIdAsync(int companyId, string partialLoadId, System.DateTime loadDate, object userState) {
            if ((this.onBeginSearchForManifestGroupByPartialLoadIdDelegate == null)) {
                this.onBeginSearchForManifestGroupByPartialLoadIdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSearchForManifestGroupByPartialLoadId);
            }
            if ((this.onEndSearchForManifestGroupByPartialLoadIdDelegate == null)) {
                this.onEndSearchForManifestGroupByPartialLoadIdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSearchForManifestGroupByPartialLoadId);
            }
            if ((this.onSearchForManifestGroupByPartialLoadIdCompletedDelegate == null)) {
                this.onSearchForManifestGroupByPartialLoadIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchForManifestGroupByPartialLoadIdCompleted);
            }
            // The same three-slot order as the load fetch applies: int at 0, string at 1, DateTime
            // at 2, matching OnBeginSearchForManifestGroupByPartialLoadId.
            base.InvokeAsync(this.onBeginSearchForManifestGroupByPartialLoadIdDelegate, new object[] {
                        companyId,
                        partialLoadId,
                        loadDate}, this.onEndSearchForManifestGroupByPartialLoadIdDelegate, this.onSearchForManifestGroupByPartialLoadIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofencesByActionIds(int companyId, string actionIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofencesByActionIds(companyId, actionIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofencesByActionIds(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofencesByActionIds(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofencesByActionIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // actionIds travels as one string. This client does not split, join or check its
            // contents.
            string actionIds = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofencesByActionIds(companyId, actionIds, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofencesByActionIds(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofencesByActionIds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofencesByActionIdsCompleted(object state) {
            // If no handler is attached, the reply and any Error are discarded, as with the other
            // fetch operations.
            if ((this.FetchGeofencesByActionIdsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofencesByActionIdsCompleted(this, new FetchGeofencesByActionIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState to the three-argument overload.
        /// </summary>
        public void FetchGeofencesByActionIdsAsync(int companyId, string actionIds) {
            this.FetchGeofencesByActionIdsAsync(companyId, actionIds, null);
        }
    }
}
