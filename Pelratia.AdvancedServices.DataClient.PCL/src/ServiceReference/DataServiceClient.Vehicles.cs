namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        public void DeleteRetrictedAccessGroupAsync(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group, object userState) {
            // The three delegates are created on first use and reused by every later call, so
            // repeated calls do not allocate new ones. The check-then-assign is not synchronized.
            // Two threads racing here each assign an equivalent delegate, and the later one stays.
            if ((this.onBeginDeleteRetrictedAccessGroupDelegate == null)) {
                this.onBeginDeleteRetrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteRetrictedAccessGroup);
            }
            if ((this.onEndDeleteRetrictedAccessGroupDelegate == null)) {
                this.onEndDeleteRetrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteRetrictedAccessGroup);
            }
            if ((this.onDeleteRetrictedAccessGroupCompletedDelegate == null)) {
                this.onDeleteRetrictedAccessGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRetrictedAccessGroupCompleted);
            }
            // InvokeAsync runs the begin delegate with the packed arguments and the end delegate
            // when the call finishes. It then posts the completion callback through the
            // synchronization context captured at this call, so the Completed event is raised on
            // the caller's context when one exists.
            base.InvokeAsync(this.onBeginDeleteRetrictedAccessGroupDelegate, new object[] {
                        group}, this.onEndDeleteRetrictedAccessGroupDelegate, this.onDeleteRetrictedAccessGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation hidden from IntelliSense. It is reachable
        /// only through an IDataService reference, which is how
        /// OnBeginFetchVehicleCollectionWithoutRestrictedAccess calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleCollectionWithoutRestrictedAccess(int companyid, long fleetid, System.AsyncCallback callback, object asyncState) {
            // This forwards straight to the channel with no argument checks. Any validation of
            // companyid or fleetid happens beyond this client.
            return base.Channel.BeginFetchVehicleCollectionWithoutRestrictedAccess(companyid, fleetid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            // The result must be the IAsyncResult returned by the matching Begin call on this same
            // channel.
            return base.Channel.EndFetchVehicleCollectionWithoutRestrictedAccess(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type: this slot must hold a boxed int and the next a
            // boxed long. The public overload's typed parameters guarantee that. Building the
            // array any other way throws InvalidCastException here.
            int companyid = ((int)(inValues[0]));
            long fleetid = ((long)(inValues[1]));
            // The cast to IDataService is required because the Begin method is implemented
            // explicitly and is not visible on the class itself.
            return ((IDataService)(this)).BeginFetchVehicleCollectionWithoutRestrictedAccess(companyid, fleetid, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleCollectionWithoutRestrictedAccess(result);
            // The single string goes into a one-element array. That array arrives at the
            // completion callback as e.Results and is passed unchanged to the completed event
            // args.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleCollectionWithoutRestrictedAccessCompleted(object state) {
            // With no subscribers the completion is dropped entirely. That includes any e.Error,
            // so a failed call raises nothing unless a handler is attached before the call
            // completes.
            if ((this.FetchVehicleCollectionWithoutRestrictedAccessCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeAsyncCompletedEventArgs as its
                // state. The cast depends on this method being used only as the completion
                // delegate for InvokeAsync.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCollectionWithoutRestrictedAccessCompleted(this, new FetchVehicleCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null userState. Concurrent calls made through this overload cannot be told
        /// apart in the Completed handler, because every one reports the same null user state.
        /// </summary>
        public void FetchVehicleCollectionWithoutRestrictedAccessAsync(int companyid, long fleetid) {
            this.FetchVehicleCollectionWithoutRestrictedAccessAsync(companyid, fleetid, null);
        }
        
        public void FetchVehicleCollectionWithoutRestrictedAccessAsync(int companyid, long fleetid, object userState) {
            if ((this.onBeginFetchVehicleCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchVehicleCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchVehicleCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicleCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleCollectionWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchVehicleCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCollectionWithoutRestrictedAccessCompleted);
            }
            // The order of this array is the contract with
            // OnBeginFetchVehicleCollectionWithoutRestrictedAccess, which reads index 0 as
            // companyid and index 1 as fleetid. Reordering either side swaps or mis-unboxes the
            // arguments.
            base.InvokeAsync(this.onBeginFetchVehicleCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyid,
                        fleetid}, this.onEndFetchVehicleCollectionWithoutRestrictedAccessDelegate, this.onFetchVehicleCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleCollection(int companyid, long fleetid, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleCollection(companyid, fleetid, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indices 0, 1 and 2 must match the array built in FetchVehicleCollectionAsync: int
            // companyid, long fleetid, long userId. fleetid and userId share a type, so swapping
            // them would not throw; it would just send the wrong ids.
            int companyid = ((int)(inValues[0]));
            long fleetid = ((long)(inValues[1]));
            long userId = ((long)(inValues[2]));
            return ((IDataService)(this)).BeginFetchVehicleCollection(companyid, fleetid, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleCollectionCompleted(object state) {
            if ((this.FetchVehicleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCollectionCompleted(this, new FetchVehicleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null userState, so overlapping calls cannot be distinguished by
        /// e.UserState in the handler.
        /// </summary>
        public void FetchVehicleCollectionAsync(int companyid, long fleetid, long userId) {
            this.FetchVehicleCollectionAsync(companyid, fleetid, userId, null);
        }
        
        public void FetchVehicleCollectionAsync(int companyid, long fleetid, long userId, object userState) {
            if ((this.onBeginFetchVehicleCollectionDelegate == null)) {
                this.onBeginFetchVehicleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleCollection);
            }
            if ((this.onEndFetchVehicleCollectionDelegate == null)) {
                this.onEndFetchVehicleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicleCollection);
            }
            if ((this.onFetchVehicleCollectionCompletedDelegate == null)) {
                this.onFetchVehicleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCollectionCompleted);
            }
            // Same order as OnBeginFetchVehicleCollection unpacks: companyid, fleetid, userId.
            base.InvokeAsync(this.onBeginFetchVehicleCollectionDelegate, new object[] {
                        companyid,
                        fleetid,
                        userId}, this.onEndFetchVehicleCollectionDelegate, this.onFetchVehicleCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleIndexCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleIndexCollectionWithoutRestrictedAccess(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleIndexCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be a boxed int. FetchVehicleIndexCollectionWithoutRestrictedAccessAsync
            // guarantees it by taking int companyId.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleIndexCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleIndexCollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleIndexCollectionWithoutRestrictedAccessCompleted(object state) {
            if ((this.FetchVehicleIndexCollectionWithoutRestrictedAccessCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleIndexCollectionWithoutRestrictedAccessCompleted(this, new FetchVehicleIndexCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleIndexCollectionWithoutRestrictedAccessAsync(int companyId) {
            this.FetchVehicleIndexCollectionWithoutRestrictedAccessAsync(companyId, null);
        }
        
        public void FetchVehicleIndexCollectionWithoutRestrictedAccessAsync(int companyId, object userState) {
            if ((this.onBeginFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleIndexCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicleIndexCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleIndexCollectionWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchVehicleIndexCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleIndexCollectionWithoutRestrictedAccessCompleted);
            }
            // One-element array; the position must match the unpacking in
            // OnBeginFetchVehicleIndexCollectionWithoutRestrictedAccess.
            base.InvokeAsync(this.onBeginFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate, this.onFetchVehicleIndexCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleIndexCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleIndexCollection(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleIndexCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleIndexCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleIndexCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId must be a boxed int and userId a boxed long. A boxed int in the userId
            // slot would fail to unbox as long.
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchVehicleIndexCollection(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleIndexCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleIndexCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleIndexCollectionCompleted(object state) {
            if ((this.FetchVehicleIndexCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleIndexCollectionCompleted(this, new FetchVehicleIndexCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleIndexCollectionAsync(int companyId, long userId) {
            this.FetchVehicleIndexCollectionAsync(companyId, userId, null);
        }
        
        public void FetchVehicleIndexCollectionAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchVehicleIndexCollectionDelegate == null)) {
                this.onBeginFetchVehicleIndexCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleIndexCollection);
            }
            if ((this.onEndFetchVehicleIndexCollectionDelegate == null)) {
                this.onEndFetchVehicleIndexCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicleIndexCollection);
            }
            if ((this.onFetchVehicleIndexCollectionCompletedDelegate == null)) {
                this.onFetchVehicleIndexCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleIndexCollectionCompleted);
            }
            // The order is companyId then userId, matching indices 0 and 1 in
            // OnBeginFetchVehicleIndexCollection.
            base.InvokeAsync(this.onBeginFetchVehicleIndexCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleIndexCollectionDelegate, this.onFetchVehicleIndexCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveVehicle(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVehicle(vehicle, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveVehicle(System.IAsyncResult result) {
            return base.Channel.EndSaveVehicle(result);
        }
        
        private System.IAsyncResult OnBeginSaveVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast lets a null vehicle through unchanged. Nothing on the client
            // side rejects null before it reaches the channel.
            Pelratia.AdvancedServices.Vehicles.Vehicle vehicle = ((Pelratia.AdvancedServices.Vehicles.Vehicle)(inValues[0]));
            return ((IDataService)(this)).BeginSaveVehicle(vehicle, callback, asyncState);
        }
        
        private object[] OnEndSaveVehicle(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveVehicle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event args receive the whole e.Results array and e.Error together. When e.Error is
        /// set, the results from OnEndSaveVehicle were never produced.
        /// </summary>
        private void OnSaveVehicleCompleted(object state) {
            if ((this.SaveVehicleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVehicleCompleted(this, new SaveVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the userState overload with null, so overlapping saves cannot be told apart
        /// in the handler.
        /// </summary>
        public void SaveVehicleAsync(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle) {
            this.SaveVehicleAsync(vehicle, null);
        }
        
        public void SaveVehicleAsync(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, object userState) {
            if ((this.onBeginSaveVehicleDelegate == null)) {
                this.onBeginSaveVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveVehicle);
            }
            if ((this.onEndSaveVehicleDelegate == null)) {
                this.onEndSaveVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveVehicle);
            }
            if ((this.onSaveVehicleCompletedDelegate == null)) {
                this.onSaveVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehicleCompleted);
            }
            // The vehicle reference is placed in the array as is. It is serialized only when the
            // begin delegate sends it, so the vehicle should not be modified while the call is
            // pending.
            base.InvokeAsync(this.onBeginSaveVehicleDelegate, new object[] {
                        vehicle}, this.onEndSaveVehicleDelegate, this.onSaveVehicleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteVehicle(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteVehicle(vehicle, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteVehicle(System.IAsyncResult result) {
            // There is no return value. Completion is signalled only by this call returning or
            // throwing.
            base.Channel.EndDeleteVehicle(result);
        }
        
        private System.IAsyncResult OnBeginDeleteVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // As with save, a null vehicle passes the cast and goes to the channel.
            Pelratia.AdvancedServices.Vehicles.Vehicle vehicle = ((Pelratia.AdvancedServices.Vehicles.Vehicle)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteVehicle(vehicle, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns void, so there are no results to pass on. Returning null is why
        /// OnDeleteVehicleCompleted builds its event args without e.Results.
        /// </summary>
        private object[] OnEndDeleteVehicle(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteVehicle(result);
            return null;
        }
        
        private void OnDeleteVehicleCompleted(object state) {
            if ((this.DeleteVehicleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state are reported here. OnEndDeleteVehicle
                // returns null, so there is no result to wrap.
                this.DeleteVehicleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so overlapping deletes share the same e.UserState.
        /// </summary>
        public void DeleteVehicleAsync(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle) {
            this.DeleteVehicleAsync(vehicle, null);
        }
        
        public void DeleteVehicleAsync(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, object userState) {
            if ((this.onBeginDeleteVehicleDelegate == null)) {
                this.onBeginDeleteVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteVehicle);
            }
            if ((this.onEndDeleteVehicleDelegate == null)) {
                this.onEndDeleteVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteVehicle);
            }
            if ((this.onDeleteVehicleCompletedDelegate == null)) {
                this.onDeleteVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVehicleCompleted);
            }
            // The completed event for this call carries no result, only error, cancellation and
            // user state.
            base.InvokeAsync(this.onBeginDeleteVehicleDelegate, new object[] {
                        vehicle}, this.onEndDeleteVehicleDelegate, this.onDeleteVehicleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicle(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicle(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicle(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicle(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be a boxed long. Boxing an int here, for example from a literal through
            // another path, would fail to unbox.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchVehicle(id, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicle(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The same pattern as the other fetches applies: the result string arrives in e.Results
        /// and nothing is raised without a subscriber.
        /// </summary>
        private void OnFetchVehicleCompleted(object state) {
            if ((this.FetchVehicleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCompleted(this, new FetchVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState; overlapping fetches report the same e.UserState.
        /// </summary>
        public void FetchVehicleAsync(long id) {
            this.FetchVehicleAsync(id, null);
        }
        
        public void FetchVehicleAsync(long id, object userState) {
            if ((this.onBeginFetchVehicleDelegate == null)) {
                this.onBeginFetchVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicle);
            }
            if ((this.onEndFetchVehicleDelegate == null)) {
                this.onEndFetchVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicle);
            }
            if ((this.onFetchVehicleCompletedDelegate == null)) {
                this.onFetchVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCompleted);
            }
            // FetchVehicleAsync takes a long, so id is boxed as long, which is what
            // OnBeginFetchVehicle unboxes.
            base.InvokeAsync(this.onBeginFetchVehicleDelegate, new object[] {
                        id}, this.onEndFetchVehicleDelegate, this.onFetchVehicleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleByReg(string registration, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleByReg(registration, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleByReg(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleByReg(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleByReg(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null registration casts to null without error and is passed on. Only companyId, a
            // value type, would throw if its slot held null.
            string registration = ((string)(inValues[0]));
            // Index 1 must be a boxed int matching FetchVehicleByRegAsync's companyId parameter.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchVehicleByReg(registration, companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleByReg(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleByReg(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleByRegCompleted(object state) {
            if ((this.FetchVehicleByRegCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleByRegCompleted(this, new FetchVehicleByRegCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState; the Completed handler cannot distinguish overlapping lookups.
        /// </summary>
        public void FetchVehicleByRegAsync(string registration, int companyId) {
            this.FetchVehicleByRegAsync(registration, companyId, null);
        }
        
        public void FetchVehicleByRegAsync(string registration, int companyId, object userState) {
            if ((this.onBeginFetchVehicleByRegDelegate == null)) {
                this.onBeginFetchVehicleByRegDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleByReg);
            }
            if ((this.onEndFetchVehicleByRegDelegate == null)) {
                this.onEndFetchVehicleByRegDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicleByReg);
            }
            if ((this.onFetchVehicleByRegCompletedDelegate == null)) {
                this.onFetchVehicleByRegCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleByRegCompleted);
            }
            // The order is registration then companyId. Putting companyId first would make the
            // string cast at index 0 throw.
            base.InvokeAsync(this.onBeginFetchVehicleByRegDelegate, new object[] {
                        registration,
                        companyId}, this.onEndFetchVehicleByRegDelegate, this.onFetchVehicleByRegCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A single boxed int, matching the one-element array built in
            // FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No subscriber means the result and any error are discarded silently.
        /// </summary>
        private void OnFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted(object state) {
            if ((this.FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted(this, new FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState makes overlapping calls indistinguishable in the Completed handler.
        /// </summary>
        public void FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessAsync(int companyId) {
            this.FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessAsync(companyId, null);
        }
        
        public void FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessAsync(int companyId, object userState) {
            if ((this.onBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted);
            }
            // Index 0 is companyId.
            // OnBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess reads only
            // that slot.
            base.InvokeAsync(this.onBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate, this.onFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The parameter order is companyId then userId. Any array that feeds this method through
        /// an OnBegin wrapper must box an int then a long in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleCollectionWithoutArchivedFleet(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleCollectionWithoutArchivedFleet(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginFetchVehicleCollectionWithoutArchivedFleet on
        /// the same channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleCollectionWithoutArchivedFleet(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleCollectionWithoutArchivedFleet(result);
        }
    }
}
