/*
 * Adds event-based asynchronous wrappers to the service client for vehicle audit, device session,
 * vehicle collection push and MT2 operations, plus asynchronous open and close, and defines the
 * inner channel that turns typed calls into named invocations. Each public XxxAsync call lazily
 * caches a begin delegate, an end delegate and a completion callback on the client, then hands
 * them to ClientBase.InvokeAsync together with a boxed argument array. The begin delegate unpacks
 * that array by position and calls the explicit IDataService Begin method, which forwards to
 * base.Channel. The end delegate wraps any reply in a one-element array, and the completion
 * callback turns the framework's result into a typed event. CreateChannel supplies
 * DataServiceClientChannel, whose Begin methods pack arguments in parameter order under an
 * operation name and whose End methods collect the reply for that same name.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts the save without blocking the caller. Each of the three delegates is created only
        /// while its field is null, so the first call builds it and every later call on this client
        /// reuses it. The audit object is the only element of the argument array, so the begin
        /// delegate has to read it from index 0. userState comes back unchanged in the completed
        /// event.
        /// </summary>
        public void SaveVehicleAuditAsync(Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit audit, object userState) {
            if ((this.onBeginSaveVehicleAuditDelegate == null)) {
                this.onBeginSaveVehicleAuditDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveVehicleAudit);
            }
            if ((this.onEndSaveVehicleAuditDelegate == null)) {
                this.onEndSaveVehicleAuditDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveVehicleAudit);
            }
            if ((this.onSaveVehicleAuditCompletedDelegate == null)) {
                this.onSaveVehicleAuditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehicleAuditCompleted);
            }
            // InvokeAsync returns at once. The begin delegate starts the call with the argument
            // array, the end delegate collects the reply once it arrives, and the completion
            // callback receives the results, any error and userState.
            base.InvokeAsync(this.onBeginSaveVehicleAuditDelegate, new object[] {
                        audit}, this.onEndSaveVehicleAuditDelegate, this.onSaveVehicleAuditCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through an IDataService reference, and
        /// EditorBrowsable Advanced hides it from ordinary member lists. It passes the unit id, the
        /// framework's callback and the state straight to the channel that CreateChannel built.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleAudit(long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleAudit(unitId, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. The channel's End
        /// reads the reply, and a fault surfaces here as an exception that InvokeAsync reports as
        /// the Error of the completed event instead of throwing to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleAudit(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleAudit(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. Index 0 of inValues holds the unitId that
        /// FetchVehicleAuditAsync boxed. The cast is an unboxing, so the boxed value must be
        /// exactly a long: a boxed int would throw InvalidCastException even though int widens to
        /// long in ordinary code.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleAudit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            // Casting this to IDataService is the only way to reach the explicit Begin
            // implementation above.
            return ((IDataService)(this)).BeginFetchVehicleAudit(unitId, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. It wraps the string reply in a one-element array, and InvokeAsync passes
        /// that array to the completion callback as Results, so the reply is found at Results[0].
        /// </summary>
        private object[] OnEndFetchVehicleAudit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleAudit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback. When no handler is attached to FetchVehicleAuditCompleted, the
        /// reply is dropped and nothing else happens. Otherwise the state object is cast back to
        /// InvokeAsyncCompletedEventArgs, and its results, error, cancel flag and userState are
        /// passed into the typed event args.
        /// </summary>
        private void OnFetchVehicleAuditCompleted(object state) {
            if ((this.FetchVehicleAuditCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleAuditCompleted(this, new FetchVehicleAuditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so handlers of overlapping calls can't tell them apart by that
        /// value.
        /// </summary>
        public void FetchVehicleAuditAsync(long unitId) {
            this.FetchVehicleAuditAsync(unitId, null);
        }
        
        /// <summary>
        /// The fields are filled lazily, so the delegate instances are shared by all calls on this
        /// client instead of being allocated per call.
        /// </summary>
        public void FetchVehicleAuditAsync(long unitId, object userState) {
            if ((this.onBeginFetchVehicleAuditDelegate == null)) {
                this.onBeginFetchVehicleAuditDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleAudit);
            }
            if ((this.onEndFetchVehicleAuditDelegate == null)) {
                this.onEndFetchVehicleAuditDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicleAudit);
            }
            if ((this.onFetchVehicleAuditCompletedDelegate == null)) {
                this.onFetchVehicleAuditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleAuditCompleted);
            }
            // The order of this array must match the indexes read in OnBeginFetchVehicleAudit.
            // unitId is declared long, so it is boxed as a long, which matches that method's
            // unboxing cast.
            base.InvokeAsync(this.onBeginFetchVehicleAuditDelegate, new object[] {
                        unitId}, this.onEndFetchVehicleAuditDelegate, this.onFetchVehicleAuditCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same pass-through shape as the vehicle audit pair: the serial string goes unchanged to
        /// the channel along with the framework's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchActiveSessionsForDevice(string deviceSerial, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchActiveSessionsForDevice(deviceSerial, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchActiveSessionsForDevice(System.IAsyncResult result) {
            return base.Channel.EndFetchActiveSessionsForDevice(result);
        }
        
        /// <summary>
        /// string is a reference type, so a null serial passes this cast and reaches the channel
        /// unchanged rather than failing here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchActiveSessionsForDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string deviceSerial = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchActiveSessionsForDevice(deviceSerial, callback, asyncState);
        }
        
        /// <summary>
        /// The reply lands at Results[0], which FetchActiveSessionsForDeviceCompletedEventArgs
        /// receives.
        /// </summary>
        private object[] OnEndFetchActiveSessionsForDevice(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchActiveSessionsForDevice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the event only when a handler is attached. Error and Cancelled are passed on next
        /// to the results, so handlers should check them before trusting the reply.
        /// </summary>
        private void OnFetchActiveSessionsForDeviceCompleted(object state) {
            if ((this.FetchActiveSessionsForDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchActiveSessionsForDeviceCompleted(this, new FetchActiveSessionsForDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchActiveSessionsForDeviceAsync(string deviceSerial) {
            this.FetchActiveSessionsForDeviceAsync(deviceSerial, null);
        }
        
        /// <summary>
        /// Same lazy caching and single-element argument array as the other one-input operations.
        /// deviceSerial is read back from index 0.
        /// </summary>
        public void FetchActiveSessionsForDeviceAsync(string deviceSerial, object userState) {
            if ((this.onBeginFetchActiveSessionsForDeviceDelegate == null)) {
                this.onBeginFetchActiveSessionsForDeviceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchActiveSessionsForDevice);
            }
            if ((this.onEndFetchActiveSessionsForDeviceDelegate == null)) {
                this.onEndFetchActiveSessionsForDeviceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchActiveSessionsForDevice);
            }
            if ((this.onFetchActiveSessionsForDeviceCompletedDelegate == null)) {
                this.onFetchActiveSessionsForDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchActiveSessionsForDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginFetchActiveSessionsForDeviceDelegate, new object[] {
                        deviceSerial}, this.onEndFetchActiveSessionsForDeviceDelegate, this.onFetchActiveSessionsForDeviceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Pass-through with an int company id. Unlike the fetch operations, the matching End
        /// returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginPushVehicleCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushVehicleCollectionToDrivers(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndPushVehicleCollectionToDrivers(System.IAsyncResult result) {
            base.Channel.EndPushVehicleCollectionToDrivers(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as int, matching the int companyId boxed by
        /// PushVehicleCollectionToDriversAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPushVehicleCollectionToDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginPushVehicleCollectionToDrivers(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// There is no reply value, so null is returned as the results. The completion callback
        /// below builds plain AsyncCompletedEventArgs and never reads them.
        /// </summary>
        private object[] OnEndPushVehicleCollectionToDrivers(System.IAsyncResult result) {
            ((IDataService)(this)).EndPushVehicleCollectionToDrivers(result);
            return null;
        }
        
        /// <summary>
        /// Subscribers get only Error, Cancelled and UserState, so Error is the only sign that the
        /// push failed.
        /// </summary>
        private void OnPushVehicleCollectionToDriversCompleted(object state) {
            if ((this.PushVehicleCollectionToDriversCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.PushVehicleCollectionToDriversCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PushVehicleCollectionToDriversAsync(int companyId) {
            this.PushVehicleCollectionToDriversAsync(companyId, null);
        }
        
        /// <summary>
        /// The single companyId element is read back at index 0 by
        /// OnBeginPushVehicleCollectionToDrivers.
        /// </summary>
        public void PushVehicleCollectionToDriversAsync(int companyId, object userState) {
            if ((this.onBeginPushVehicleCollectionToDriversDelegate == null)) {
                this.onBeginPushVehicleCollectionToDriversDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginPushVehicleCollectionToDrivers);
            }
            if ((this.onEndPushVehicleCollectionToDriversDelegate == null)) {
                this.onEndPushVehicleCollectionToDriversDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndPushVehicleCollectionToDrivers);
            }
            if ((this.onPushVehicleCollectionToDriversCompletedDelegate == null)) {
                this.onPushVehicleCollectionToDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushVehicleCollectionToDriversCompleted);
            }
            base.InvokeAsync(this.onBeginPushVehicleCollectionToDriversDelegate, new object[] {
                        companyId}, this.onEndPushVehicleCollectionToDriversDelegate, this.onPushVehicleCollectionToDriversCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two inputs, company id and then registration, are forwarded to the channel in that
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMT2TrackerBoxByRegistration(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2TrackerBoxByRegistration(companyId, registration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMT2TrackerBoxByRegistration(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2TrackerBoxByRegistration(result);
        }
        
        /// <summary>
        /// Index 0 is the int company id and index 1 the registration, matching the array built in
        /// FetchMT2TrackerBoxByRegistrationAsync. If the two were swapped there, unboxing a string
        /// as int here would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMT2TrackerBoxByRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchMT2TrackerBoxByRegistration(companyId, registration, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply goes to Results[0] for
        /// FetchMT2TrackerBoxByRegistrationCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchMT2TrackerBoxByRegistration(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMT2TrackerBoxByRegistration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when no handler is attached. Otherwise it passes the results array,
        /// error, cancel flag and userState on to the typed args.
        /// </summary>
        private void OnFetchMT2TrackerBoxByRegistrationCompleted(object state) {
            if ((this.FetchMT2TrackerBoxByRegistrationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2TrackerBoxByRegistrationCompleted(this, new FetchMT2TrackerBoxByRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMT2TrackerBoxByRegistrationAsync(int companyId, string registration) {
            this.FetchMT2TrackerBoxByRegistrationAsync(companyId, registration, null);
        }
        
        /// <summary>
        /// For example, FetchMT2TrackerBoxByRegistrationAsync(7, "X", s) builds {7, "X"}.
        /// OnBeginFetchMT2TrackerBoxByRegistration then reads 7 from index 0 and "X" from index 1,
        /// and the completed event later carries s as UserState.
        /// </summary>
        public void FetchMT2TrackerBoxByRegistrationAsync(int companyId, string registration, object userState) {
            if ((this.onBeginFetchMT2TrackerBoxByRegistrationDelegate == null)) {
                this.onBeginFetchMT2TrackerBoxByRegistrationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMT2TrackerBoxByRegistration);
            }
            if ((this.onEndFetchMT2TrackerBoxByRegistrationDelegate == null)) {
                this.onEndFetchMT2TrackerBoxByRegistrationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMT2TrackerBoxByRegistration);
            }
            if ((this.onFetchMT2TrackerBoxByRegistrationCompletedDelegate == null)) {
                this.onFetchMT2TrackerBoxByRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2TrackerBoxByRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMT2TrackerBoxByRegistrationDelegate, new object[] {
                        companyId,
                        registration}, this.onEndFetchMT2TrackerBoxByRegistrationDelegate, this.onFetchMT2TrackerBoxByRegistrationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three inputs, company id, registration and a 64-bit record number, are forwarded in that
        /// order. Only completion or a fault comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginChangeMT2RecordNumber(int companyId, string registration, long recordNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeMT2RecordNumber(companyId, registration, recordNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndChangeMT2RecordNumber(System.IAsyncResult result) {
            base.Channel.EndChangeMT2RecordNumber(result);
        }
        
        /// <summary>
        /// Reads the values by position: int at 0, string at 1, long at 2.
        /// ChangeMT2RecordNumberAsync declares recordNumber as long, so a call such as
        /// ChangeMT2RecordNumberAsync(5, "AB", 42) widens 42 to 42L before boxing, and the long
        /// unboxing here succeeds.
        /// </summary>
        private System.IAsyncResult OnBeginChangeMT2RecordNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            long recordNumber = ((long)(inValues[2]));
            return ((IDataService)(this)).BeginChangeMT2RecordNumber(companyId, registration, recordNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Void operation, so null stands for the results array.
        /// </summary>
        private object[] OnEndChangeMT2RecordNumber(System.IAsyncResult result) {
            ((IDataService)(this)).EndChangeMT2RecordNumber(result);
            return null;
        }
        
        /// <summary>
        /// Reports only Error, Cancelled and UserState, because the operation returns no value.
        /// </summary>
        private void OnChangeMT2RecordNumberCompleted(object state) {
            if ((this.ChangeMT2RecordNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeMT2RecordNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangeMT2RecordNumberAsync(int companyId, string registration, long recordNumber) {
            this.ChangeMT2RecordNumberAsync(companyId, registration, recordNumber, null);
        }
        
        /// <summary>
        /// Array order company id, registration, record number must stay in step with the indexes
        /// in OnBeginChangeMT2RecordNumber.
        /// </summary>
        public void ChangeMT2RecordNumberAsync(int companyId, string registration, long recordNumber, object userState) {
            if ((this.onBeginChangeMT2RecordNumberDelegate == null)) {
                this.onBeginChangeMT2RecordNumberDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginChangeMT2RecordNumber);
            }
            if ((this.onEndChangeMT2RecordNumberDelegate == null)) {
                this.onEndChangeMT2RecordNumberDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndChangeMT2RecordNumber);
            }
            if ((this.onChangeMT2RecordNumberCompletedDelegate == null)) {
                this.onChangeMT2RecordNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeMT2RecordNumberCompleted);
            }
            base.InvokeAsync(this.onBeginChangeMT2RecordNumberDelegate, new object[] {
                        companyId,
                        registration,
                        recordNumber}, this.onEndChangeMT2RecordNumberDelegate, this.onChangeMT2RecordNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same three-argument shape as the record number change, except that the third value is a
        /// 32-bit int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginChangeMT2DataSuppressionCounter(int companyId, string registration, int dataSuppressionCounter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeMT2DataSuppressionCounter(companyId, registration, dataSuppressionCounter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndChangeMT2DataSuppressionCounter(System.IAsyncResult result) {
            base.Channel.EndChangeMT2DataSuppressionCounter(result);
        }
        
        /// <summary>
        /// Index 2 is unboxed as int, not long. Copying the long cast from the record number method
        /// would throw InvalidCastException on the int that ChangeMT2DataSuppressionCounterAsync
        /// boxes.
        /// </summary>
        private System.IAsyncResult OnBeginChangeMT2DataSuppressionCounter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            int dataSuppressionCounter = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginChangeMT2DataSuppressionCounter(companyId, registration, dataSuppressionCounter, callback, asyncState);
        }
        
        /// <summary>
        /// No reply value, so null is returned as the results.
        /// </summary>
        private object[] OnEndChangeMT2DataSuppressionCounter(System.IAsyncResult result) {
            ((IDataService)(this)).EndChangeMT2DataSuppressionCounter(result);
            return null;
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs: only Error shows whether the counter change failed.
        /// </summary>
        private void OnChangeMT2DataSuppressionCounterCompleted(object state) {
            if ((this.ChangeMT2DataSuppressionCounterCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeMT2DataSuppressionCounterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangeMT2DataSuppressionCounterAsync(int companyId, string registration, int dataSuppressionCounter) {
            this.ChangeMT2DataSuppressionCounterAsync(companyId, registration, dataSuppressionCounter, null);
        }
        
        /// <summary>
        /// Builds {companyId, registration, dataSuppressionCounter}, read back by position in
        /// OnBeginChangeMT2DataSuppressionCounter.
        /// </summary>
        public void ChangeMT2DataSuppressionCounterAsync(int companyId, string registration, int dataSuppressionCounter, object userState) {
            if ((this.onBeginChangeMT2DataSuppressionCounterDelegate == null)) {
                this.onBeginChangeMT2DataSuppressionCounterDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginChangeMT2DataSuppressionCounter);
            }
            if ((this.onEndChangeMT2DataSuppressionCounterDelegate == null)) {
                this.onEndChangeMT2DataSuppressionCounterDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndChangeMT2DataSuppressionCounter);
            }
            if ((this.onChangeMT2DataSuppressionCounterCompletedDelegate == null)) {
                this.onChangeMT2DataSuppressionCounterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeMT2DataSuppressionCounterCompleted);
            }
            base.InvokeAsync(this.onBeginChangeMT2DataSuppressionCounterDelegate, new object[] {
                        companyId,
                        registration,
                        dataSuppressionCounter}, this.onEndChangeMT2DataSuppressionCounterDelegate, this.onChangeMT2DataSuppressionCounterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Company id and registration are forwarded in that order. The reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMT2DataAnalysisForVehicle(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2DataAnalysisForVehicle(companyId, registration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMT2DataAnalysisForVehicle(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2DataAnalysisForVehicle(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed as int and index 1 cast to string, the same layout as the tracker box
        /// lookup.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMT2DataAnalysisForVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchMT2DataAnalysisForVehicle(companyId, registration, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is placed at Results[0] for FetchMT2DataAnalysisForVehicleCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchMT2DataAnalysisForVehicle(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMT2DataAnalysisForVehicle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchMT2DataAnalysisForVehicleCompleted only when a handler is attached, so
        /// without one the reply is discarded.
        /// </summary>
        private void OnFetchMT2DataAnalysisForVehicleCompleted(object state) {
            if ((this.FetchMT2DataAnalysisForVehicleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2DataAnalysisForVehicleCompleted(this, new FetchMT2DataAnalysisForVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMT2DataAnalysisForVehicleAsync(int companyId, string registration) {
            this.FetchMT2DataAnalysisForVehicleAsync(companyId, registration, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching. The two-element array must match the indexes read in
        /// OnBeginFetchMT2DataAnalysisForVehicle.
        /// </summary>
        public void FetchMT2DataAnalysisForVehicleAsync(int companyId, string registration, object userState) {
            if ((this.onBeginFetchMT2DataAnalysisForVehicleDelegate == null)) {
                this.onBeginFetchMT2DataAnalysisForVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMT2DataAnalysisForVehicle);
            }
            if ((this.onEndFetchMT2DataAnalysisForVehicleDelegate == null)) {
                this.onEndFetchMT2DataAnalysisForVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMT2DataAnalysisForVehicle);
            }
            if ((this.onFetchMT2DataAnalysisForVehicleCompletedDelegate == null)) {
                this.onFetchMT2DataAnalysisForVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2DataAnalysisForVehicleCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMT2DataAnalysisForVehicleDelegate, new object[] {
                        companyId,
                        registration}, this.onEndFetchMT2DataAnalysisForVehicleDelegate, this.onFetchMT2DataAnalysisForVehicleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for opening. inValues is never read, because OpenAsync passes null as the
        /// argument array. Opening goes through the client's own ICommunicationObject BeginOpen
        /// rather than through an IDataService operation.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Opening has no reply, so null is returned as the results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// A failed open shows up here as Error rather than as an exception thrown from OpenAsync.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Open uses the same InvokeAsync machinery as the service operations, so OpenCompleted
        /// fires on the same completion path and carries userState back.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // The argument array is null because OnBeginOpen ignores inValues.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mirrors OnBeginOpen: it ignores inValues and closes through the client's
        /// ICommunicationObject BeginClose.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Closing has no reply, so null is returned as the results.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// A failed close is reported through Error on CloseCompleted.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Caches its three delegates like OpenAsync and likewise passes a null argument array.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to obtain its channel. Returning DataServiceClientChannel makes
        /// every base.Channel call above run through the nested class's BeginInvoke and EndInvoke
        /// mapping.
        /// </summary>
        protected override IDataService CreateChannel() {
            return new DataServiceClientChannel(this);
        }
        
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            
            /// <summary>
            /// Only hands the owning client to the ChannelBase constructor. All sending and
            /// receiving is done by the base class.
            /// </summary>
            public DataServiceClientChannel(System.ServiceModel.ClientBase<IDataService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Packs the three parameters into _args in declaration order. BeginInvoke pairs them
            /// with the operation named by the string, so both that order and the name must match
            /// the operation's parameters.
            /// </summary>
            public System.IAsyncResult BeginFetchUserBelongsToGroupForProduct(long userId, long userGroupId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userId;
                _args[1] = userGroupId;
                _args[2] = product;
                // The same operation name is repeated in the End method, and the two strings must
                // be identical for EndInvoke to collect this call's reply.
                System.IAsyncResult _result = base.BeginInvoke("FetchUserBelongsToGroupForProduct", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// _args is empty because the operation has no out or ref parameters to fill. EndInvoke
            /// returns the reply as object, which is unboxed to bool.
            /// </summary>
            public bool EndFetchUserBelongsToGroupForProduct(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FetchUserBelongsToGroupForProduct", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// No parameters, so an empty argument array is sent under the operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchDiaryPageFilterCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchDiaryPageFilterCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndInvoke's object result is cast to string. A null reply passes this cast as null.
            /// </summary>
            public string EndFetchDiaryPageFilterCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDiaryPageFilterCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The single id is boxed as a long at index 0.
            /// </summary>
            public System.IAsyncResult BeginFetchDiaryPageFilter(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDiaryPageFilter", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Same name string as the Begin method, with an empty array because there are no out
            /// parameters.
            /// </summary>
            public string EndFetchDiaryPageFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDiaryPageFilter", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Company id first, query type second, matching the parameter order of the operation.
            /// </summary>
            public System.IAsyncResult BeginValidateDiaryPageQueryType(int companyId, string queryType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = queryType;
                System.IAsyncResult _result = base.BeginInvoke("ValidateDiaryPageQueryType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool, so it must come back as a boxed bool.
            /// </summary>
            public bool EndValidateDiaryPageQueryType(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateDiaryPageQueryType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The filter object is the only argument and is sent under SaveDiaryPageFilter. The
            /// reply is a string.
            /// </summary>
            public System.IAsyncResult BeginSaveDiaryPageFilter(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = diaryPageFilter;
                System.IAsyncResult _result = base.BeginInvoke("SaveDiaryPageFilter", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the string reply for the SaveDiaryPageFilter call started above.
            /// </summary>
            public string EndSaveDiaryPageFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDiaryPageFilter", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument layout as the save, but under the DeleteDiaryPageFilter operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginDeleteDiaryPageFilter(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = diaryPageFilter;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDiaryPageFilter", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void operation: EndInvoke's return value is discarded, but the call is still needed
            /// to finish the exchange and raise any fault.
            /// </summary>
            public void EndDeleteDiaryPageFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDiaryPageFilter", _args, result);
            }
            
            /// <summary>
            /// The company id is boxed as an int at index 0.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficLocationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficLocationCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the string reply, using the same operation name as
            /// BeginFetchTrafficLocationCollection.
            /// </summary>
            public string EndFetchTrafficLocationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficLocationCollection", _args, result)));
                return _result;
            }
        }
    }
}
