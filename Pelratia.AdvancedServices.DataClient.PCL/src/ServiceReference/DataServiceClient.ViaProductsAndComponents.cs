/*
 * Exposes service operations for rest and break compliance, working-time breaks compliance,
 * routing charges, products, components and user groups as event-based asynchronous calls on a WCF
 * client. The operations share one chain. The public ...Async method packs its arguments into an
 * object array and hands three cached delegates to ClientBase.InvokeAsync. The begin delegate
 * unpacks that array by position and calls the explicit IDataService Begin method, which forwards
 * to the channel; the end delegate calls the matching End method and wraps any return value in an
 * array. The completion callback turns ClientBase's completed arguments into the operation's own
 * event arguments and raises its Completed event; the delegate fields it uses are per-client
 * state, built on first use and then reused.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Completion callback for the rest and break compliance call, which ClientBase runs once
        /// the call has finished or failed. The state object is the InvokeAsyncCompletedEventArgs
        /// that ClientBase builds, so the cast holds. Its Results is the array produced by the end
        /// delegate, and it is passed on with Error, Cancelled and UserState to the typed event
        /// arguments. When no handler is attached, the outcome is dropped, including any error.
        /// </summary>
        private void OnFetchDriversRestAndBreakComplianceCompleted(object state) {
            if ((this.FetchDriversRestAndBreakComplianceCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversRestAndBreakComplianceCompleted(this, new FetchDriversRestAndBreakComplianceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorter overload that passes null as userState, so a handler cannot tell this call apart
        /// from other pending calls of the same operation by its UserState.
        /// </summary>
        public void FetchDriversRestAndBreakComplianceAsync(long driverId, System.DateTime startDate, System.DateTime endDate) {
            this.FetchDriversRestAndBreakComplianceAsync(driverId, startDate, endDate, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the service; the outcome reaches the caller only
        /// through the FetchDriversRestAndBreakComplianceCompleted event.
        /// </summary>
        public void FetchDriversRestAndBreakComplianceAsync(long driverId, System.DateTime startDate, System.DateTime endDate, object userState) {
            // The three delegates are created only when their field is still null, so the first
            // call per client instance allocates them and every later call reuses the same
            // instances.
            if ((this.onBeginFetchDriversRestAndBreakComplianceDelegate == null)) {
                this.onBeginFetchDriversRestAndBreakComplianceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriversRestAndBreakCompliance);
            }
            if ((this.onEndFetchDriversRestAndBreakComplianceDelegate == null)) {
                this.onEndFetchDriversRestAndBreakComplianceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriversRestAndBreakCompliance);
            }
            if ((this.onFetchDriversRestAndBreakComplianceCompletedDelegate == null)) {
                this.onFetchDriversRestAndBreakComplianceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversRestAndBreakComplianceCompleted);
            }
            // The order of this array is the contract with the begin delegate, which reads
            // driverId, startDate and endDate back by index 0, 1 and 2. Reordering the elements
            // here without changing the reads there would make the unboxing casts fail, because a
            // boxed DateTime cannot be unboxed as long.
            base.InvokeAsync(this.onBeginFetchDriversRestAndBreakComplianceDelegate, new object[] {
                        driverId,
                        startDate,
                        endDate}, this.onEndFetchDriversRestAndBreakComplianceDelegate, this.onFetchDriversRestAndBreakComplianceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation that forwards straight to the channel proxy. The EditorBrowsable
        /// attribute hides it from IntelliSense, and because it is explicit it can only be reached
        /// through an IDataService reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriversWTDBreaksCompliance(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversWTDBreaksCompliance(driverId, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. A fault reported by
        /// the service is raised here as an exception when the reply is read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriversWTDBreaksCompliance(System.IAsyncResult result) {
            return base.Channel.EndFetchDriversWTDBreaksCompliance(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync: it turns the positional array built by
        /// FetchDriversWTDBreaksComplianceAsync back into typed arguments.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriversWTDBreaksCompliance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Each cast is an unboxing, so the element type must match exactly: index 0 must hold
            // a boxed long, and indexes 1 and 2 must hold boxed DateTime values.
            long driverId = ((long)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            // The cast to IDataService is needed because Begin is an explicit interface
            // implementation and cannot be called on this directly; the callback and asyncState
            // come from ClientBase and must be passed through unchanged.
            return ((IDataService)(this)).BeginFetchDriversWTDBreaksCompliance(driverId, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: InvokeAsync carries results as object[], so the single string is wrapped
        /// in a one-element array, and that array becomes e.Results in the completion callback.
        /// </summary>
        private object[] OnEndFetchDriversWTDBreaksCompliance(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriversWTDBreaksCompliance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDriversWTDBreaksComplianceCompleted only when a handler is subscribed;
        /// otherwise the returned string and any error are discarded.
        /// </summary>
        private void OnFetchDriversWTDBreaksComplianceCompleted(object state) {
            if ((this.FetchDriversWTDBreaksComplianceCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversWTDBreaksComplianceCompleted(this, new FetchDriversWTDBreaksComplianceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchDriversWTDBreaksComplianceAsync(long driverId, System.DateTime startDate, System.DateTime endDate) {
            this.FetchDriversWTDBreaksComplianceAsync(driverId, startDate, endDate, null);
        }
        
        /// <summary>
        /// Same lazy set-up as the other operations: the begin, end and completion delegates for
        /// this operation are built once and kept in fields for later calls.
        /// </summary>
        public void FetchDriversWTDBreaksComplianceAsync(long driverId, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginFetchDriversWTDBreaksComplianceDelegate == null)) {
                this.onBeginFetchDriversWTDBreaksComplianceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriversWTDBreaksCompliance);
            }
            if ((this.onEndFetchDriversWTDBreaksComplianceDelegate == null)) {
                this.onEndFetchDriversWTDBreaksComplianceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriversWTDBreaksCompliance);
            }
            if ((this.onFetchDriversWTDBreaksComplianceCompletedDelegate == null)) {
                this.onFetchDriversWTDBreaksComplianceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversWTDBreaksComplianceCompleted);
            }
            // Worked example: driverId 42 and two dates go in as { 42L, startDate, endDate }. The
            // begin delegate reads (long)inValues[0] as 42 and the two DateTime values at indexes
            // 1 and 2, then starts the channel call.
            base.InvokeAsync(this.onBeginFetchDriversWTDBreaksComplianceDelegate, new object[] {
                        driverId,
                        startDate,
                        endDate}, this.onEndFetchDriversWTDBreaksComplianceDelegate, this.onFetchDriversWTDBreaksComplianceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of an operation with no return value; its End counterpart below returns void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginRecordHereRoutingCharge(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecordHereRoutingCharge(companyId, unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndRecordHereRoutingCharge(System.IAsyncResult result) {
            base.Channel.EndRecordHereRoutingCharge(result);
        }
        
        /// <summary>
        /// Unpacks the two values packed by RecordHereRoutingChargeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRecordHereRoutingCharge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as int and unitId as long, and each is unboxed as the same type.
            // Swapping the positions would fail even though both are integers: (int)(object)5L
            // throws InvalidCastException.
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginRecordHereRoutingCharge(companyId, unitId, callback, asyncState);
        }
        
        /// <summary>
        /// There is no value to return, so null is handed back as the results array; the End call
        /// still runs so the call completes and faults are raised.
        /// </summary>
        private object[] OnEndRecordHereRoutingCharge(System.IAsyncResult result) {
            ((IDataService)(this)).EndRecordHereRoutingCharge(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback for the void operation.
        /// </summary>
        private void OnRecordHereRoutingChargeCompleted(object state) {
            if ((this.RecordHereRoutingChargeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs, which has no result payload; only Error,
                // Cancelled and UserState are passed on, and e.Results is not read.
                this.RecordHereRoutingChargeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RecordHereRoutingChargeAsync(int companyId, long unitId) {
            this.RecordHereRoutingChargeAsync(companyId, unitId, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; success or failure is reported only through
        /// RecordHereRoutingChargeCompleted.
        /// </summary>
        public void RecordHereRoutingChargeAsync(int companyId, long unitId, object userState) {
            // Builds each of this operation's three delegates on the first call and reuses it
            // afterwards.
            if ((this.onBeginRecordHereRoutingChargeDelegate == null)) {
                this.onBeginRecordHereRoutingChargeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginRecordHereRoutingCharge);
            }
            if ((this.onEndRecordHereRoutingChargeDelegate == null)) {
                this.onEndRecordHereRoutingChargeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndRecordHereRoutingCharge);
            }
            if ((this.onRecordHereRoutingChargeCompletedDelegate == null)) {
                this.onRecordHereRoutingChargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecordHereRoutingChargeCompleted);
            }
            // The array holds companyId at index 0 and unitId at index 1, which is the order the
            // begin delegate expects.
            base.InvokeAsync(this.onBeginRecordHereRoutingChargeDelegate, new object[] {
                        companyId,
                        unitId}, this.onEndRecordHereRoutingChargeDelegate, this.onRecordHereRoutingChargeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service arguments; only the callback and asyncState supplied by ClientBase are
        /// forwarded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchViaProductCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaProductCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchViaProductCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchViaProductCollection(result);
        }
        
        /// <summary>
        /// inValues is null for this operation because FetchViaProductCollectionAsync passes null;
        /// it is never indexed here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchViaProductCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchViaProductCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the single element of the results array.
        /// </summary>
        private object[] OnEndFetchViaProductCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchViaProductCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands e.Results on to FetchViaProductCollectionCompletedEventArgs when a handler is
        /// attached; otherwise nothing is raised.
        /// </summary>
        private void OnFetchViaProductCollectionCompleted(object state) {
            if ((this.FetchViaProductCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaProductCollectionCompleted(this, new FetchViaProductCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchViaProductCollectionAsync() {
            this.FetchViaProductCollectionAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the delegate trio for this operation, then starts the call.
        /// </summary>
        public void FetchViaProductCollectionAsync(object userState) {
            if ((this.onBeginFetchViaProductCollectionDelegate == null)) {
                this.onBeginFetchViaProductCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchViaProductCollection);
            }
            if ((this.onEndFetchViaProductCollectionDelegate == null)) {
                this.onEndFetchViaProductCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchViaProductCollection);
            }
            if ((this.onFetchViaProductCollectionCompletedDelegate == null)) {
                this.onFetchViaProductCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaProductCollectionCompleted);
            }
            // With no parameters, null is passed in place of the argument array.
            base.InvokeAsync(this.onBeginFetchViaProductCollectionDelegate, null, this.onEndFetchViaProductCollectionDelegate, this.onFetchViaProductCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the identifier object to the channel, which sends it as the single request
        /// argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchViaProduct(Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaProduct(identifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchViaProduct(System.IAsyncResult result) {
            return base.Channel.EndFetchViaProduct(result);
        }
        
        /// <summary>
        /// Begin delegate with one argument, read back from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchViaProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a ViaProductIdentifier, as FetchViaProductAsync puts it there; any
            // other type in that slot fails this cast.
            Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier = ((Pelratia.AdvancedServices.Settings.ViaProductIdentifier)(inValues[0]));
            return ((IDataService)(this)).BeginFetchViaProduct(identifier, callback, asyncState);
        }
        
        /// <summary>
        /// The single string reply becomes e.Results[0] for the completion callback.
        /// </summary>
        private object[] OnEndFetchViaProduct(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchViaProduct(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchViaProductCompleted with the typed event arguments, or does nothing if
        /// nobody is subscribed.
        /// </summary>
        private void OnFetchViaProductCompleted(object state) {
            if ((this.FetchViaProductCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaProductCompleted(this, new FetchViaProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchViaProductAsync(Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier) {
            this.FetchViaProductAsync(identifier, null);
        }
        
        /// <summary>
        /// Same cached-delegate set-up as the other operations, keyed to the FetchViaProduct
        /// handlers.
        /// </summary>
        public void FetchViaProductAsync(Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier, object userState) {
            if ((this.onBeginFetchViaProductDelegate == null)) {
                this.onBeginFetchViaProductDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchViaProduct);
            }
            if ((this.onEndFetchViaProductDelegate == null)) {
                this.onEndFetchViaProductDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchViaProduct);
            }
            if ((this.onFetchViaProductCompletedDelegate == null)) {
                this.onFetchViaProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaProductCompleted);
            }
            // A one-element array holding identifier, matching the single read in the begin
            // delegate.
            base.InvokeAsync(this.onBeginFetchViaProductDelegate, new object[] {
                        identifier}, this.onEndFetchViaProductDelegate, this.onFetchViaProductCompletedDelegate, userState);
        }
        
        /// <summary>
        /// No service arguments; forwards straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchViaComponentCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaComponentCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchViaComponentCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchViaComponentCollection(result);
        }
        
        /// <summary>
        /// Ignores inValues, which FetchViaComponentCollectionAsync sets to null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchViaComponentCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchViaComponentCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string reply into the one-element results array that InvokeAsync expects.
        /// </summary>
        private object[] OnEndFetchViaComponentCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchViaComponentCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completed arguments into FetchViaComponentCollectionCompletedEventArgs and
        /// raises the event when a handler is attached.
        /// </summary>
        private void OnFetchViaComponentCollectionCompleted(object state) {
            if ((this.FetchViaComponentCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaComponentCollectionCompleted(this, new FetchViaComponentCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchViaComponentCollectionAsync() {
            this.FetchViaComponentCollectionAsync(null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use, then starts the call without blocking.
        /// </summary>
        public void FetchViaComponentCollectionAsync(object userState) {
            if ((this.onBeginFetchViaComponentCollectionDelegate == null)) {
                this.onBeginFetchViaComponentCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchViaComponentCollection);
            }
            if ((this.onEndFetchViaComponentCollectionDelegate == null)) {
                this.onEndFetchViaComponentCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchViaComponentCollection);
            }
            if ((this.onFetchViaComponentCollectionCompletedDelegate == null)) {
                this.onFetchViaComponentCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaComponentCollectionCompleted);
            }
            // The argument array is null because the operation has no parameters.
            base.InvokeAsync(this.onBeginFetchViaComponentCollectionDelegate, null, this.onEndFetchViaComponentCollectionDelegate, this.onFetchViaComponentCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the long id to the channel as the single request argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchViaComponent(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaComponent(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchViaComponent(System.IAsyncResult result) {
            return base.Channel.EndFetchViaComponent(result);
        }
        
        /// <summary>
        /// Begin delegate for FetchViaComponent.
        /// </summary>
        private System.IAsyncResult OnBeginFetchViaComponent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The long parameter of FetchViaComponentAsync means that even an int literal such as
            // 7 is converted to 7L before boxing, so this unboxing as long matches.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchViaComponent(id, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is wrapped so that it can travel through InvokeAsync as e.Results.
        /// </summary>
        private object[] OnEndFetchViaComponent(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchViaComponent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchViaComponentCompleted only when subscribed, passing the result array, error,
        /// cancel flag and userState on.
        /// </summary>
        private void OnFetchViaComponentCompleted(object state) {
            if ((this.FetchViaComponentCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaComponentCompleted(this, new FetchViaComponentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchViaComponentAsync(long id) {
            this.FetchViaComponentAsync(id, null);
        }
        
        /// <summary>
        /// Reuses the cached delegates after the first call and starts the asynchronous fetch.
        /// </summary>
        public void FetchViaComponentAsync(long id, object userState) {
            if ((this.onBeginFetchViaComponentDelegate == null)) {
                this.onBeginFetchViaComponentDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchViaComponent);
            }
            if ((this.onEndFetchViaComponentDelegate == null)) {
                this.onEndFetchViaComponentDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchViaComponent);
            }
            if ((this.onFetchViaComponentCompletedDelegate == null)) {
                this.onFetchViaComponentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaComponentCompleted);
            }
            // id goes in at index 0, where the begin delegate reads it.
            base.InvokeAsync(this.onBeginFetchViaComponentDelegate, new object[] {
                        id}, this.onEndFetchViaComponentDelegate, this.onFetchViaComponentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the component object to the channel as the request payload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveViaComponent(Pelratia.AdvancedServices.Settings.Component component, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveViaComponent(component, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveViaComponent(System.IAsyncResult result) {
            return base.Channel.EndSaveViaComponent(result);
        }
        
        /// <summary>
        /// Begin delegate for SaveViaComponent.
        /// </summary>
        private System.IAsyncResult OnBeginSaveViaComponent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a Component, as SaveViaComponentAsync packs it; any other type
            // there fails this cast.
            Pelratia.AdvancedServices.Settings.Component component = ((Pelratia.AdvancedServices.Settings.Component)(inValues[0]));
            return ((IDataService)(this)).BeginSaveViaComponent(component, callback, asyncState);
        }
        
        /// <summary>
        /// The reply string becomes the single element of the results array.
        /// </summary>
        private object[] OnEndSaveViaComponent(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveViaComponent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveViaComponentCompletedEventArgs from the completed call and raises
        /// SaveViaComponentCompleted if a handler is present.
        /// </summary>
        private void OnSaveViaComponentCompleted(object state) {
            if ((this.SaveViaComponentCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveViaComponentCompleted(this, new SaveViaComponentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveViaComponentAsync(Pelratia.AdvancedServices.Settings.Component component) {
            this.SaveViaComponentAsync(component, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's delegates, then begins the save without blocking.
        /// </summary>
        public void SaveViaComponentAsync(Pelratia.AdvancedServices.Settings.Component component, object userState) {
            if ((this.onBeginSaveViaComponentDelegate == null)) {
                this.onBeginSaveViaComponentDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveViaComponent);
            }
            if ((this.onEndSaveViaComponentDelegate == null)) {
                this.onEndSaveViaComponentDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveViaComponent);
            }
            if ((this.onSaveViaComponentCompletedDelegate == null)) {
                this.onSaveViaComponentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveViaComponentCompleted);
            }
            // The component is passed at index 0 of the argument array.
            base.InvokeAsync(this.onBeginSaveViaComponentDelegate, new object[] {
                        component}, this.onEndSaveViaComponentDelegate, this.onSaveViaComponentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of a delete that returns nothing; the matching End is void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteViaComponent(Pelratia.AdvancedServices.Settings.Component component, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteViaComponent(component, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteViaComponent(System.IAsyncResult result) {
            base.Channel.EndDeleteViaComponent(result);
        }
        
        /// <summary>
        /// Begin delegate for DeleteViaComponent.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteViaComponent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the Component from index 0, where DeleteViaComponentAsync put it.
            Pelratia.AdvancedServices.Settings.Component component = ((Pelratia.AdvancedServices.Settings.Component)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteViaComponent(component, callback, asyncState);
        }
        
        /// <summary>
        /// No reply value exists, so null is returned as the results array after End has run.
        /// </summary>
        private object[] OnEndDeleteViaComponent(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteViaComponent(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback for the void delete.
        /// </summary>
        private void OnDeleteViaComponentCompleted(object state) {
            if ((this.DeleteViaComponentCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancel flag and userState are reported, because the delete has no
                // result.
                this.DeleteViaComponentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteViaComponentAsync(Pelratia.AdvancedServices.Settings.Component component) {
            this.DeleteViaComponentAsync(component, null);
        }
        
        /// <summary>
        /// Same lazy creation of the begin, end and completion delegates for the delete.
        /// </summary>
        public void DeleteViaComponentAsync(Pelratia.AdvancedServices.Settings.Component component, object userState) {
            if ((this.onBeginDeleteViaComponentDelegate == null)) {
                this.onBeginDeleteViaComponentDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteViaComponent);
            }
            if ((this.onEndDeleteViaComponentDelegate == null)) {
                this.onEndDeleteViaComponentDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteViaComponent);
            }
            if ((this.onDeleteViaComponentCompletedDelegate == null)) {
                this.onDeleteViaComponentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteViaComponentCompleted);
            }
            // One-element argument array holding the component.
            base.InvokeAsync(this.onBeginDeleteViaComponentDelegate, new object[] {
                        component}, this.onEndDeleteViaComponentDelegate, this.onDeleteViaComponentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the int companyId to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUserGroupForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserGroupForCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUserGroupForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchUserGroupForCompany(result);
        }
        
        /// <summary>
        /// Begin delegate for FetchUserGroupForCompany.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserGroupForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as int by FetchUserGroupForCompanyAsync, so it must be unboxed as
            // int here; (long)inValues[0] would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUserGroupForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for transport as e.Results.
        /// </summary>
        private object[] OnEndFetchUserGroupForCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUserGroupForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUserGroupForCompanyCompleted with typed arguments when a handler is
        /// attached.
        /// </summary>
        private void OnFetchUserGroupForCompanyCompleted(object state) {
            if ((this.FetchUserGroupForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserGroupForCompanyCompleted(this, new FetchUserGroupForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchUserGroupForCompanyAsync(int companyId) {
            this.FetchUserGroupForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates the cached delegates if needed and starts the call.
        /// </summary>
        public void FetchUserGroupForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchUserGroupForCompanyDelegate == null)) {
                this.onBeginFetchUserGroupForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserGroupForCompany);
            }
            if ((this.onEndFetchUserGroupForCompanyDelegate == null)) {
                this.onEndFetchUserGroupForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserGroupForCompany);
            }
            if ((this.onFetchUserGroupForCompanyCompletedDelegate == null)) {
                this.onFetchUserGroupForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserGroupForCompanyCompleted);
            }
            // companyId goes in at index 0.
            base.InvokeAsync(this.onBeginFetchUserGroupForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchUserGroupForCompanyDelegate, this.onFetchUserGroupForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the long id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUserGroup(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserGroup(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUserGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchUserGroup(result);
        }
        
        /// <summary>
        /// Begin delegate for FetchUserGroup.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0 as long, matching the long id boxed by FetchUserGroupAsync.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUserGroup(id, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes the one element of the results array.
        /// </summary>
        private object[] OnEndFetchUserGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUserGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUserGroupCompleted only when subscribed; with no handler, the result and any
        /// error are dropped.
        /// </summary>
        private void OnFetchUserGroupCompleted(object state) {
            if ((this.FetchUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserGroupCompleted(this, new FetchUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchUserGroupAsync(long id) {
            this.FetchUserGroupAsync(id, null);
        }
        
        /// <summary>
        /// Builds this operation's delegates on the first call and reuses them for every later call
        /// on the same client.
        /// </summary>
        public void FetchUserGroupAsync(long id, object userState) {
            if ((this.onBeginFetchUserGroupDelegate == null)) {
                this.onBeginFetchUserGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserGroup);
            }
            if ((this.onEndFetchUserGroupDelegate == null)) {
                this.onEndFetchUserGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserGroup);
            }
            if ((this.onFetchUserGroupCompletedDelegate == null)) {
                this.onFetchUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserGroupCompleted);
            }
            // id is placed at index 0, the position the begin delegate reads.
            base.InvokeAsync(this.onBeginFetchUserGroupDelegate, new object[] {
                        id}, this.onEndFetchUserGroupDelegate, this.onFetchUserGroupCompletedDelegate, userState);
        }
    }
}
