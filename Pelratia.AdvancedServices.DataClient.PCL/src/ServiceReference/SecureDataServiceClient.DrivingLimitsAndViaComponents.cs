/*
 * Exposes the remote data service's operations in two asynchronous styles on one client: driving
 * limits, working-time and break compliance, a routing charge, and via products and components.
 * The explicit Begin/End interface members forward straight to the channel that ClientBase
 * provides. The public ...Async methods run the event-based pattern on top of those members. Each
 * packs its arguments into an object array and hands three cached delegates to
 * ClientBase.InvokeAsync, which calls the OnBegin adapter, then on completion the OnEnd adapter,
 * then posts the On...Completed handler that raises the Completed event. Every End member here
 * returns a string except EndRecordHereRoutingCharge, which returns void.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an
        /// ISecureDataService reference; OnBeginFetchDrivingLimits gets there by casting this. The
        /// Advanced browsable state hides it from default IntelliSense listings. callback and
        /// asyncState pass through untouched, so the channel invokes callback itself when the reply
        /// arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDrivingLimits(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here must be handed back to EndFetchDrivingLimits to
            // obtain the string reply or the service's fault.
            return base.Channel.BeginFetchDrivingLimits(companyId, userId, driverId, startDate, endDate, callback, asyncState);
        }

        /// <summary>
        /// Completes the call and must receive the exact IAsyncResult from BeginFetchDrivingLimits.
        /// A fault or communication failure is thrown from here; under InvokeAsync that exception
        /// is caught and reported as the completion's Error instead of reaching the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDrivingLimits(System.IAsyncResult result) {
            return base.Channel.EndFetchDrivingLimits(result);
        }

        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate; InvokeAsync passes it the array built in
        /// FetchDrivingLimitsAsync. The indexes must follow the order in which that array is built.
        /// For FetchDrivingLimitsAsync(7, 3, 42L, s, e) the array is {7, 3, 42L, s, e}, so index 2
        /// unboxes back to driverId 42. Unboxing needs the exact boxed type, so a reorder either
        /// throws InvalidCastException or, for companyId and userId, silently swaps the two ints.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDrivingLimits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            // Goes through the interface cast rather than base.Channel directly, so the explicit
            // member above stays the single place where the channel call is made.
            return ((ISecureDataService)(this)).BeginFetchDrivingLimits(companyId, userId, driverId, startDate, endDate, callback, asyncState);
        }

        /// <summary>
        /// Matches EndOperationDelegate; it wraps the single string reply as element 0. That
        /// element becomes Results[0] of the completion arguments passed to
        /// FetchDrivingLimitsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchDrivingLimits(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDrivingLimits(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync posts this SendOrPostCallback to the synchronization context captured when
        /// the call started, so with a UI context the event fires on that thread. The cast relies
        /// on ClientBase passing its InvokeAsyncCompletedEventArgs as state. If nothing is
        /// subscribed, the reply and any error are dropped.
        /// </summary>
        private void OnFetchDrivingLimitsCompleted(object state) {
            if ((this.FetchDrivingLimitsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed on unchanged, so a handler should
                // check e.Error first. UserState is whatever the six-argument overload received,
                // or null from the five-argument one.
                this.FetchDrivingLimitsCompleted(this, new FetchDrivingLimitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState. With several calls in flight, handlers then have nothing to
        /// tell the replies apart.
        /// </summary>
        public void FetchDrivingLimitsAsync(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate) {
            this.FetchDrivingLimitsAsync(companyId, userId, driverId, startDate, endDate, null);
        }

        /// <summary>
        /// Each of the three delegates is created on the first call per client instance and reused
        /// after that, so later calls allocate only the argument array. InvokeAsync runs the begin
        /// adapter and returns; the end adapter and completed callback follow when the reply comes
        /// back.
        /// </summary>
        public void FetchDrivingLimitsAsync(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginFetchDrivingLimitsDelegate == null)) {
                this.onBeginFetchDrivingLimitsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDrivingLimits);
            }
            if ((this.onEndFetchDrivingLimitsDelegate == null)) {
                this.onEndFetchDrivingLimitsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDrivingLimits);
            }
            if ((this.onFetchDrivingLimitsCompletedDelegate == null)) {
                this.onFetchDrivingLimitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDrivingLimitsCompleted);
            }
            // The order companyId, userId, driverId, startDate, endDate is what
            // OnBeginFetchDrivingLimits reads by index. The dates reach the service exactly as
            // given, with no range check made here.
            base.InvokeAsync(this.onBeginFetchDrivingLimitsDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        startDate,
                        endDate}, this.onEndFetchDrivingLimitsDelegate, this.onFetchDrivingLimitsCompletedDelegate, userState);
        }

        /// <summary>
        /// Same forwarding shape and parameter list as BeginFetchDrivingLimits, so a call swapped
        /// between the two compiles and runs; only the operation name tells them apart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDriversWorkingTimeDirectiveLimits(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversWorkingTimeDirectiveLimits(companyId, userId, driverId, startDate, endDate, callback, asyncState);
        }

        /// <summary>
        /// The IAsyncResult must come from BeginFetchDriversWorkingTimeDirectiveLimits, not from
        /// another operation's Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriversWorkingTimeDirectiveLimits(System.IAsyncResult result) {
            return base.Channel.EndFetchDriversWorkingTimeDirectiveLimits(result);
        }

        /// <summary>
        /// Same five-slot layout as the driving-limits adapter: 0 companyId, 1 userId, 2 driverId
        /// boxed as long, 3 startDate, 4 endDate. FetchDriversWorkingTimeDirectiveLimitsAsync
        /// builds the array in that order.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriversWorkingTimeDirectiveLimits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchDriversWorkingTimeDirectiveLimits(companyId, userId, driverId, startDate, endDate, callback, asyncState);
        }

        /// <summary>
        /// The reply lands in Results[0]. If the End call throws, this return is skipped and
        /// InvokeAsync delivers the exception as Error with no Results.
        /// </summary>
        private object[] OnEndFetchDriversWorkingTimeDirectiveLimits(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriversWorkingTimeDirectiveLimits(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The null check runs at completion time, not when the call starts. A handler subscribed
        /// after FetchDriversWorkingTimeDirectiveLimitsAsync returned but before the reply arrived
        /// is therefore still raised.
        /// </summary>
        private void OnFetchDriversWorkingTimeDirectiveLimitsCompleted(object state) {
            if ((this.FetchDriversWorkingTimeDirectiveLimitsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversWorkingTimeDirectiveLimitsCompleted(this, new FetchDriversWorkingTimeDirectiveLimitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState, with the same consequence for concurrent calls as the driving-limits
        /// overload.
        /// </summary>
        public void FetchDriversWorkingTimeDirectiveLimitsAsync(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate) {
            this.FetchDriversWorkingTimeDirectiveLimitsAsync(companyId, userId, driverId, startDate, endDate, null);
        }

        /// <summary>
        /// These three fields belong to this operation alone, so its adapters never get mixed with
        /// another operation's, even when several operations are pending on one client.
        /// </summary>
        public void FetchDriversWorkingTimeDirectiveLimitsAsync(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginFetchDriversWorkingTimeDirectiveLimitsDelegate == null)) {
                this.onBeginFetchDriversWorkingTimeDirectiveLimitsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriversWorkingTimeDirectiveLimits);
            }
            if ((this.onEndFetchDriversWorkingTimeDirectiveLimitsDelegate == null)) {
                this.onEndFetchDriversWorkingTimeDirectiveLimitsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriversWorkingTimeDirectiveLimits);
            }
            if ((this.onFetchDriversWorkingTimeDirectiveLimitsCompletedDelegate == null)) {
                this.onFetchDriversWorkingTimeDirectiveLimitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversWorkingTimeDirectiveLimitsCompleted);
            }
            // The array order must stay in step with the casts in
            // OnBeginFetchDriversWorkingTimeDirectiveLimits.
            base.InvokeAsync(this.onBeginFetchDriversWorkingTimeDirectiveLimitsDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        startDate,
                        endDate}, this.onEndFetchDriversWorkingTimeDirectiveLimitsDelegate, this.onFetchDriversWorkingTimeDirectiveLimitsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same five inputs as the two limit queries and forwards them unchanged, with
        /// callback and asyncState, to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDriversRestAndBreakCompliance(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversRestAndBreakCompliance(companyId, userId, driverId, startDate, endDate, callback, asyncState);
        }

        /// <summary>
        /// Service faults for this query are thrown here, from the End call, not from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriversRestAndBreakCompliance(System.IAsyncResult result) {
            return base.Channel.EndFetchDriversRestAndBreakCompliance(result);
        }

        /// <summary>
        /// Reads slots 0 to 4 in the order FetchDriversRestAndBreakComplianceAsync stores them.
        /// Changing one side without the other causes an unboxing mismatch at driverId or the
        /// dates, or silently swaps the two ints.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriversRestAndBreakCompliance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchDriversRestAndBreakCompliance(companyId, userId, driverId, startDate, endDate, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single string reply so the completion arguments carry it at index 0.
        /// </summary>
        private object[] OnEndFetchDriversRestAndBreakCompliance(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriversRestAndBreakCompliance(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured context. The cast is valid because ClientBase supplies
        /// InvokeAsyncCompletedEventArgs as state for every callback registered through
        /// InvokeAsync.
        /// </summary>
        private void OnFetchDriversRestAndBreakComplianceCompleted(object state) {
            if ((this.FetchDriversRestAndBreakComplianceCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversRestAndBreakComplianceCompleted(this, new FetchDriversRestAndBreakComplianceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void FetchDriversRestAndBreakComplianceAsync(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate) {
            this.FetchDriversRestAndBreakComplianceAsync(companyId, userId, driverId, startDate, endDate, null);
        }

        /// <summary>
        /// Builds the delegates on first use, then dispatches; an exception from Begin itself, such
        /// as a faulted channel, is also reported through the Completed event rather than thrown
        /// here.
        /// </summary>
        public void FetchDriversRestAndBreakComplianceAsync(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginFetchDriversRestAndBreakComplianceDelegate == null)) {
                this.onBeginFetchDriversRestAndBreakComplianceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriversRestAndBreakCompliance);
            }
            if ((this.onEndFetchDriversRestAndBreakComplianceDelegate == null)) {
                this.onEndFetchDriversRestAndBreakComplianceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriversRestAndBreakCompliance);
            }
            if ((this.onFetchDriversRestAndBreakComplianceCompletedDelegate == null)) {
                this.onFetchDriversRestAndBreakComplianceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversRestAndBreakComplianceCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriversRestAndBreakComplianceDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        startDate,
                        endDate}, this.onEndFetchDriversRestAndBreakComplianceDelegate, this.onFetchDriversRestAndBreakComplianceCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the WTD breaks query with its five inputs, unchanged, to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDriversWTDBreaksCompliance(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversWTDBreaksCompliance(companyId, userId, driverId, startDate, endDate, callback, asyncState);
        }

        /// <summary>
        /// Must be paired with the IAsyncResult returned by BeginFetchDriversWTDBreaksCompliance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriversWTDBreaksCompliance(System.IAsyncResult result) {
            return base.Channel.EndFetchDriversWTDBreaksCompliance(result);
        }

        /// <summary>
        /// Five-slot unpacking identical to the other driver queries. For
        /// FetchDriversWTDBreaksComplianceAsync(7, 3, 42L, s, e), slot 2 yields driverId 42 and
        /// slots 3 and 4 the two dates.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriversWTDBreaksCompliance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchDriversWTDBreaksCompliance(companyId, userId, driverId, startDate, endDate, callback, asyncState);
        }

        /// <summary>
        /// A single-element array holds the string reply for the completion arguments.
        /// </summary>
        private object[] OnEndFetchDriversWTDBreaksCompliance(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriversWTDBreaksCompliance(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Wraps the completion data in FetchDriversWTDBreaksComplianceCompletedEventArgs, so
        /// handlers receive the reply together with Error, Cancelled and UserState.
        /// </summary>
        private void OnFetchDriversWTDBreaksComplianceCompleted(object state) {
            if ((this.FetchDriversWTDBreaksComplianceCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversWTDBreaksComplianceCompleted(this, new FetchDriversWTDBreaksComplianceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchDriversWTDBreaksComplianceAsync(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate) {
            this.FetchDriversWTDBreaksComplianceAsync(companyId, userId, driverId, startDate, endDate, null);
        }

        /// <summary>
        /// Same lazy setup and dispatch as the other driver queries, with this operation's own
        /// three delegate fields.
        /// </summary>
        public void FetchDriversWTDBreaksComplianceAsync(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginFetchDriversWTDBreaksComplianceDelegate == null)) {
                this.onBeginFetchDriversWTDBreaksComplianceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriversWTDBreaksCompliance);
            }
            if ((this.onEndFetchDriversWTDBreaksComplianceDelegate == null)) {
                this.onEndFetchDriversWTDBreaksComplianceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriversWTDBreaksCompliance);
            }
            if ((this.onFetchDriversWTDBreaksComplianceCompletedDelegate == null)) {
                this.onFetchDriversWTDBreaksComplianceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversWTDBreaksComplianceCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriversWTDBreaksComplianceDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        startDate,
                        endDate}, this.onEndFetchDriversWTDBreaksComplianceDelegate, this.onFetchDriversWTDBreaksComplianceCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only a company id and a unit id. Unlike the fetch operations, its End call returns
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginRecordHereRoutingCharge(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecordHereRoutingCharge(companyId, unitId, callback, asyncState);
        }

        /// <summary>
        /// Calling the void End is still required, because it is where a service fault is thrown
        /// and the asynchronous call is completed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndRecordHereRoutingCharge(System.IAsyncResult result) {
            base.Channel.EndRecordHereRoutingCharge(result);
        }

        /// <summary>
        /// Two-slot layout: 0 is companyId as int, 1 is unitId as long. For example,
        /// RecordHereRoutingChargeAsync(7, 900L) builds {7, 900L}, and slot 1 unboxes to 900.
        /// </summary>
        private System.IAsyncResult OnBeginRecordHereRoutingCharge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginRecordHereRoutingCharge(companyId, unitId, callback, asyncState);
        }

        /// <summary>
        /// Returns null because the operation has no output, which leaves Results null in the
        /// completion arguments.
        /// </summary>
        private object[] OnEndRecordHereRoutingCharge(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndRecordHereRoutingCharge(result);
            return null;
        }

        /// <summary>
        /// Only success, error or cancellation reach the handler, since there is no reply value.
        /// </summary>
        private void OnRecordHereRoutingChargeCompleted(object state) {
            if ((this.RecordHereRoutingChargeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs because Results is null and there is
                // nothing to wrap.
                this.RecordHereRoutingChargeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void RecordHereRoutingChargeAsync(int companyId, long unitId) {
            this.RecordHereRoutingChargeAsync(companyId, unitId, null);
        }

        /// <summary>
        /// The dispatch array has two entries in the order OnBeginRecordHereRoutingCharge reads
        /// them.
        /// </summary>
        public void RecordHereRoutingChargeAsync(int companyId, long unitId, object userState) {
            if ((this.onBeginRecordHereRoutingChargeDelegate == null)) {
                this.onBeginRecordHereRoutingChargeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginRecordHereRoutingCharge);
            }
            if ((this.onEndRecordHereRoutingChargeDelegate == null)) {
                this.onEndRecordHereRoutingChargeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndRecordHereRoutingCharge);
            }
            if ((this.onRecordHereRoutingChargeCompletedDelegate == null)) {
                this.onRecordHereRoutingChargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecordHereRoutingChargeCompleted);
            }
            base.InvokeAsync(this.onBeginRecordHereRoutingChargeDelegate, new object[] {
                        companyId,
                        unitId}, this.onEndRecordHereRoutingChargeDelegate, this.onRecordHereRoutingChargeCompletedDelegate, userState);
        }

        /// <summary>
        /// Needs only companyId; the reply is a single string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchViaProductCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaProductCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchViaProductCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchViaProductCollection(result);
        }

        /// <summary>
        /// One-slot array: index 0 is companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchViaProductCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchViaProductCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes the sole entry of Results.
        /// </summary>
        private object[] OnEndFetchViaProductCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchViaProductCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchViaProductCollectionCompleted with the reply, Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnFetchViaProductCollectionCompleted(object state) {
            if ((this.FetchViaProductCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaProductCollectionCompleted(this, new FetchViaProductCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchViaProductCollectionAsync(int companyId) {
            this.FetchViaProductCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Creates the delegates on first use, then dispatches a one-element array.
        /// </summary>
        public void FetchViaProductCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchViaProductCollectionDelegate == null)) {
                this.onBeginFetchViaProductCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchViaProductCollection);
            }
            if ((this.onEndFetchViaProductCollectionDelegate == null)) {
                this.onEndFetchViaProductCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchViaProductCollection);
            }
            if ((this.onFetchViaProductCollectionCompletedDelegate == null)) {
                this.onFetchViaProductCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaProductCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchViaProductCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchViaProductCollectionDelegate, this.onFetchViaProductCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// identifier is passed through to the channel as the value the caller supplied, together
        /// with companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchViaProduct(int companyId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaProduct(companyId, identifier, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchViaProduct(System.IAsyncResult result) {
            return base.Channel.EndFetchViaProduct(result);
        }

        /// <summary>
        /// Index 1 holds the identifier exactly as FetchViaProductAsync stored it, and the cast
        /// restores its declared type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchViaProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier = ((Pelratia.AdvancedServices.Settings.ViaProductIdentifier)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchViaProduct(companyId, identifier, callback, asyncState);
        }

        /// <summary>
        /// The reply lands in Results[0].
        /// </summary>
        private object[] OnEndFetchViaProduct(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchViaProduct(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchViaProductCompleted only when a handler is attached at completion time.
        /// </summary>
        private void OnFetchViaProductCompleted(object state) {
            if ((this.FetchViaProductCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaProductCompleted(this, new FetchViaProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchViaProductAsync(int companyId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier) {
            this.FetchViaProductAsync(companyId, identifier, null);
        }

        /// <summary>
        /// The array order is companyId, then identifier, matching the adapter's indexes.
        /// </summary>
        public void FetchViaProductAsync(int companyId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier, object userState) {
            if ((this.onBeginFetchViaProductDelegate == null)) {
                this.onBeginFetchViaProductDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchViaProduct);
            }
            if ((this.onEndFetchViaProductDelegate == null)) {
                this.onEndFetchViaProductDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchViaProduct);
            }
            if ((this.onFetchViaProductCompletedDelegate == null)) {
                this.onFetchViaProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaProductCompleted);
            }
            base.InvokeAsync(this.onBeginFetchViaProductDelegate, new object[] {
                        companyId,
                        identifier}, this.onEndFetchViaProductDelegate, this.onFetchViaProductCompletedDelegate, userState);
        }

        /// <summary>
        /// Collection query keyed only by companyId; the reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchViaComponentCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaComponentCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchViaComponentCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchViaComponentCollection(result);
        }

        /// <summary>
        /// Reads companyId from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchViaComponentCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchViaComponentCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply as the single element of the results.
        /// </summary>
        private object[] OnEndFetchViaComponentCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchViaComponentCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Wraps the completion data in FetchViaComponentCollectionCompletedEventArgs.
        /// </summary>
        private void OnFetchViaComponentCollectionCompleted(object state) {
            if ((this.FetchViaComponentCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaComponentCollectionCompleted(this, new FetchViaComponentCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchViaComponentCollectionAsync(int companyId) {
            this.FetchViaComponentCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Sets up the delegates lazily, then sends the one-element array.
        /// </summary>
        public void FetchViaComponentCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchViaComponentCollectionDelegate == null)) {
                this.onBeginFetchViaComponentCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchViaComponentCollection);
            }
            if ((this.onEndFetchViaComponentCollectionDelegate == null)) {
                this.onEndFetchViaComponentCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchViaComponentCollection);
            }
            if ((this.onFetchViaComponentCollectionCompletedDelegate == null)) {
                this.onFetchViaComponentCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaComponentCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchViaComponentCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchViaComponentCollectionDelegate, this.onFetchViaComponentCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes companyId and a long id, both forwarded unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchViaComponent(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaComponent(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchViaComponent(System.IAsyncResult result) {
            return base.Channel.EndFetchViaComponent(result);
        }

        /// <summary>
        /// Slot 0 unboxes as int and slot 1 as long. For FetchViaComponentAsync(7, 15L) the array
        /// is {7, 15L}.
        /// </summary>
        private System.IAsyncResult OnBeginFetchViaComponent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchViaComponent(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// The single string reply becomes Results[0].
        /// </summary>
        private object[] OnEndFetchViaComponent(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchViaComponent(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchViaComponentCompleted on the captured context if a handler is attached.
        /// </summary>
        private void OnFetchViaComponentCompleted(object state) {
            if ((this.FetchViaComponentCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaComponentCompleted(this, new FetchViaComponentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchViaComponentAsync(int companyId, long id) {
            this.FetchViaComponentAsync(companyId, id, null);
        }

        /// <summary>
        /// Delegates are created on the first call and reused; the array order is companyId, then
        /// id.
        /// </summary>
        public void FetchViaComponentAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchViaComponentDelegate == null)) {
                this.onBeginFetchViaComponentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchViaComponent);
            }
            if ((this.onEndFetchViaComponentDelegate == null)) {
                this.onEndFetchViaComponentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchViaComponent);
            }
            if ((this.onFetchViaComponentCompletedDelegate == null)) {
                this.onFetchViaComponentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaComponentCompleted);
            }
            base.InvokeAsync(this.onBeginFetchViaComponentDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchViaComponentDelegate, this.onFetchViaComponentCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a Component instance with companyId, and the End call returns a string reply like
        /// the fetch operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveViaComponent(int companyId, Pelratia.AdvancedServices.Settings.Component instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveViaComponent(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveViaComponent(System.IAsyncResult result) {
            return base.Channel.EndSaveViaComponent(result);
        }

        /// <summary>
        /// Slot 1 is cast back to Component; it is the same object the caller supplied, since it is
        /// only stored in and read from the array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveViaComponent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.Component instance = ((Pelratia.AdvancedServices.Settings.Component)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveViaComponent(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Wraps the save reply as element 0, the same single-result shape used by the fetch
        /// operations.
        /// </summary>
        private object[] OnEndSaveViaComponent(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveViaComponent(result);
            return new object[] {
                    retVal};
        }
    }
}
