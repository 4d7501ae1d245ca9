namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <remarks/>
        public void DriverNavigationFinishAsync(int companyId, string uniqueDeviceId, object userState) {
            // The three delegates are built on first use and cached in fields, so later calls
            // reuse them instead of allocating. The check-then-assign is unsynchronised, but any
            // delegate a racing caller builds points at the same method and behaves the same.
            if ((this.onBeginDriverNavigationFinishDelegate == null)) {
                this.onBeginDriverNavigationFinishDelegate = new BeginOperationDelegate(this.OnBeginDriverNavigationFinish);
            }
            if ((this.onEndDriverNavigationFinishDelegate == null)) {
                this.onEndDriverNavigationFinishDelegate = new EndOperationDelegate(this.OnEndDriverNavigationFinish);
            }
            if ((this.onDriverNavigationFinishCompletedDelegate == null)) {
                this.onDriverNavigationFinishCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDriverNavigationFinishCompleted);
            }
            // InvokeAsync runs the begin delegate with this array and feeds the end delegate's
            // object[] into the completion step. It posts the completed callback through the
            // SynchronizationContext captured here, so a call started on a UI thread raises its
            // event on that thread.
            base.InvokeAsync(this.onBeginDriverNavigationFinishDelegate, new object[] {
                        companyId,
                        uniqueDeviceId}, this.onEndDriverNavigationFinishDelegate, this.onDriverNavigationFinishCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchArrivalsBoardPending(int haulierId, int customerId, System.AsyncCallback callback, object asyncState) {
            // This is an explicit interface member hidden from editor listings; it hands the call
            // unchanged to the channel proxy. The OnBegin and OnEnd helpers reach it by casting
            // this to ISecureDataService, because an explicit member cannot be called by name on
            // the class.
            return base.Channel.BeginFetchArrivalsBoardPending(haulierId, customerId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchArrivalsBoardPending(System.IAsyncResult result) {
            return base.Channel.EndFetchArrivalsBoardPending(result);
        }
        
        private System.IAsyncResult OnBeginFetchArrivalsBoardPending(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes must match the array built in FetchArrivalsBoardPendingAsync: haulierId at
            // 0, customerId at 1. Both are boxed ints, so the unboxing casts succeed either way
            // and a swap would pass silently.
            int haulierId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            // The cast is what selects the explicit ISecureDataService member; without it the call
            // does not compile.
            return ((ISecureDataService)(this)).BeginFetchArrivalsBoardPending(haulierId, customerId, callback, asyncState);
        }
        
        private object[] OnEndFetchArrivalsBoardPending(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchArrivalsBoardPending(result);
            // The single string result goes at index 0. The completed event args are built from
            // this array, so its length and order must stay as they are.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchArrivalsBoardPendingCompleted(object state) {
            // With no subscriber the outcome is dropped, including any error in e.Error. A handler
            // must be attached by the time the call completes, or failures go unseen.
            if ((this.FetchArrivalsBoardPendingCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs produced by ClientBase. Its Results
                // is the array returned from OnEndFetchArrivalsBoardPending, or carries no usable
                // value when e.Error is set.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchArrivalsBoardPendingCompleted(this, new FetchArrivalsBoardPendingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchArrivalsBoardPendingAsync(int haulierId, int customerId) {
            // This overload passes null as userState, so the completed event reports a null
            // UserState and cannot tell overlapping calls apart by it.
            this.FetchArrivalsBoardPendingAsync(haulierId, customerId, null);
        }
        
        /// <remarks/>
        public void FetchArrivalsBoardPendingAsync(int haulierId, int customerId, object userState) {
            if ((this.onBeginFetchArrivalsBoardPendingDelegate == null)) {
                this.onBeginFetchArrivalsBoardPendingDelegate = new BeginOperationDelegate(this.OnBeginFetchArrivalsBoardPending);
            }
            if ((this.onEndFetchArrivalsBoardPendingDelegate == null)) {
                this.onEndFetchArrivalsBoardPendingDelegate = new EndOperationDelegate(this.OnEndFetchArrivalsBoardPending);
            }
            if ((this.onFetchArrivalsBoardPendingCompletedDelegate == null)) {
                this.onFetchArrivalsBoardPendingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchArrivalsBoardPendingCompleted);
            }
            // haulierId and customerId are both int, so reordering them here without also changing
            // OnBeginFetchArrivalsBoardPending would compile and run but send the two ids in each
            // other's places.
            base.InvokeAsync(this.onBeginFetchArrivalsBoardPendingDelegate, new object[] {
                        haulierId,
                        customerId}, this.onEndFetchArrivalsBoardPendingDelegate, this.onFetchArrivalsBoardPendingCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchArrivalsBoardArrived(int haulierId, int customerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchArrivalsBoardArrived(haulierId, customerId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchArrivalsBoardArrived(System.IAsyncResult result) {
            return base.Channel.EndFetchArrivalsBoardArrived(result);
        }
        
        private System.IAsyncResult OnBeginFetchArrivalsBoardArrived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int haulierId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchArrivalsBoardArrived(haulierId, customerId, callback, asyncState);
        }
        
        private object[] OnEndFetchArrivalsBoardArrived(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchArrivalsBoardArrived(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchArrivalsBoardArrivedCompleted(object state) {
            // Handlers must be attached before completion to see the arrived board or an error.
            if ((this.FetchArrivalsBoardArrivedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchArrivalsBoardArrivedCompleted(this, new FetchArrivalsBoardArrivedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchArrivalsBoardArrivedAsync(int haulierId, int customerId) {
            this.FetchArrivalsBoardArrivedAsync(haulierId, customerId, null);
        }
        
        /// <remarks/>
        public void FetchArrivalsBoardArrivedAsync(int haulierId, int customerId, object userState) {
            if ((this.onBeginFetchArrivalsBoardArrivedDelegate == null)) {
                this.onBeginFetchArrivalsBoardArrivedDelegate = new BeginOperationDelegate(this.OnBeginFetchArrivalsBoardArrived);
            }
            if ((this.onEndFetchArrivalsBoardArrivedDelegate == null)) {
                this.onEndFetchArrivalsBoardArrivedDelegate = new EndOperationDelegate(this.OnEndFetchArrivalsBoardArrived);
            }
            if ((this.onFetchArrivalsBoardArrivedCompletedDelegate == null)) {
                this.onFetchArrivalsBoardArrivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchArrivalsBoardArrivedCompleted);
            }
            // The order must match OnBeginFetchArrivalsBoardArrived, which reads haulierId at 0
            // and customerId at 1; both are ints, so a swap would not throw.
            base.InvokeAsync(this.onBeginFetchArrivalsBoardArrivedDelegate, new object[] {
                        haulierId,
                        customerId}, this.onEndFetchArrivalsBoardArrivedDelegate, this.onFetchArrivalsBoardArrivedCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchArrivalsBoardGridStates(int companyId, int userId, bool isArrival, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchArrivalsBoardGridStates(companyId, userId, isArrival, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchArrivalsBoardGridStates(System.IAsyncResult result) {
            return base.Channel.EndFetchArrivalsBoardGridStates(result);
        }
        
        private System.IAsyncResult OnBeginFetchArrivalsBoardGridStates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // isArrival is unboxed from index 2 and must be a boxed bool there; any other boxed
            // type throws InvalidCastException.
            bool isArrival = ((bool)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchArrivalsBoardGridStates(companyId, userId, isArrival, callback, asyncState);
        }
        
        private object[] OnEndFetchArrivalsBoardGridStates(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchArrivalsBoardGridStates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchArrivalsBoardGridStatesCompleted(object state) {
            // Handlers must be attached before completion to see the grid states or an error.
            if ((this.FetchArrivalsBoardGridStatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchArrivalsBoardGridStatesCompleted(this, new FetchArrivalsBoardGridStatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchArrivalsBoardGridStatesAsync(int companyId, int userId, bool isArrival) {
            this.FetchArrivalsBoardGridStatesAsync(companyId, userId, isArrival, null);
        }
        
        /// <remarks/>
        public void FetchArrivalsBoardGridStatesAsync(int companyId, int userId, bool isArrival, object userState) {
            if ((this.onBeginFetchArrivalsBoardGridStatesDelegate == null)) {
                this.onBeginFetchArrivalsBoardGridStatesDelegate = new BeginOperationDelegate(this.OnBeginFetchArrivalsBoardGridStates);
            }
            if ((this.onEndFetchArrivalsBoardGridStatesDelegate == null)) {
                this.onEndFetchArrivalsBoardGridStatesDelegate = new EndOperationDelegate(this.OnEndFetchArrivalsBoardGridStates);
            }
            if ((this.onFetchArrivalsBoardGridStatesCompletedDelegate == null)) {
                this.onFetchArrivalsBoardGridStatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchArrivalsBoardGridStatesCompleted);
            }
            // Order is companyId, userId, isArrival, matching indices 0, 1 and 2 in
            // OnBeginFetchArrivalsBoardGridStates.
            base.InvokeAsync(this.onBeginFetchArrivalsBoardGridStatesDelegate, new object[] {
                        companyId,
                        userId,
                        isArrival}, this.onEndFetchArrivalsBoardGridStatesDelegate, this.onFetchArrivalsBoardGridStatesCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyAudits(int companyId, int targetcompanyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyAudits(companyId, targetcompanyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyAudits(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyAudits(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanyAudits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int targetcompanyId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompanyAudits(companyId, targetcompanyId, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanyAudits(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyAudits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyAuditsCompleted(object state) {
            // As elsewhere, no subscriber means the audits result and any error are discarded.
            if ((this.FetchCompanyAuditsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyAuditsCompleted(this, new FetchCompanyAuditsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCompanyAuditsAsync(int companyId, int targetcompanyId) {
            this.FetchCompanyAuditsAsync(companyId, targetcompanyId, null);
        }
        
        /// <remarks/>
        public void FetchCompanyAuditsAsync(int companyId, int targetcompanyId, object userState) {
            if ((this.onBeginFetchCompanyAuditsDelegate == null)) {
                this.onBeginFetchCompanyAuditsDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyAudits);
            }
            if ((this.onEndFetchCompanyAuditsDelegate == null)) {
                this.onEndFetchCompanyAuditsDelegate = new EndOperationDelegate(this.OnEndFetchCompanyAudits);
            }
            if ((this.onFetchCompanyAuditsCompletedDelegate == null)) {
                this.onFetchCompanyAuditsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyAuditsCompleted);
            }
            // companyId and targetcompanyId are both int, so swapping them here or in
            // OnBeginFetchCompanyAudits would compile and run but query with the two companies'
            // roles reversed.
            base.InvokeAsync(this.onBeginFetchCompanyAuditsDelegate, new object[] {
                        companyId,
                        targetcompanyId}, this.onEndFetchCompanyAuditsDelegate, this.onFetchCompanyAuditsCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyAuditsByUser(int companyId, int targetcompanyId, int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyAuditsByUser(companyId, targetcompanyId, userId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyAuditsByUser(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyAuditsByUser(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanyAuditsByUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int targetcompanyId = ((int)(inValues[1]));
            int userId = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchCompanyAuditsByUser(companyId, targetcompanyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanyAuditsByUser(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyAuditsByUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyAuditsByUserCompleted(object state) {
            // As elsewhere, no subscriber means the audits result and any error are discarded.
            if ((this.FetchCompanyAuditsByUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyAuditsByUserCompleted(this, new FetchCompanyAuditsByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCompanyAuditsByUserAsync(int companyId, int targetcompanyId, int userId) {
            this.FetchCompanyAuditsByUserAsync(companyId, targetcompanyId, userId, null);
        }
        
        /// <remarks/>
        public void FetchCompanyAuditsByUserAsync(int companyId, int targetcompanyId, int userId, object userState) {
            if ((this.onBeginFetchCompanyAuditsByUserDelegate == null)) {
                this.onBeginFetchCompanyAuditsByUserDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyAuditsByUser);
            }
            if ((this.onEndFetchCompanyAuditsByUserDelegate == null)) {
                this.onEndFetchCompanyAuditsByUserDelegate = new EndOperationDelegate(this.OnEndFetchCompanyAuditsByUser);
            }
            if ((this.onFetchCompanyAuditsByUserCompletedDelegate == null)) {
                this.onFetchCompanyAuditsByUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyAuditsByUserCompleted);
            }
            // Three ints in the order companyId, targetcompanyId, userId, read back at 0, 1 and 2
            // by OnBeginFetchCompanyAuditsByUser. A reorder would pass unnoticed at run time.
            base.InvokeAsync(this.onBeginFetchCompanyAuditsByUserDelegate, new object[] {
                        companyId,
                        targetcompanyId,
                        userId}, this.onEndFetchCompanyAuditsByUserDelegate, this.onFetchCompanyAuditsByUserCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchEncryptionKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEncryptionKey(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchEncryptionKey(System.IAsyncResult result) {
            return base.Channel.EndFetchEncryptionKey(result);
        }
        
        private System.IAsyncResult OnBeginFetchEncryptionKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is null for this operation and must not be indexed.
            return ((ISecureDataService)(this)).BeginFetchEncryptionKey(callback, asyncState);
        }
        
        private object[] OnEndFetchEncryptionKey(System.IAsyncResult result) {
            // The key string returned by the service becomes element 0 of the results array.
            string retVal = ((ISecureDataService)(this)).EndFetchEncryptionKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchEncryptionKeyCompleted(object state) {
            if ((this.FetchEncryptionKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A missing subscriber means the fetched key and any error are both dropped.
                this.FetchEncryptionKeyCompleted(this, new FetchEncryptionKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchEncryptionKeyAsync() {
            // With no user state, the completed event cannot tell two pending key fetches apart.
            this.FetchEncryptionKeyAsync(null);
        }
        
        /// <remarks/>
        public void FetchEncryptionKeyAsync(object userState) {
            if ((this.onBeginFetchEncryptionKeyDelegate == null)) {
                this.onBeginFetchEncryptionKeyDelegate = new BeginOperationDelegate(this.OnBeginFetchEncryptionKey);
            }
            if ((this.onEndFetchEncryptionKeyDelegate == null)) {
                this.onEndFetchEncryptionKeyDelegate = new EndOperationDelegate(this.OnEndFetchEncryptionKey);
            }
            if ((this.onFetchEncryptionKeyCompletedDelegate == null)) {
                this.onFetchEncryptionKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEncryptionKeyCompleted);
            }
            // FetchEncryptionKey takes no arguments, so null is passed where the argument array
            // would go. This works only because OnBeginFetchEncryptionKey never reads inValues;
            // adding a parameter would need an array here and unpacking there.
            base.InvokeAsync(this.onBeginFetchEncryptionKeyDelegate, null, this.onEndFetchEncryptionKeyDelegate, this.onFetchEncryptionKeyCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginCancelCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelCalririaOrderLine(companyId, instance, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndCancelCalririaOrderLine(System.IAsyncResult result) {
            base.Channel.EndCancelCalririaOrderLine(result);
        }
        
        private System.IAsyncResult OnBeginCancelCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null order line passes through this reference cast unchanged and is sent as null;
            // only a non-null object of another type would throw.
            Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance = ((Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine)(inValues[1]));
            return ((ISecureDataService)(this)).BeginCancelCalririaOrderLine(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// End is still called with nothing to return because it completes the channel call and
        /// rethrows any fault. InvokeAsync then hands that fault to the completed handler as
        /// e.Error instead of losing it.
        /// </summary>
        private object[] OnEndCancelCalririaOrderLine(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndCancelCalririaOrderLine(result);
            // A void operation has no results, so null is returned.
            // OnCancelCalririaOrderLineCompleted builds a plain AsyncCompletedEventArgs and never
            // reads e.Results, so the null is never dereferenced.
            return null;
        }
        
        private void OnCancelCalririaOrderLineCompleted(object state) {
            if ((this.CancelCalririaOrderLineCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Cancel has no result, so subscribers get only the base AsyncCompletedEventArgs
                // with error, cancellation flag and user state. There is no Result to read.
                this.CancelCalririaOrderLineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CancelCalririaOrderLineAsync(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance) {
            this.CancelCalririaOrderLineAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void CancelCalririaOrderLineAsync(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, object userState) {
            if ((this.onBeginCancelCalririaOrderLineDelegate == null)) {
                this.onBeginCancelCalririaOrderLineDelegate = new BeginOperationDelegate(this.OnBeginCancelCalririaOrderLine);
            }
            if ((this.onEndCancelCalririaOrderLineDelegate == null)) {
                this.onEndCancelCalririaOrderLineDelegate = new EndOperationDelegate(this.OnEndCancelCalririaOrderLine);
            }
            if ((this.onCancelCalririaOrderLineCompletedDelegate == null)) {
                this.onCancelCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelCalririaOrderLineCompleted);
            }
            // companyId at 0 and the order line at 1 are what OnBeginCancelCalririaOrderLine reads
            // back.
            base.InvokeAsync(this.onBeginCancelCalririaOrderLineDelegate, new object[] {
                        companyId,
                        instance}, this.onEndCancelCalririaOrderLineDelegate, this.onCancelCalririaOrderLineCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDepartCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDepartCalririaOrderLine(companyId, instance, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDepartCalririaOrderLine(System.IAsyncResult result) {
            base.Channel.EndDepartCalririaOrderLine(result);
        }
        
        private System.IAsyncResult OnBeginDepartCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance = ((Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDepartCalririaOrderLine(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// As with cancel, End must run to finish the call and surface faults, and null results are
        /// never read by OnDepartCalririaOrderLineCompleted.
        /// </summary>
        private object[] OnEndDepartCalririaOrderLine(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDepartCalririaOrderLine(result);
            return null;
        }
        
        private void OnDepartCalririaOrderLineCompleted(object state) {
            // Depart has no result; only error, cancellation and user state are delivered.
            if ((this.DepartCalririaOrderLineCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DepartCalririaOrderLineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DepartCalririaOrderLineAsync(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance) {
            this.DepartCalririaOrderLineAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void DepartCalririaOrderLineAsync(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, object userState) {
            if ((this.onBeginDepartCalririaOrderLineDelegate == null)) {
                this.onBeginDepartCalririaOrderLineDelegate = new BeginOperationDelegate(this.OnBeginDepartCalririaOrderLine);
            }
            if ((this.onEndDepartCalririaOrderLineDelegate == null)) {
                this.onEndDepartCalririaOrderLineDelegate = new EndOperationDelegate(this.OnEndDepartCalririaOrderLine);
            }
            if ((this.onDepartCalririaOrderLineCompletedDelegate == null)) {
                this.onDepartCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDepartCalririaOrderLineCompleted);
            }
            // Same layout as cancel, read back by OnBeginDepartCalririaOrderLine.
            base.InvokeAsync(this.onBeginDepartCalririaOrderLineDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDepartCalririaOrderLineDelegate, this.onDepartCalririaOrderLineCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginValidateCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateCalririaOrderLine(companyId, orderLine, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndValidateCalririaOrderLine(System.IAsyncResult result) {
            return base.Channel.EndValidateCalririaOrderLine(result);
        }
        
        private System.IAsyncResult OnBeginValidateCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine = ((Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine)(inValues[1]));
            return ((ISecureDataService)(this)).BeginValidateCalririaOrderLine(companyId, orderLine, callback, asyncState);
        }
        
        private object[] OnEndValidateCalririaOrderLine(System.IAsyncResult result) {
            // The validation string is wrapped as the single element of the results array.
            string retVal = ((ISecureDataService)(this)).EndValidateCalririaOrderLine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateCalririaOrderLineCompleted(object state) {
            if ((this.ValidateCalririaOrderLineCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Validate returns a string, so unlike cancel and depart it raises a
                // result-carrying event args type built from e.Results.
                this.ValidateCalririaOrderLineCompleted(this, new ValidateCalririaOrderLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ValidateCalririaOrderLineAsync(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine) {
            this.ValidateCalririaOrderLineAsync(companyId, orderLine, null);
        }
        
        /// <remarks/>
        public void ValidateCalririaOrderLineAsync(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, object userState) {
            if ((this.onBeginValidateCalririaOrderLineDelegate == null)) {
                this.onBeginValidateCalririaOrderLineDelegate = new BeginOperationDelegate(this.OnBeginValidateCalririaOrderLine);
            }
            if ((this.onEndValidateCalririaOrderLineDelegate == null)) {
                this.onEndValidateCalririaOrderLineDelegate = new EndOperationDelegate(this.OnEndValidateCalririaOrderLine);
            }
            if ((this.onValidateCalririaOrderLineCompletedDelegate == null)) {
                this.onValidateCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCalririaOrderLineCompleted);
            }
            // The order line sits at index 1, where OnBeginValidateCalririaOrderLine expects it.
            base.InvokeAsync(this.onBeginValidateCalririaOrderLineDelegate, new object[] {
                        companyId,
                        orderLine}, this.onEndValidateCalririaOrderLineDelegate, this.onValidateCalririaOrderLineCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginChangeEmployeePassword(int companyId, string employeeName, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeEmployeePassword(companyId, employeeName, oldPassword, newPassword, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndChangeEmployeePassword(System.IAsyncResult result) {
            base.Channel.EndChangeEmployeePassword(result);
        }
        
        private System.IAsyncResult OnBeginChangeEmployeePassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes 1 to 3 are all strings, so a mismatch with the array that built inValues
            // would neither fail to compile nor throw. The old and new passwords would simply
            // reach the service in each other's places.
            int companyId = ((int)(inValues[0]));
            string employeeName = ((string)(inValues[1]));
            string oldPassword = ((string)(inValues[2]));
            string newPassword = ((string)(inValues[3]));
            return ((ISecureDataService)(this)).BeginChangeEmployeePassword(companyId, employeeName, oldPassword, newPassword, callback, asyncState);
        }
    }
}
