/*
 * Wraps a group of remote data-service operations in the event-based asynchronous pattern, built
 * on WCF's ClientBase. An operation runs through a chain of calls. First a public XxxAsync method
 * creates its three delegates on first use and passes them, with a packed argument array, to
 * ClientBase.InvokeAsync. Next the OnBeginXxx delegate unpacks the array and calls the explicit
 * IDataService.BeginXxx, which forwards to the channel. When the call finishes, OnEndXxx calls
 * EndXxx and wraps any result in an object array, and OnXxxCompleted raises the public
 * XxxCompleted event with that result, the error, the cancellation flag and the caller's user
 * state.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {


    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts the delete call without blocking the caller. The three delegates are built when
        /// their fields are still null and then kept, so later calls on the same client reuse them
        /// instead of allocating new ones. The userState value is carried unchanged to the
        /// completed event, which lets a caller that starts several deletes match each completion
        /// to its request.
        /// </summary>
        public void DeleteUnitDataReceivedAsync(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, object userState) {
            if ((this.onBeginDeleteUnitDataReceivedDelegate == null)) {
                this.onBeginDeleteUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteUnitDataReceived);
            }
            if ((this.onEndDeleteUnitDataReceivedDelegate == null)) {
                this.onEndDeleteUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteUnitDataReceived);
            }
            // The completion callback is a SendOrPostCallback because ClientBase posts it through
            // the synchronization context captured when InvokeAsync was called. When the call was
            // started on a UI thread, the completed event is raised back on that thread.
            if ((this.onDeleteUnitDataReceivedCompletedDelegate == null)) {
                this.onDeleteUnitDataReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUnitDataReceivedCompleted);
            }
            // The order of this array is a contract with the begin delegate, which reads element 0
            // back out as a UnitDataReceived. Changing what is packed here without changing the
            // unpacking side makes the cast fail at run time, not at compile time.
            base.InvokeAsync(this.onBeginDeleteUnitDataReceivedDelegate, new object[] {
                        unitDataReceived}, this.onEndDeleteUnitDataReceivedDelegate, this.onDeleteUnitDataReceivedCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface member, hidden from editor completion by the attribute,
        /// that hands the begin call straight to the channel proxy together with the caller's
        /// callback and state. Code reaches it only through an IDataService reference, as the
        /// OnBegin wrapper does with its cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginClearCANUnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearCANUnitDataReceived(unitDataReceived, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, but End must still run: a fault sent back by the service
        /// is thrown from this call, and ClientBase then reports it as the completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndClearCANUnitDataReceived(System.IAsyncResult result) {
            base.Channel.EndClearCANUnitDataReceived(result);
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate. InvokeAsync passes back the same array that
        /// ClearCANUnitDataReceivedAsync built, so element 0 is the UnitDataReceived argument.
        /// </summary>
        private System.IAsyncResult OnBeginClearCANUnitDataReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived = ((Pelratia.AdvancedServices.Vehicles.UnitDataReceived)(inValues[0]));
            // The cast to IDataService is needed because BeginClearCANUnitDataReceived is an
            // explicit interface member and cannot be called on this directly.
            return ((IDataService)(this)).BeginClearCANUnitDataReceived(unitDataReceived, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result. InvokeAsyncCompletedEventArgs.Results
        /// is therefore null for this call, and the completed handler builds plain
        /// AsyncCompletedEventArgs without reading it.
        /// </summary>
        private object[] OnEndClearCANUnitDataReceived(System.IAsyncResult result) {
            ((IDataService)(this)).EndClearCANUnitDataReceived(result);
            return null;
        }
        
        /// <summary>
        /// Runs as the posted completion. The state argument is the InvokeAsyncCompletedEventArgs
        /// that ClientBase built after the end delegate returned or threw.
        /// </summary>
        private void OnClearCANUnitDataReceivedCompleted(object state) {
            // With no subscriber the outcome is dropped, including any error. A caller who needs
            // to see failures has to subscribe before the completion is posted.
            if ((this.ClearCANUnitDataReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The event is re-raised with a fresh AsyncCompletedEventArgs that copies only the
                // error, the cancellation flag and the user state, since there is no result to
                // pass on.
                this.ClearCANUnitDataReceivedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. With several overlapping calls, the completed
        /// handlers then cannot tell them apart by state.
        /// </summary>
        public void ClearCANUnitDataReceivedAsync(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived) {
            this.ClearCANUnitDataReceivedAsync(unitDataReceived, null);
        }
        
        /// <summary>
        /// Does the same lazy delegate setup as DeleteUnitDataReceivedAsync, but with this
        /// operation's own three fields. Each field is assigned here only while it is null, so
        /// after the first call it keeps the same bound delegate.
        /// </summary>
        public void ClearCANUnitDataReceivedAsync(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, object userState) {
            if ((this.onBeginClearCANUnitDataReceivedDelegate == null)) {
                this.onBeginClearCANUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginClearCANUnitDataReceived);
            }
            if ((this.onEndClearCANUnitDataReceivedDelegate == null)) {
                this.onEndClearCANUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndClearCANUnitDataReceived);
            }
            if ((this.onClearCANUnitDataReceivedCompletedDelegate == null)) {
                this.onClearCANUnitDataReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearCANUnitDataReceivedCompleted);
            }
            // The single packed element is read back at index 0 by
            // OnBeginClearCANUnitDataReceived, and userState is handed on for the completed event.
            base.InvokeAsync(this.onBeginClearCANUnitDataReceivedDelegate, new object[] {
                        unitDataReceived}, this.onEndClearCANUnitDataReceivedDelegate, this.onClearCANUnitDataReceivedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same pass-through shape as the CAN clear above; only the channel operation
        /// differs. The unit data object is sent as given, with no checks on the client side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginClearJ1587UnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearJ1587UnitDataReceived(unitDataReceived, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndClearJ1587UnitDataReceived(System.IAsyncResult result) {
            // The void End still has to be called so that a service fault for the J1587 clear
            // reaches the completed event as Error.
            base.Channel.EndClearJ1587UnitDataReceived(result);
        }
        
        private System.IAsyncResult OnBeginClearJ1587UnitDataReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the single element packed by ClearJ1587UnitDataReceivedAsync.
            Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived = ((Pelratia.AdvancedServices.Vehicles.UnitDataReceived)(inValues[0]));
            return ((IDataService)(this)).BeginClearJ1587UnitDataReceived(unitDataReceived, callback, asyncState);
        }
        
        private object[] OnEndClearJ1587UnitDataReceived(System.IAsyncResult result) {
            ((IDataService)(this)).EndClearJ1587UnitDataReceived(result);
            // Null results mean the J1587 completed handler has nothing to forward except error,
            // cancellation and state.
            return null;
        }
        
        private void OnClearJ1587UnitDataReceivedCompleted(object state) {
            // If nobody has subscribed to ClearJ1587UnitDataReceivedCompleted, the completion, and
            // any error in it, is silently ignored.
            if ((this.ClearJ1587UnitDataReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ClearJ1587UnitDataReceivedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so completions of this overload carry no caller state.
        /// </summary>
        public void ClearJ1587UnitDataReceivedAsync(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived) {
            this.ClearJ1587UnitDataReceivedAsync(unitDataReceived, null);
        }
        
        /// <summary>
        /// Uses this operation's own cached delegate fields, so J1587 calls never share delegates
        /// with the CAN or tacho clears.
        /// </summary>
        public void ClearJ1587UnitDataReceivedAsync(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, object userState) {
            if ((this.onBeginClearJ1587UnitDataReceivedDelegate == null)) {
                this.onBeginClearJ1587UnitDataReceivedDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginClearJ1587UnitDataReceived);
            }
            if ((this.onEndClearJ1587UnitDataReceivedDelegate == null)) {
                this.onEndClearJ1587UnitDataReceivedDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndClearJ1587UnitDataReceived);
            }
            if ((this.onClearJ1587UnitDataReceivedCompletedDelegate == null)) {
                this.onClearJ1587UnitDataReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearJ1587UnitDataReceivedCompleted);
            }
            base.InvokeAsync(this.onBeginClearJ1587UnitDataReceivedDelegate, new object[] {
                        unitDataReceived}, this.onEndClearJ1587UnitDataReceivedDelegate, this.onClearJ1587UnitDataReceivedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the tacho variant of the clear pass-through. The unit data is forwarded to the
        /// channel with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginClearTachoUnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearTachoUnitDataReceived(unitDataReceived, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndClearTachoUnitDataReceived(System.IAsyncResult result) {
            // Completes the tacho clear. Any exception thrown here is captured by ClientBase and
            // surfaces as the completed event's Error.
            base.Channel.EndClearTachoUnitDataReceived(result);
        }
        
        private System.IAsyncResult OnBeginClearTachoUnitDataReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast assumes element 0 is a UnitDataReceived, which
            // ClearTachoUnitDataReceivedAsync guarantees by packing exactly that parameter.
            Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived = ((Pelratia.AdvancedServices.Vehicles.UnitDataReceived)(inValues[0]));
            return ((IDataService)(this)).BeginClearTachoUnitDataReceived(unitDataReceived, callback, asyncState);
        }
        
        private object[] OnEndClearTachoUnitDataReceived(System.IAsyncResult result) {
            ((IDataService)(this)).EndClearTachoUnitDataReceived(result);
            // Void operation, so no result array is produced.
            return null;
        }
        
        private void OnClearTachoUnitDataReceivedCompleted(object state) {
            // The event is raised only when at least one handler is attached; otherwise the
            // completion is discarded.
            if ((this.ClearTachoUnitDataReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ClearTachoUnitDataReceivedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ClearTachoUnitDataReceivedAsync(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived) {
            this.ClearTachoUnitDataReceivedAsync(unitDataReceived, null);
        }
        
        /// <summary>
        /// On the first call for this client the delegates are created; every later call reuses the
        /// cached ones and goes straight to InvokeAsync.
        /// </summary>
        public void ClearTachoUnitDataReceivedAsync(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, object userState) {
            if ((this.onBeginClearTachoUnitDataReceivedDelegate == null)) {
                this.onBeginClearTachoUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginClearTachoUnitDataReceived);
            }
            if ((this.onEndClearTachoUnitDataReceivedDelegate == null)) {
                this.onEndClearTachoUnitDataReceivedDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndClearTachoUnitDataReceived);
            }
            if ((this.onClearTachoUnitDataReceivedCompletedDelegate == null)) {
                this.onClearTachoUnitDataReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearTachoUnitDataReceivedCompleted);
            }
            base.InvokeAsync(this.onBeginClearTachoUnitDataReceivedDelegate, new object[] {
                        unitDataReceived}, this.onEndClearTachoUnitDataReceivedDelegate, this.onClearTachoUnitDataReceivedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The unit id is passed to the channel as a long, and the reply arrives later through End
        /// as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleTrackingBoxSettings(long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleTrackingBoxSettings(unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleTrackingBoxSettings(System.IAsyncResult result) {
            // Returns the string from the service. A fault is thrown here instead, and ClientBase
            // catches it and reports it as Error.
            return base.Channel.EndFetchVehicleTrackingBoxSettings(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleTrackingBoxSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // (long)inValues[0] is an unboxing cast, so the array must hold a boxed long. The
            // Async method's long parameter ensures that; packing an int here would throw
            // InvalidCastException even though int converts to long implicitly.
            long unitId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchVehicleTrackingBoxSettings(unitId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleTrackingBoxSettings(System.IAsyncResult result) {
            // The settings string is put in a one-element array, which the typed completed args
            // receive as e.Results, so the string sits at index 0. A null string from the service
            // still gives a one-element array that holds null.
            string retVal = ((IDataService)(this)).EndFetchVehicleTrackingBoxSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleTrackingBoxSettingsCompleted(object state) {
            if ((this.FetchVehicleTrackingBoxSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Unlike the void operations, this handler builds typed args from e.Results. If
                // the end delegate threw, ClientBase leaves Results null and puts the exception in
                // Error, so handlers should check Error before reading the result.
                this.FetchVehicleTrackingBoxSettingsCompleted(this, new FetchVehicleTrackingBoxSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so completions of this overload carry no caller state.
        /// </summary>
        public void FetchVehicleTrackingBoxSettingsAsync(long unitId) {
            this.FetchVehicleTrackingBoxSettingsAsync(unitId, null);
        }
        
        /// <summary>
        /// Packs unitId as a boxed long, which matches the unboxing cast in
        /// OnBeginFetchVehicleTrackingBoxSettings.
        /// </summary>
        public void FetchVehicleTrackingBoxSettingsAsync(long unitId, object userState) {
            if ((this.onBeginFetchVehicleTrackingBoxSettingsDelegate == null)) {
                this.onBeginFetchVehicleTrackingBoxSettingsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleTrackingBoxSettings);
            }
            if ((this.onEndFetchVehicleTrackingBoxSettingsDelegate == null)) {
                this.onEndFetchVehicleTrackingBoxSettingsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicleTrackingBoxSettings);
            }
            if ((this.onFetchVehicleTrackingBoxSettingsCompletedDelegate == null)) {
                this.onFetchVehicleTrackingBoxSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrackingBoxSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleTrackingBoxSettingsDelegate, new object[] {
                        unitId}, this.onEndFetchVehicleTrackingBoxSettingsDelegate, this.onFetchVehicleTrackingBoxSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehiclesByLocationHistoryProximityDateRange(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehiclesByLocationHistoryProximityDateRange(unitIds, startDate, endDate, target, targetBufferRadius, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehiclesByLocationHistoryProximityDateRange(System.IAsyncResult result) {
            return base.Channel.EndFetchVehiclesByLocationHistoryProximityDateRange(result);
        }
        
        /// <summary>
        /// Unpacks five positional arguments that must line up with the array built by the
        /// six-argument Async overload.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehiclesByLocationHistoryProximityDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            // Both dates are unboxed from consecutive slots, 1 then 2. Because they share a type,
            // a swap made on only one side would pass the cast and send a reversed range without
            // any error.
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            // The GeoPoint cast works on whatever object was packed at index 3, so the caller's
            // target goes through by reference.
            Pelratia.Base.Spatial.GeoPoint target = ((Pelratia.Base.Spatial.GeoPoint)(inValues[3]));
            // Index 4 must hold a boxed double. A radius packed as an int or float would throw
            // InvalidCastException on unboxing.
            double targetBufferRadius = ((double)(inValues[4]));
            return ((IDataService)(this)).BeginFetchVehiclesByLocationHistoryProximityDateRange(unitIds, startDate, endDate, target, targetBufferRadius, callback, asyncState);
        }
        
        private object[] OnEndFetchVehiclesByLocationHistoryProximityDateRange(System.IAsyncResult result) {
            // The search answer comes back as a single string, which is wrapped in a one-element
            // array for the typed completed args.
            string retVal = ((IDataService)(this)).EndFetchVehiclesByLocationHistoryProximityDateRange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehiclesByLocationHistoryProximityDateRangeCompleted(object state) {
            if ((this.FetchVehiclesByLocationHistoryProximityDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results, the one-element array from OnEnd, is handed to the typed args along
                // with error, cancellation and state.
                this.FetchVehiclesByLocationHistoryProximityDateRangeCompleted(this, new FetchVehiclesByLocationHistoryProximityDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that supplies a null userState and otherwise passes all five query
        /// arguments unchanged.
        /// </summary>
        public void FetchVehiclesByLocationHistoryProximityDateRangeAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius) {
            this.FetchVehiclesByLocationHistoryProximityDateRangeAsync(unitIds, startDate, endDate, target, targetBufferRadius, null);
        }
        
        public void FetchVehiclesByLocationHistoryProximityDateRangeAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius, object userState) {
            if ((this.onBeginFetchVehiclesByLocationHistoryProximityDateRangeDelegate == null)) {
                this.onBeginFetchVehiclesByLocationHistoryProximityDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehiclesByLocationHistoryProximityDateRange);
            }
            if ((this.onEndFetchVehiclesByLocationHistoryProximityDateRangeDelegate == null)) {
                this.onEndFetchVehiclesByLocationHistoryProximityDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehiclesByLocationHistoryProximityDateRange);
            }
            if ((this.onFetchVehiclesByLocationHistoryProximityDateRangeCompletedDelegate == null)) {
                this.onFetchVehiclesByLocationHistoryProximityDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclesByLocationHistoryProximityDateRangeCompleted);
            }
            // The packing order is 0 unitIds, 1 startDate, 2 endDate, 3 target, 4
            // targetBufferRadius. For example, a call with a 500.0 radius stores the boxed double
            // 500.0 at index 4, which OnBegin unboxes back to 500.0.
            base.InvokeAsync(this.onBeginFetchVehiclesByLocationHistoryProximityDateRangeDelegate, new object[] {
                        unitIds,
                        startDate,
                        endDate,
                        target,
                        targetBufferRadius}, this.onEndFetchVehiclesByLocationHistoryProximityDateRangeDelegate, this.onFetchVehiclesByLocationHistoryProximityDateRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the off-road record to the channel as is; the reply is a string that becomes the
        /// completed event's result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveVehicleOffRoad(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVehicleOffRoad(vehicleOffRoad, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveVehicleOffRoad(System.IAsyncResult result) {
            return base.Channel.EndSaveVehicleOffRoad(result);
        }
        
        private System.IAsyncResult OnBeginSaveVehicleOffRoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is the VehicleOffRoad packed by SaveVehicleOffRoadAsync.
            Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad = ((Pelratia.AdvancedServices.Vehicles.VehicleOffRoad)(inValues[0]));
            return ((IDataService)(this)).BeginSaveVehicleOffRoad(vehicleOffRoad, callback, asyncState);
        }
        
        private object[] OnEndSaveVehicleOffRoad(System.IAsyncResult result) {
            // The returned string is wrapped so that SaveVehicleOffRoadCompletedEventArgs receives
            // it at index 0 of e.Results.
            string retVal = ((IDataService)(this)).EndSaveVehicleOffRoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveVehicleOffRoadCompleted(object state) {
            // Without a subscriber, both the returned string and any error are lost.
            if ((this.SaveVehicleOffRoadCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVehicleOffRoadCompleted(this, new SaveVehicleOffRoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveVehicleOffRoadAsync(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad) {
            this.SaveVehicleOffRoadAsync(vehicleOffRoad, null);
        }
        
        /// <summary>
        /// Caches the save delegates separately from the delete delegates below, even though both
        /// take a VehicleOffRoad.
        /// </summary>
        public void SaveVehicleOffRoadAsync(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad, object userState) {
            if ((this.onBeginSaveVehicleOffRoadDelegate == null)) {
                this.onBeginSaveVehicleOffRoadDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveVehicleOffRoad);
            }
            if ((this.onEndSaveVehicleOffRoadDelegate == null)) {
                this.onEndSaveVehicleOffRoadDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveVehicleOffRoad);
            }
            if ((this.onSaveVehicleOffRoadCompletedDelegate == null)) {
                this.onSaveVehicleOffRoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehicleOffRoadCompleted);
            }
            base.InvokeAsync(this.onBeginSaveVehicleOffRoadDelegate, new object[] {
                        vehicleOffRoad}, this.onEndSaveVehicleOffRoadDelegate, this.onSaveVehicleOffRoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The delete takes the same VehicleOffRoad type as the save but returns nothing; its End
        /// is void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteVehicleOffRoad(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteVehicleOffRoad(vehicleOffRoad, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteVehicleOffRoad(System.IAsyncResult result) {
            base.Channel.EndDeleteVehicleOffRoad(result);
        }
        
        private System.IAsyncResult OnBeginDeleteVehicleOffRoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad = ((Pelratia.AdvancedServices.Vehicles.VehicleOffRoad)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteVehicleOffRoad(vehicleOffRoad, callback, asyncState);
        }
        
        private object[] OnEndDeleteVehicleOffRoad(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteVehicleOffRoad(result);
            // Returns null, so DeleteVehicleOffRoadCompleted gets plain AsyncCompletedEventArgs
            // with no result.
            return null;
        }
        
        private void OnDeleteVehicleOffRoadCompleted(object state) {
            // As with the other void operations, a failure shows only through the event's Error,
            // so with no handler it is never observed.
            if ((this.DeleteVehicleOffRoadCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteVehicleOffRoadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteVehicleOffRoadAsync(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad) {
            this.DeleteVehicleOffRoadAsync(vehicleOffRoad, null);
        }
        
        /// <summary>
        /// A single VehicleOffRoad is packed at index 0 and read back by
        /// OnBeginDeleteVehicleOffRoad.
        /// </summary>
        public void DeleteVehicleOffRoadAsync(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad, object userState) {
            if ((this.onBeginDeleteVehicleOffRoadDelegate == null)) {
                this.onBeginDeleteVehicleOffRoadDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteVehicleOffRoad);
            }
            if ((this.onEndDeleteVehicleOffRoadDelegate == null)) {
                this.onEndDeleteVehicleOffRoadDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteVehicleOffRoad);
            }
            if ((this.onDeleteVehicleOffRoadCompletedDelegate == null)) {
                this.onDeleteVehicleOffRoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVehicleOffRoadCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteVehicleOffRoadDelegate, new object[] {
                        vehicleOffRoad}, this.onEndDeleteVehicleOffRoadDelegate, this.onDeleteVehicleOffRoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The company id is an int here, unlike the long unit ids used by the other operations,
        /// and the unpacking side must match that width.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchAvailableTrackerBoxStock(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAvailableTrackerBoxStock(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchAvailableTrackerBoxStock(System.IAsyncResult result) {
            return base.Channel.EndFetchAvailableTrackerBoxStock(result);
        }
        
        private System.IAsyncResult OnBeginFetchAvailableTrackerBoxStock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes as int. The array is built from the int companyId parameter, so the types
            // line up; a long packed here would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchAvailableTrackerBoxStock(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchAvailableTrackerBoxStock(System.IAsyncResult result) {
            // The stock list comes back as one string and is wrapped at index 0 for
            // FetchAvailableTrackerBoxStockCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndFetchAvailableTrackerBoxStock(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAvailableTrackerBoxStockCompleted(object state) {
            if ((this.FetchAvailableTrackerBoxStockCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Typed args receive e.Results. When the call failed, Results is null and Error
                // holds the exception.
                this.FetchAvailableTrackerBoxStockCompleted(this, new FetchAvailableTrackerBoxStockCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchAvailableTrackerBoxStockAsync(int companyId) {
            this.FetchAvailableTrackerBoxStockAsync(companyId, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate caching and InvokeAsync sequence, with companyId as the
        /// only packed argument.
        /// </summary>
        public void FetchAvailableTrackerBoxStockAsync(int companyId, object userState) {
            if ((this.onBeginFetchAvailableTrackerBoxStockDelegate == null)) {
                this.onBeginFetchAvailableTrackerBoxStockDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAvailableTrackerBoxStock);
            }
            if ((this.onEndFetchAvailableTrackerBoxStockDelegate == null)) {
                this.onEndFetchAvailableTrackerBoxStockDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAvailableTrackerBoxStock);
            }
            if ((this.onFetchAvailableTrackerBoxStockCompletedDelegate == null)) {
                this.onFetchAvailableTrackerBoxStockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableTrackerBoxStockCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAvailableTrackerBoxStockDelegate, new object[] {
                        companyId}, this.onEndFetchAvailableTrackerBoxStockDelegate, this.onFetchAvailableTrackerBoxStockCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the DriverVehicleAudit to the channel. The string returned by End becomes the
        /// result of SaveVehicleAuditCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveVehicleAudit(Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit audit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVehicleAudit(audit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveVehicleAudit(System.IAsyncResult result) {
            return base.Channel.EndSaveVehicleAudit(result);
        }
        
        private System.IAsyncResult OnBeginSaveVehicleAudit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is cast to DriverVehicleAudit and must be packed in that position by the
            // caller of InvokeAsync.
            Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit audit = ((Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit)(inValues[0]));
            return ((IDataService)(this)).BeginSaveVehicleAudit(audit, callback, asyncState);
        }
        
        private object[] OnEndSaveVehicleAudit(System.IAsyncResult result) {
            // The audit save's string reply is wrapped in a one-element array, the shape
            // SaveVehicleAuditCompletedEventArgs is built from.
            string retVal = ((IDataService)(this)).EndSaveVehicleAudit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveVehicleAuditCompleted(object state) {
            // The event is raised only when a handler is attached; otherwise the reply and any
            // error are discarded.
            if ((this.SaveVehicleAuditCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVehicleAuditCompleted(this, new SaveVehicleAuditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that also takes a user state, so
        /// completions started here carry no caller state.
        /// </summary>
        public void SaveVehicleAuditAsync(Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit audit) {
            this.SaveVehicleAuditAsync(audit, null);
        }
    }
}
