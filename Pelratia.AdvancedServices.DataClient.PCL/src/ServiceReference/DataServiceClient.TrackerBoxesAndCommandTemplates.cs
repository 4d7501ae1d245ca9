/*
 * Wraps the IDataService contract in event-based asynchronous calls for tracker boxes, command
 * templates, unit commands, peripherals, unit configs, unallocated vehicles and favorite
 * locations. For an operation such as FetchMT2TrackerBox, a public ...Async method caches three
 * delegates in fields on first use and hands them to ClientBase.InvokeAsync. InvokeAsync calls the
 * OnBegin delegate with the boxed arguments, which goes through the explicit IDataService Begin
 * member to base.Channel. It then calls OnEnd to pack the service's string result into an object
 * array, and posts OnCompleted back to the caller's synchronization context, which raises the
 * matching ...Completed event.
 */
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        
        #region UnitCommandSetCancel->UnitCommandSetCancel

        /// <summary>
        /// Starts the cancel operation for the given id without blocking: it fills any of the three
        /// delegate fields that are still null and passes them, with id boxed as a long, to
        /// InvokeAsync, which later calls the begin, end and completed handlers in that order.
        /// </summary>
        public void UnitCommandSetCancelAsync(long id, object userState) {
            // Each delegate is built on first use and kept in its field, so later calls reuse the
            // same instance instead of allocating a new one; the checks below follow the same
            // rule.
            if ((this.onBeginUnitCommandSetCancelDelegate == null)) {
                this.onBeginUnitCommandSetCancelDelegate = new BeginOperationDelegate(this.OnBeginUnitCommandSetCancel);
            }
            if ((this.onEndUnitCommandSetCancelDelegate == null)) {
                this.onEndUnitCommandSetCancelDelegate = new EndOperationDelegate(this.OnEndUnitCommandSetCancel);
            }
            // The completed callback is a SendOrPostCallback because ClientBase posts it through
            // an AsyncOperation on the caller's synchronization context rather than calling it
            // directly on the thread that finished the call.
            if ((this.onUnitCommandSetCancelCompletedDelegate == null)) {
                this.onUnitCommandSetCancelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnitCommandSetCancelCompleted);
            }
            // id is boxed into a one-element array as a long, so the begin handler has to unbox it
            // as long; userState travels untouched to the completed event args so a caller can
            // tell overlapping calls apart.
            base.InvokeAsync(this.onBeginUnitCommandSetCancelDelegate, new object[] {
                        id}, this.onEndUnitCommandSetCancelDelegate, this.onUnitCommandSetCancelCompletedDelegate, userState);
        }
        #endregion

        #region FetchUnitCommandCollection->FetchUnitCommandCollection

        /// <summary>
        /// Explicit interface member that forwards straight to the channel proxy; it is reachable
        /// only through an IDataService reference, which is why the begin adapter below casts this.
        /// EditorBrowsable Advanced hides it from basic code completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchUnitCommandCollection(long unitCommandSetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitCommandCollection(unitCommandSetId, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call started by the matching Begin member; result must be the
        /// IAsyncResult that Begin returned, and a service or transport fault surfaces here as an
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchUnitCommandCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitCommandCollection(result);
        }

        /// <summary>
        /// Begin adapter that InvokeAsync calls with the argument array built in
        /// FetchUnitCommandCollectionAsync; callback and asyncState come from ClientBase and are
        /// passed through unchanged so the end adapter runs when the channel finishes.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUnitCommandCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the boxed value to be exactly a long. Example:
            // FetchUnitCommandCollectionAsync(42) stores 42L in inValues[0], this line reads back
            // 42, and the channel call is made with unitCommandSetId 42.
            long unitCommandSetId = ((long)(inValues[0]));
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchUnitCommandCollection(unitCommandSetId, callback, asyncState);
        }

        /// <summary>
        /// End adapter: collects the string the service returned and wraps it so ClientBase can
        /// hand it to the completed handler as InvokeAsyncCompletedEventArgs.Results. If the End
        /// member throws, ClientBase records the exception as the Error of that completion instead
        /// of letting it escape.
        /// </summary>
        private object[] OnEndFetchUnitCommandCollection(System.IAsyncResult result) {
            string retVal = ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchUnitCommandCollection(result);
            // A single slot, so Results[0] holds the returned string, which is null if the service
            // returned null.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the synchronization context that was current when InvokeAsync was called, for
        /// example a UI thread, and turns the general completion state into operation-specific
        /// event args.
        /// </summary>
        private void OnFetchUnitCommandCollectionCompleted(object state) {
            // With no subscriber the completion is dropped here, including any Error, so a handler
            // has to be attached before the call finishes for the result to be seen.
            if ((this.FetchUnitCommandCollectionCompleted != null)) {
                // The cast holds because ClientBase posts its own InvokeAsyncCompletedEventArgs as
                // the state of this callback.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array built by OnEndFetchUnitCommandCollection; Error,
                // Cancelled and UserState are passed on as ClientBase set them.
                this.FetchUnitCommandCollectionCompleted(this, new FetchUnitCommandCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the fetch with a null userState, so handlers see
        /// UserState as null.
        /// </summary>
        public void FetchUnitCommandCollectionAsync(long unitCommandSetId) {
            this.FetchUnitCommandCollectionAsync(unitCommandSetId, null);
        }

        /// <summary>
        /// Main entry point: fills the delegate fields on first use and queues the fetch through
        /// InvokeAsync, returning before the service answers; the result arrives only through
        /// FetchUnitCommandCollectionCompleted.
        /// </summary>
        public void FetchUnitCommandCollectionAsync(long unitCommandSetId, object userState) {
            if ((this.onBeginFetchUnitCommandCollectionDelegate == null)) {
                this.onBeginFetchUnitCommandCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitCommandCollection);
            }
            if ((this.onEndFetchUnitCommandCollectionDelegate == null)) {
                this.onEndFetchUnitCommandCollectionDelegate = new EndOperationDelegate(this.OnEndFetchUnitCommandCollection);
            }
            if ((this.onFetchUnitCommandCollectionCompletedDelegate == null)) {
                this.onFetchUnitCommandCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitCommandCollectionCompleted);
            }
            // The array order must match what OnBeginFetchUnitCommandCollection reads:
            // unitCommandSetId at index 0, boxed as a long.
            base.InvokeAsync(this.onBeginFetchUnitCommandCollectionDelegate, new object[] {
                        unitCommandSetId}, this.onEndFetchUnitCommandCollectionDelegate, this.onFetchUnitCommandCollectionCompletedDelegate, userState);
        }
        #endregion

        #region FetchMT2TrackerBoxCollection->FetchMT2TrackerBoxCollection

        /// <summary>
        /// Same channel forwarding for the tracker box collection, with companyId as an int; the
        /// returned IAsyncResult is what EndFetchMT2TrackerBoxCollection later needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchMT2TrackerBoxCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2TrackerBoxCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchMT2TrackerBoxCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2TrackerBoxCollection(result);
        }

        private System.IAsyncResult OnBeginFetchMT2TrackerBoxCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // FetchMT2TrackerBoxCollectionAsync boxes the value as an int, so unboxing as int
            // succeeds; a boxed long at index 0 would throw InvalidCastException here.
            int companyId = ((int)(inValues[0]));
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchMT2TrackerBoxCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned string in a one-element array that becomes Results for
        /// FetchMT2TrackerBoxCollectionCompleted.
        /// </summary>
        private object[] OnEndFetchMT2TrackerBoxCollection(System.IAsyncResult result) {
            string retVal = ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchMT2TrackerBoxCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchMT2TrackerBoxCollectionCompleted(object state) {
            // Skips the event when nobody has subscribed, so the result and any error are then not
            // seen by anyone.
            if ((this.FetchMT2TrackerBoxCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2TrackerBoxCollectionCompleted(this, new FetchMT2TrackerBoxCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so overlapping calls started through this overload cannot be
        /// told apart in the handler.
        /// </summary>
        public void FetchMT2TrackerBoxCollectionAsync(int companyId) {
            this.FetchMT2TrackerBoxCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Caches the three delegates on first use and starts the call; the array below carries
        /// companyId at index 0 for OnBeginFetchMT2TrackerBoxCollection.
        /// </summary>
        public void FetchMT2TrackerBoxCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchMT2TrackerBoxCollectionDelegate == null)) {
                this.onBeginFetchMT2TrackerBoxCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchMT2TrackerBoxCollection);
            }
            if ((this.onEndFetchMT2TrackerBoxCollectionDelegate == null)) {
                this.onEndFetchMT2TrackerBoxCollectionDelegate = new EndOperationDelegate(this.OnEndFetchMT2TrackerBoxCollection);
            }
            if ((this.onFetchMT2TrackerBoxCollectionCompletedDelegate == null)) {
                this.onFetchMT2TrackerBoxCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2TrackerBoxCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMT2TrackerBoxCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMT2TrackerBoxCollectionDelegate, this.onFetchMT2TrackerBoxCollectionCompletedDelegate, userState);
        }
        #endregion

        #region FetchMT2TrackerBox->FetchMT2TrackerBox

        /// <summary>
        /// Forwards the imei lookup to the channel unchanged; the string is not checked here, so
        /// null or empty values go to the service as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchMT2TrackerBox(string imei, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2TrackerBox(imei, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchMT2TrackerBox(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2TrackerBox(result);
        }

        private System.IAsyncResult OnBeginFetchMT2TrackerBox(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast, so a null imei passes through as null rather than throwing, unlike
            // the value-type unboxing in the long and int begin adapters.
            string imei = ((string)(inValues[0]));
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchMT2TrackerBox(imei, callback, asyncState);
        }

        /// <summary>
        /// The service's string reply is wrapped so that Results[0] holds it for
        /// FetchMT2TrackerBoxCompleted.
        /// </summary>
        private object[] OnEndFetchMT2TrackerBox(System.IAsyncResult result) {
            string retVal = ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchMT2TrackerBox(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchMT2TrackerBoxCompleted(object state) {
            if ((this.FetchMT2TrackerBoxCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2TrackerBoxCompleted(this, new FetchMT2TrackerBoxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the single tracker box fetch with a null userState.
        /// </summary>
        public void FetchMT2TrackerBoxAsync(string imei) {
            this.FetchMT2TrackerBoxAsync(imei, null);
        }

        /// <summary>
        /// Creates any missing delegates and starts the call; imei is the only argument and sits at
        /// index 0 of the array.
        /// </summary>
        public void FetchMT2TrackerBoxAsync(string imei, object userState) {
            if ((this.onBeginFetchMT2TrackerBoxDelegate == null)) {
                this.onBeginFetchMT2TrackerBoxDelegate = new BeginOperationDelegate(this.OnBeginFetchMT2TrackerBox);
            }
            if ((this.onEndFetchMT2TrackerBoxDelegate == null)) {
                this.onEndFetchMT2TrackerBoxDelegate = new EndOperationDelegate(this.OnEndFetchMT2TrackerBox);
            }
            if ((this.onFetchMT2TrackerBoxCompletedDelegate == null)) {
                this.onFetchMT2TrackerBoxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2TrackerBoxCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMT2TrackerBoxDelegate, new object[] {
                        imei}, this.onEndFetchMT2TrackerBoxDelegate, this.onFetchMT2TrackerBoxCompletedDelegate, userState);
        }
        #endregion

        #region FetchPeripheralCollection->FetchPeripheralCollection

        /// <summary>
        /// Operation without parameters: only the callback and state are forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchPeripheralCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPeripheralCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchPeripheralCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPeripheralCollection(result);
        }

        /// <summary>
        /// Ignores inValues entirely, which is why FetchPeripheralCollectionAsync can pass null as
        /// the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPeripheralCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchPeripheralCollection(callback, asyncState);
        }

        private object[] OnEndFetchPeripheralCollection(System.IAsyncResult result) {
            string retVal = ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchPeripheralCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchPeripheralCollectionCompleted on the caller's synchronization context, or
        /// does nothing when no handler is attached.
        /// </summary>
        private void OnFetchPeripheralCollectionCompleted(object state) {
            if ((this.FetchPeripheralCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchPeripheralCollectionCompleted(this, new FetchPeripheralCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the peripheral fetch with a null userState.
        /// </summary>
        public void FetchPeripheralCollectionAsync() {
            this.FetchPeripheralCollectionAsync(null);
        }

        /// <summary>
        /// Fills any null delegate field, then starts the call through InvokeAsync; the result
        /// arrives only through FetchPeripheralCollectionCompleted.
        /// </summary>
        public void FetchPeripheralCollectionAsync(object userState) {
            if ((this.onBeginFetchPeripheralCollectionDelegate == null)) {
                this.onBeginFetchPeripheralCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchPeripheralCollection);
            }
            if ((this.onEndFetchPeripheralCollectionDelegate == null)) {
                this.onEndFetchPeripheralCollectionDelegate = new EndOperationDelegate(this.OnEndFetchPeripheralCollection);
            }
            if ((this.onFetchPeripheralCollectionCompletedDelegate == null)) {
                this.onFetchPeripheralCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPeripheralCollectionCompleted);
            }
            // null is passed as the argument array because the operation takes no parameters and
            // OnBeginFetchPeripheralCollection never reads it.
            base.InvokeAsync(this.onBeginFetchPeripheralCollectionDelegate, null, this.onEndFetchPeripheralCollectionDelegate, this.onFetchPeripheralCollectionCompletedDelegate, userState);
        }
        #endregion

        #region FetchUnitConfigCollection->FetchUnitConfigCollection

        /// <summary>
        /// Parameterless fetch of unit configurations, forwarded directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchUnitConfigCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitConfigCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchUnitConfigCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitConfigCollection(result);
        }

        /// <summary>
        /// inValues is null on this path and is never read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUnitConfigCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchUnitConfigCollection(callback, asyncState);
        }

        private object[] OnEndFetchUnitConfigCollection(System.IAsyncResult result) {
            string retVal = ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchUnitConfigCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Relays the completion to FetchUnitConfigCollectionCompleted; e.Results is the
        /// one-element array built by OnEndFetchUnitConfigCollection.
        /// </summary>
        private void OnFetchUnitConfigCollectionCompleted(object state) {
            if ((this.FetchUnitConfigCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitConfigCollectionCompleted(this, new FetchUnitConfigCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchUnitConfigCollectionAsync() {
            this.FetchUnitConfigCollectionAsync(null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other operations, then a queued call with no arguments.
        /// </summary>
        public void FetchUnitConfigCollectionAsync(object userState) {
            if ((this.onBeginFetchUnitConfigCollectionDelegate == null)) {
                this.onBeginFetchUnitConfigCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitConfigCollection);
            }
            if ((this.onEndFetchUnitConfigCollectionDelegate == null)) {
                this.onEndFetchUnitConfigCollectionDelegate = new EndOperationDelegate(this.OnEndFetchUnitConfigCollection);
            }
            if ((this.onFetchUnitConfigCollectionCompletedDelegate == null)) {
                this.onFetchUnitConfigCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitConfigCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitConfigCollectionDelegate, null, this.onEndFetchUnitConfigCollectionDelegate, this.onFetchUnitConfigCollectionCompletedDelegate, userState);
        }
        #endregion
        
        #region FetchUnallocatedLeedsVehicles->FetchUnallocatedLeedsVehicles

        /// <summary>
        /// Parameterless fetch of unallocated Leeds vehicles, forwarded directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchUnallocatedLeedsVehicles(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnallocatedLeedsVehicles(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchUnallocatedLeedsVehicles(System.IAsyncResult result) {
            return base.Channel.EndFetchUnallocatedLeedsVehicles(result);
        }

        private System.IAsyncResult OnBeginFetchUnallocatedLeedsVehicles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchUnallocatedLeedsVehicles(callback, asyncState);
        }

        /// <summary>
        /// Packs the returned string as the only result for the completed handler.
        /// </summary>
        private object[] OnEndFetchUnallocatedLeedsVehicles(System.IAsyncResult result) {
            string retVal = ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchUnallocatedLeedsVehicles(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the completion state into FetchUnallocatedLeedsVehiclesCompletedEventArgs, but
        /// only when a handler is attached.
        /// </summary>
        private void OnFetchUnallocatedLeedsVehiclesCompleted(object state) {
            if ((this.FetchUnallocatedLeedsVehiclesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnallocatedLeedsVehiclesCompleted(this, new FetchUnallocatedLeedsVehiclesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchUnallocatedLeedsVehiclesAsync() {
            this.FetchUnallocatedLeedsVehiclesAsync(null);
        }

        /// <summary>
        /// Starts the fetch without blocking; as with the other parameterless operations, null is
        /// passed as the argument array.
        /// </summary>
        public void FetchUnallocatedLeedsVehiclesAsync(object userState) {
            if ((this.onBeginFetchUnallocatedLeedsVehiclesDelegate == null)) {
                this.onBeginFetchUnallocatedLeedsVehiclesDelegate = new BeginOperationDelegate(this.OnBeginFetchUnallocatedLeedsVehicles);
            }
            if ((this.onEndFetchUnallocatedLeedsVehiclesDelegate == null)) {
                this.onEndFetchUnallocatedLeedsVehiclesDelegate = new EndOperationDelegate(this.OnEndFetchUnallocatedLeedsVehicles);
            }
            if ((this.onFetchUnallocatedLeedsVehiclesCompletedDelegate == null)) {
                this.onFetchUnallocatedLeedsVehiclesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnallocatedLeedsVehiclesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnallocatedLeedsVehiclesDelegate, null, this.onEndFetchUnallocatedLeedsVehiclesDelegate, this.onFetchUnallocatedLeedsVehiclesCompletedDelegate, userState);
        }
        #endregion

        #region FetchTrackerBoxCommandTemplateCollection->FetchTrackerBoxCommandTemplateCollection

        /// <summary>
        /// Parameterless fetch of the tracker box command templates, passed straight through to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchTrackerBoxCommandTemplateCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackerBoxCommandTemplateCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchTrackerBoxCommandTemplateCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackerBoxCommandTemplateCollection(result);
        }

        private System.IAsyncResult OnBeginFetchTrackerBoxCommandTemplateCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchTrackerBoxCommandTemplateCollection(callback, asyncState);
        }

        private object[] OnEndFetchTrackerBoxCommandTemplateCollection(System.IAsyncResult result) {
            string retVal = ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchTrackerBoxCommandTemplateCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// When the event has a subscriber, it receives the template collection string in Results
        /// together with Error, Cancelled and the caller's userState.
        /// </summary>
        private void OnFetchTrackerBoxCommandTemplateCollectionCompleted(object state) {
            if ((this.FetchTrackerBoxCommandTemplateCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackerBoxCommandTemplateCollectionCompleted(this, new FetchTrackerBoxCommandTemplateCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchTrackerBoxCommandTemplateCollectionAsync() {
            this.FetchTrackerBoxCommandTemplateCollectionAsync(null);
        }

        /// <summary>
        /// Caches the delegates on first call and queues the fetch with no arguments.
        /// </summary>
        public void FetchTrackerBoxCommandTemplateCollectionAsync(object userState) {
            if ((this.onBeginFetchTrackerBoxCommandTemplateCollectionDelegate == null)) {
                this.onBeginFetchTrackerBoxCommandTemplateCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackerBoxCommandTemplateCollection);
            }
            if ((this.onEndFetchTrackerBoxCommandTemplateCollectionDelegate == null)) {
                this.onEndFetchTrackerBoxCommandTemplateCollectionDelegate = new EndOperationDelegate(this.OnEndFetchTrackerBoxCommandTemplateCollection);
            }
            if ((this.onFetchTrackerBoxCommandTemplateCollectionCompletedDelegate == null)) {
                this.onFetchTrackerBoxCommandTemplateCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackerBoxCommandTemplateCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrackerBoxCommandTemplateCollectionDelegate, null, this.onEndFetchTrackerBoxCommandTemplateCollectionDelegate, this.onFetchTrackerBoxCommandTemplateCollectionCompletedDelegate, userState);
        }
        #endregion
        
        #region SaveTrackerBoxCommandTemplate->SaveTrackerBoxCommandTemplate

        /// <summary>
        /// Sends the template object to the service through the channel, which serializes it for
        /// the call; the string reply comes back through EndSaveTrackerBoxCommandTemplate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveTrackerBoxCommandTemplate(global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTrackerBoxCommandTemplate(trackerBoxCommandTemplate, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveTrackerBoxCommandTemplate(System.IAsyncResult result) {
            return base.Channel.EndSaveTrackerBoxCommandTemplate(result);
        }

        private System.IAsyncResult OnBeginSaveTrackerBoxCommandTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reference cast of the template stored at index 0 by
            // SaveTrackerBoxCommandTemplateAsync; a null template stays null and is passed on as
            // is.
            global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate = ((global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate)(inValues[0]));
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveTrackerBoxCommandTemplate(trackerBoxCommandTemplate, callback, asyncState);
        }

        /// <summary>
        /// Unlike the delete operation, save returns a string, which is wrapped as the single
        /// result.
        /// </summary>
        private object[] OnEndSaveTrackerBoxCommandTemplate(System.IAsyncResult result) {
            string retVal = ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveTrackerBoxCommandTemplate(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveTrackerBoxCommandTemplateCompleted(object state) {
            if ((this.SaveTrackerBoxCommandTemplateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTrackerBoxCommandTemplateCompleted(this, new SaveTrackerBoxCommandTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Saves the template with a null userState.
        /// </summary>
        public void SaveTrackerBoxCommandTemplateAsync(global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate) {
            this.SaveTrackerBoxCommandTemplateAsync(trackerBoxCommandTemplate, null);
        }

        /// <summary>
        /// Starts the save without blocking; the template reference goes into index 0 of the
        /// argument array, where OnBeginSaveTrackerBoxCommandTemplate reads it back.
        /// </summary>
        public void SaveTrackerBoxCommandTemplateAsync(global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, object userState) {
            if ((this.onBeginSaveTrackerBoxCommandTemplateDelegate == null)) {
                this.onBeginSaveTrackerBoxCommandTemplateDelegate = new BeginOperationDelegate(this.OnBeginSaveTrackerBoxCommandTemplate);
            }
            if ((this.onEndSaveTrackerBoxCommandTemplateDelegate == null)) {
                this.onEndSaveTrackerBoxCommandTemplateDelegate = new EndOperationDelegate(this.OnEndSaveTrackerBoxCommandTemplate);
            }
            if ((this.onSaveTrackerBoxCommandTemplateCompletedDelegate == null)) {
                this.onSaveTrackerBoxCommandTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTrackerBoxCommandTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTrackerBoxCommandTemplateDelegate, new object[] {
                        trackerBoxCommandTemplate}, this.onEndSaveTrackerBoxCommandTemplateDelegate, this.onSaveTrackerBoxCommandTemplateCompletedDelegate, userState);
        }
        #endregion

        #region DeleteTracerBoxCommandTemplate->DeleteTracerBoxCommandTemplate

        /// <summary>
        /// Forwards the template to the channel for deletion; this operation returns no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteTracerBoxCommandTemplate(global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTracerBoxCommandTemplate(trackerBoxCommandTemplate, callback, asyncState);
        }

        /// <summary>
        /// void result: this only completes the call and rethrows any fault from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteTracerBoxCommandTemplate(System.IAsyncResult result) {
            base.Channel.EndDeleteTracerBoxCommandTemplate(result);
        }

        private System.IAsyncResult OnBeginDeleteTracerBoxCommandTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate = ((global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate)(inValues[0]));
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeleteTracerBoxCommandTemplate(trackerBoxCommandTemplate, callback, asyncState);
        }

        /// <summary>
        /// Still calls the End member so the call is finished and any fault is raised, which
        /// ClientBase then records as the Error of the completion.
        /// </summary>
        private object[] OnEndDeleteTracerBoxCommandTemplate(System.IAsyncResult result) {
            ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeleteTracerBoxCommandTemplate(result);
            // There is nothing to return, so Results is null for this operation; the completed
            // handler below uses the plain AsyncCompletedEventArgs and never reads Results.
            return null;
        }

        private void OnDeleteTracerBoxCommandTemplateCompleted(object state) {
            if ((this.DeleteTracerBoxCommandTemplateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are passed on; a handler detects success by
                // Error being null and Cancelled being false.
                this.DeleteTracerBoxCommandTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteTracerBoxCommandTemplateAsync(global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate) {
            this.DeleteTracerBoxCommandTemplateAsync(trackerBoxCommandTemplate, null);
        }

        /// <summary>
        /// Starts the delete without blocking; the template goes into index 0 of the argument array
        /// for OnBeginDeleteTracerBoxCommandTemplate.
        /// </summary>
        public void DeleteTracerBoxCommandTemplateAsync(global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, object userState) {
            if ((this.onBeginDeleteTracerBoxCommandTemplateDelegate == null)) {
                this.onBeginDeleteTracerBoxCommandTemplateDelegate = new BeginOperationDelegate(this.OnBeginDeleteTracerBoxCommandTemplate);
            }
            if ((this.onEndDeleteTracerBoxCommandTemplateDelegate == null)) {
                this.onEndDeleteTracerBoxCommandTemplateDelegate = new EndOperationDelegate(this.OnEndDeleteTracerBoxCommandTemplate);
            }
            if ((this.onDeleteTracerBoxCommandTemplateCompletedDelegate == null)) {
                this.onDeleteTracerBoxCommandTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTracerBoxCommandTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTracerBoxCommandTemplateDelegate, new object[] {
                        trackerBoxCommandTemplate}, this.onEndDeleteTracerBoxCommandTemplateDelegate, this.onDeleteTracerBoxCommandTemplateCompletedDelegate, userState);
        }
        #endregion

        #region FetchFavoriteLocationCollection->FetchFavoriteLocationCollection

        /// <summary>
        /// Forwards the favorite location fetch for companyId to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchFavoriteLocationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFavoriteLocationCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchFavoriteLocationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchFavoriteLocationCollection(result);
        }

        private System.IAsyncResult OnBeginFetchFavoriteLocationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes an int, so the value at index 0 has to be a boxed int; any other boxed type
            // throws InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchFavoriteLocationCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned string as a one-element result array, the same shape the other fetch
        /// operations use.
        /// </summary>
        private object[] OnEndFetchFavoriteLocationCollection(System.IAsyncResult result) {
            string retVal = ((global::Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchFavoriteLocationCollection(result);
            return new object[] {
                    retVal};
        }
        #endregion
    }
}
#pragma warning restore 1591
