namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers then see null in UserState
        /// and cannot tell overlapping calls of this operation apart.
        /// </summary>
        public void FetchVehicleCollectionWithoutArchivedFleetAsync(int companyId, long userId) {
            this.FetchVehicleCollectionWithoutArchivedFleetAsync(companyId, userId, null);
        }

        /// <summary>
        /// Event-based wrapper over the Begin/End pair. On the first call the three delegates are
        /// created and stored in fields. Later calls on the same client instance reuse them instead
        /// of allocating new ones.
        /// </summary>
        public void FetchVehicleCollectionWithoutArchivedFleetAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchVehicleCollectionWithoutArchivedFleetDelegate == null)) {
                this.onBeginFetchVehicleCollectionWithoutArchivedFleetDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleCollectionWithoutArchivedFleet);
            }
            if ((this.onEndFetchVehicleCollectionWithoutArchivedFleetDelegate == null)) {
                this.onEndFetchVehicleCollectionWithoutArchivedFleetDelegate = new EndOperationDelegate(this.OnEndFetchVehicleCollectionWithoutArchivedFleet);
            }
            if ((this.onFetchVehicleCollectionWithoutArchivedFleetCompletedDelegate == null)) {
                this.onFetchVehicleCollectionWithoutArchivedFleetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCollectionWithoutArchivedFleetCompleted);
            }
            // InvokeAsync runs the begin delegate with this argument array and calls the end
            // delegate when the call finishes. It then posts the completed callback to the
            // synchronization context captured at this point, so handlers run on the caller's UI
            // context when one exists. The array order (companyId, then userId) is the order the
            // begin handler reads by index.
            base.InvokeAsync(this.onBeginFetchVehicleCollectionWithoutArchivedFleetDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleCollectionWithoutArchivedFleetDelegate, this.onFetchVehicleCollectionWithoutArchivedFleetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards straight to the channel. The Advanced attribute
        /// hides it from default IntelliSense listings, so the Async method and Completed event are
        /// what callers see first.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleWithPDAWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleWithPDAWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleWithPDAWithoutRestrictedAccess(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleWithPDAWithoutRestrictedAccess(result);
        }
        
        /// <summary>
        /// Unpacks the argument array built by FetchVehicleWithPDAWithoutRestrictedAccessAsync. The
        /// Begin method is an explicit interface member, so it is only reachable through the cast
        /// to ISecureDataService, not through this directly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleWithPDAWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. The int parameter of the Async method makes
            // index 0 a boxed int, so this cast succeeds. A hand-built array holding a boxed long
            // here would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchVehicleWithPDAWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string result at element 0 of the array that InvokeAsync passes to the
        /// completed callback as Results. If End throws, the exception is reported through Error
        /// and Results is null, so handlers should check Error before reading the result.
        /// </summary>
        private object[] OnEndFetchVehicleWithPDAWithoutRestrictedAccess(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleWithPDAWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the posted context after End has finished. When no handler is attached, the
        /// result and any error are dropped without notice.
        /// </summary>
        private void OnFetchVehicleWithPDAWithoutRestrictedAccessCompleted(object state) {
            if ((this.FetchVehicleWithPDAWithoutRestrictedAccessCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by ClientBase. Its Results,
                // Error, Cancelled and UserState are passed on to the operation's own typed event
                // args.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleWithPDAWithoutRestrictedAccessCompleted(this, new FetchVehicleWithPDAWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleWithPDAWithoutRestrictedAccessAsync(int companyId) {
            this.FetchVehicleWithPDAWithoutRestrictedAccessAsync(companyId, null);
        }
        
        /// <summary>
        /// The argument array has one element because this operation takes only companyId.
        /// OnBeginFetchVehicleWithPDAWithoutRestrictedAccess reads nothing past index 0.
        /// </summary>
        public void FetchVehicleWithPDAWithoutRestrictedAccessAsync(int companyId, object userState) {
            if ((this.onBeginFetchVehicleWithPDAWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchVehicleWithPDAWithoutRestrictedAccessDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleWithPDAWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleWithPDAWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchVehicleWithPDAWithoutRestrictedAccessDelegate = new EndOperationDelegate(this.OnEndFetchVehicleWithPDAWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleWithPDAWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchVehicleWithPDAWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleWithPDAWithoutRestrictedAccessCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleWithPDAWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleWithPDAWithoutRestrictedAccessDelegate, this.onFetchVehicleWithPDAWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleWithPDA(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleWithPDA(companyId, userId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleWithPDA(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleWithPDA(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is userId, matching the array built in
        /// FetchVehicleWithPDAAsync. Reordering either side breaks the casts.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleWithPDA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The long parameter of FetchVehicleWithPDAAsync converts the argument before boxing.
            // For example, FetchVehicleWithPDAAsync(7, 42) stores 42L at index 1, so this (long)
            // unbox succeeds. An array built by hand with the int 42 would throw
            // InvalidCastException instead.
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchVehicleWithPDA(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleWithPDA(System.IAsyncResult result) {
            // Same one-element result layout as the other string operations. The completed args
            // find the value at Results[0].
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleWithPDA(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers attached after the call was started still receive it, because the event is read
        /// only when the completion is posted.
        /// </summary>
        private void OnFetchVehicleWithPDACompleted(object state) {
            if ((this.FetchVehicleWithPDACompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleWithPDACompleted(this, new FetchVehicleWithPDACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleWithPDAAsync(int companyId, long userId) {
            this.FetchVehicleWithPDAAsync(companyId, userId, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other Async methods. Each operation keeps its own
        /// three fields, so operations never share handlers.
        /// </summary>
        public void FetchVehicleWithPDAAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchVehicleWithPDADelegate == null)) {
                this.onBeginFetchVehicleWithPDADelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleWithPDA);
            }
            if ((this.onEndFetchVehicleWithPDADelegate == null)) {
                this.onEndFetchVehicleWithPDADelegate = new EndOperationDelegate(this.OnEndFetchVehicleWithPDA);
            }
            if ((this.onFetchVehicleWithPDACompletedDelegate == null)) {
                this.onFetchVehicleWithPDACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleWithPDACompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleWithPDADelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleWithPDADelegate, this.onFetchVehicleWithPDACompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchActiveVehicleCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchActiveVehicleCollection(companyId, userId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchActiveVehicleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchActiveVehicleCollection(result);
        }
        
        /// <summary>
        /// Same index layout as OnBeginFetchVehicleWithPDA: 0 is companyId (int) and 1 is userId
        /// (long).
        /// </summary>
        private System.IAsyncResult OnBeginFetchActiveVehicleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchActiveVehicleCollection(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchActiveVehicleCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchActiveVehicleCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Has the same null-event check as the other completions. Without a subscriber, a failed
        /// call goes unnoticed.
        /// </summary>
        private void OnFetchActiveVehicleCollectionCompleted(object state) {
            if ((this.FetchActiveVehicleCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchActiveVehicleCollectionCompleted(this, new FetchActiveVehicleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchActiveVehicleCollectionAsync(int companyId, long userId) {
            this.FetchActiveVehicleCollectionAsync(companyId, userId, null);
        }
        
        public void FetchActiveVehicleCollectionAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchActiveVehicleCollectionDelegate == null)) {
                this.onBeginFetchActiveVehicleCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchActiveVehicleCollection);
            }
            if ((this.onEndFetchActiveVehicleCollectionDelegate == null)) {
                this.onEndFetchActiveVehicleCollectionDelegate = new EndOperationDelegate(this.OnEndFetchActiveVehicleCollection);
            }
            if ((this.onFetchActiveVehicleCollectionCompletedDelegate == null)) {
                this.onFetchActiveVehicleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchActiveVehicleCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchActiveVehicleCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchActiveVehicleCollectionDelegate, this.onFetchActiveVehicleCollectionCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchEncryptedActiveVehicleCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEncryptedActiveVehicleCollection(companyId, userId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchEncryptedActiveVehicleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchEncryptedActiveVehicleCollection(result);
        }
        
        /// <summary>
        /// Argument layout is identical to FetchActiveVehicleCollection. Only the channel method
        /// differs.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEncryptedActiveVehicleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchEncryptedActiveVehicleCollection(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchEncryptedActiveVehicleCollection(System.IAsyncResult result) {
            // The End result is a string, just as in the non-encrypted variant. This client wraps
            // it without any transformation.
            string retVal = ((ISecureDataService)(this)).EndFetchEncryptedActiveVehicleCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchEncryptedActiveVehicleCollectionCompleted(object state) {
            if ((this.FetchEncryptedActiveVehicleCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchEncryptedActiveVehicleCollectionCompleted(this, new FetchEncryptedActiveVehicleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchEncryptedActiveVehicleCollectionAsync(int companyId, long userId) {
            this.FetchEncryptedActiveVehicleCollectionAsync(companyId, userId, null);
        }
        
        public void FetchEncryptedActiveVehicleCollectionAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchEncryptedActiveVehicleCollectionDelegate == null)) {
                this.onBeginFetchEncryptedActiveVehicleCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchEncryptedActiveVehicleCollection);
            }
            if ((this.onEndFetchEncryptedActiveVehicleCollectionDelegate == null)) {
                this.onEndFetchEncryptedActiveVehicleCollectionDelegate = new EndOperationDelegate(this.OnEndFetchEncryptedActiveVehicleCollection);
            }
            if ((this.onFetchEncryptedActiveVehicleCollectionCompletedDelegate == null)) {
                this.onFetchEncryptedActiveVehicleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEncryptedActiveVehicleCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchEncryptedActiveVehicleCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchEncryptedActiveVehicleCollectionDelegate, this.onFetchEncryptedActiveVehicleCollectionCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginValidateVehicleIMEI(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateVehicleIMEI(companyId, vehicle, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndValidateVehicleIMEI(System.IAsyncResult result) {
            return base.Channel.EndValidateVehicleIMEI(result);
        }
        
        /// <summary>
        /// Index 1 holds the Vehicle object itself rather than an id. Whatever state it has when
        /// the begin delegate runs is what goes to the channel.
        /// </summary>
        private System.IAsyncResult OnBeginValidateVehicleIMEI(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Reference cast, so a null vehicle passes through as null and is sent to the channel
            // unchanged. The Vehicle-typed parameter of ValidateVehicleIMEIAsync keeps any other
            // type out of index 1.
            global::Pelratia.AdvancedServices.Vehicles.Vehicle vehicle = ((global::Pelratia.AdvancedServices.Vehicles.Vehicle)(inValues[1]));
            return ((ISecureDataService)(this)).BeginValidateVehicleIMEI(companyId, vehicle, callback, asyncState);
        }
        
        private object[] OnEndValidateVehicleIMEI(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndValidateVehicleIMEI(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateVehicleIMEICompleted(object state) {
            if ((this.ValidateVehicleIMEICompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateVehicleIMEICompleted(this, new ValidateVehicleIMEICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateVehicleIMEIAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle vehicle) {
            this.ValidateVehicleIMEIAsync(companyId, vehicle, null);
        }
        
        public void ValidateVehicleIMEIAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, object userState) {
            if ((this.onBeginValidateVehicleIMEIDelegate == null)) {
                this.onBeginValidateVehicleIMEIDelegate = new BeginOperationDelegate(this.OnBeginValidateVehicleIMEI);
            }
            if ((this.onEndValidateVehicleIMEIDelegate == null)) {
                this.onEndValidateVehicleIMEIDelegate = new EndOperationDelegate(this.OnEndValidateVehicleIMEI);
            }
            if ((this.onValidateVehicleIMEICompletedDelegate == null)) {
                this.onValidateVehicleIMEICompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateVehicleIMEICompleted);
            }
            base.InvokeAsync(this.onBeginValidateVehicleIMEIDelegate, new object[] {
                        companyId,
                        vehicle}, this.onEndValidateVehicleIMEIDelegate, this.onValidateVehicleIMEICompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginIMEIExists(int companyId, string imei, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIMEIExists(companyId, imei, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndIMEIExists(System.IAsyncResult result) {
            return base.Channel.EndIMEIExists(result);
        }
        
        private System.IAsyncResult OnBeginIMEIExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null or empty imei passes this cast unchanged. The client does not check its
            // format, so any validation is left to the service.
            string imei = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginIMEIExists(companyId, imei, callback, asyncState);
        }
        
        private object[] OnEndIMEIExists(System.IAsyncResult result) {
            // The bool is boxed into the result array. A true or false value only exists after a
            // successful End; a failed call reports through Error with Results null.
            bool retVal = ((ISecureDataService)(this)).EndIMEIExists(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same completion pattern as the string operations, but the typed args carry a boxed bool
        /// at Results[0].
        /// </summary>
        private void OnIMEIExistsCompleted(object state) {
            if ((this.IMEIExistsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IMEIExistsCompleted(this, new IMEIExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IMEIExistsAsync(int companyId, string imei) {
            this.IMEIExistsAsync(companyId, imei, null);
        }
        
        public void IMEIExistsAsync(int companyId, string imei, object userState) {
            if ((this.onBeginIMEIExistsDelegate == null)) {
                this.onBeginIMEIExistsDelegate = new BeginOperationDelegate(this.OnBeginIMEIExists);
            }
            if ((this.onEndIMEIExistsDelegate == null)) {
                this.onEndIMEIExistsDelegate = new EndOperationDelegate(this.OnEndIMEIExists);
            }
            if ((this.onIMEIExistsCompletedDelegate == null)) {
                this.onIMEIExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIMEIExistsCompleted);
            }
            base.InvokeAsync(this.onBeginIMEIExistsDelegate, new object[] {
                        companyId,
                        imei}, this.onEndIMEIExistsDelegate, this.onIMEIExistsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards directly to the channel. The Begin call returns as soon as the request is
        /// started, and the result is only available through EndFetchUnitAuditCollection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUnitAuditCollection(int companyId, long unitBuildDetailsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitAuditCollection(companyId, unitBuildDetailsId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitAuditCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitAuditCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitAuditCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // unitBuildDetailsId is boxed as a long by FetchUnitAuditCollectionAsync, so the
            // exact-type unbox holds, as with userId elsewhere.
            long unitBuildDetailsId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUnitAuditCollection(companyId, unitBuildDetailsId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitAuditCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUnitAuditCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitAuditCollectionCompleted(object state) {
            if ((this.FetchUnitAuditCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitAuditCollectionCompleted(this, new FetchUnitAuditCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUnitAuditCollectionAsync(int companyId, long unitBuildDetailsId) {
            this.FetchUnitAuditCollectionAsync(companyId, unitBuildDetailsId, null);
        }
        
        public void FetchUnitAuditCollectionAsync(int companyId, long unitBuildDetailsId, object userState) {
            if ((this.onBeginFetchUnitAuditCollectionDelegate == null)) {
                this.onBeginFetchUnitAuditCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitAuditCollection);
            }
            if ((this.onEndFetchUnitAuditCollectionDelegate == null)) {
                this.onEndFetchUnitAuditCollectionDelegate = new EndOperationDelegate(this.OnEndFetchUnitAuditCollection);
            }
            if ((this.onFetchUnitAuditCollectionCompletedDelegate == null)) {
                this.onFetchUnitAuditCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitAuditCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitAuditCollectionDelegate, new object[] {
                        companyId,
                        unitBuildDetailsId}, this.onEndFetchUnitAuditCollectionDelegate, this.onFetchUnitAuditCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that forwards directly to the channel. The Async wrapper is the path
        /// that reports through an event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginValidateRegistration(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateRegistration(companyId, registration, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndValidateRegistration(System.IAsyncResult result) {
            return base.Channel.EndValidateRegistration(result);
        }
        
        private System.IAsyncResult OnBeginValidateRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null registration passes through unchanged to BeginValidateRegistration.
            string registration = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginValidateRegistration(companyId, registration, callback, asyncState);
        }
        
        private object[] OnEndValidateRegistration(System.IAsyncResult result) {
            // Boxed bool result, laid out the same way as in IMEIExists.
            bool retVal = ((ISecureDataService)(this)).EndValidateRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateRegistrationCompleted(object state) {
            if ((this.ValidateRegistrationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateRegistrationCompleted(this, new ValidateRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateRegistrationAsync(int companyId, string registration) {
            this.ValidateRegistrationAsync(companyId, registration, null);
        }
        
        public void ValidateRegistrationAsync(int companyId, string registration, object userState) {
            if ((this.onBeginValidateRegistrationDelegate == null)) {
                this.onBeginValidateRegistrationDelegate = new BeginOperationDelegate(this.OnBeginValidateRegistration);
            }
            if ((this.onEndValidateRegistrationDelegate == null)) {
                this.onEndValidateRegistrationDelegate = new EndOperationDelegate(this.OnEndValidateRegistration);
            }
            if ((this.onValidateRegistrationCompletedDelegate == null)) {
                this.onValidateRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginValidateRegistrationDelegate, new object[] {
                        companyId,
                        registration}, this.onEndValidateRegistrationDelegate, this.onValidateRegistrationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin/End pair forwarded unchanged to the channel. The Advanced attribute only affects
        /// editor listings, not callers who use the interface.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginIsVehicleTracked(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsVehicleTracked(companyId, registration, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndIsVehicleTracked(System.IAsyncResult result) {
            return base.Channel.EndIsVehicleTracked(result);
        }
        
        private System.IAsyncResult OnBeginIsVehicleTracked(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Uses the same companyId/registration layout as ValidateRegistration. Both operations
            // take a registration string, but they call different channel methods.
            string registration = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginIsVehicleTracked(companyId, registration, callback, asyncState);
        }
        
        private object[] OnEndIsVehicleTracked(System.IAsyncResult result) {
            // Boxed bool at element 0, read by IsVehicleTrackedCompletedEventArgs through Results.
            bool retVal = ((ISecureDataService)(this)).EndIsVehicleTracked(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsVehicleTrackedCompleted(object state) {
            if ((this.IsVehicleTrackedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsVehicleTrackedCompleted(this, new IsVehicleTrackedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsVehicleTrackedAsync(int companyId, string registration) {
            this.IsVehicleTrackedAsync(companyId, registration, null);
        }
        
        /// <summary>
        /// Concurrent calls each get their own InvokeAsync operation. The cached delegates hold no
        /// per-call state, so reuse across calls does not mix results.
        /// </summary>
        public void IsVehicleTrackedAsync(int companyId, string registration, object userState) {
            if ((this.onBeginIsVehicleTrackedDelegate == null)) {
                this.onBeginIsVehicleTrackedDelegate = new BeginOperationDelegate(this.OnBeginIsVehicleTracked);
            }
            if ((this.onEndIsVehicleTrackedDelegate == null)) {
                this.onEndIsVehicleTrackedDelegate = new EndOperationDelegate(this.OnEndIsVehicleTracked);
            }
            if ((this.onIsVehicleTrackedCompletedDelegate == null)) {
                this.onIsVehicleTrackedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsVehicleTrackedCompleted);
            }
            base.InvokeAsync(this.onBeginIsVehicleTrackedDelegate, new object[] {
                        companyId,
                        registration}, this.onEndIsVehicleTrackedDelegate, this.onIsVehicleTrackedCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehiclesForImei(int companyId, string imei, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehiclesForImei(companyId, imei, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehiclesForImei(System.IAsyncResult result) {
            return base.Channel.EndFetchVehiclesForImei(result);
        }
        
        /// <summary>
        /// Same companyId/imei layout as OnBeginIMEIExists, but the End call for this operation
        /// returns a string rather than a bool.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehiclesForImei(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string imei = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchVehiclesForImei(companyId, imei, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as element 0, the same layout as the other string-returning
        /// operations.
        /// </summary>
        private object[] OnEndFetchVehiclesForImei(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehiclesForImei(result);
            return new object[] {
                    retVal};
        }
    }
}
