namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Explicit interface implementation, hidden from editor member lists by the Advanced
        /// attribute. It forwards the Begin half of the async pattern to the channel. The returned
        /// IAsyncResult must later go to the matching End method and no other.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchManifestsBySearchCriteria(Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsBySearchCriteria(parameters, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from the matching Begin call. In this pattern, a service fault or
        /// communication error from the operation surfaces as an exception thrown from the End
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchManifestsBySearchCriteria(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsBySearchCriteria(result);
        }
        
        /// <summary>
        /// inValues is the array built in FetchManifestsBySearchCriteriaAsync. Its single element
        /// must be a ManifestSearchParameter or null, since the cast lets null through for a
        /// reference type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchManifestsBySearchCriteria(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters = ((Pelratia.AdvancedServices.Jobs.ManifestSearchParameter)(inValues[0]));
            // The call goes through the interface cast to reach the explicit implementation above.
            // Explicit interface members cannot be called on the class type directly.
            return ((IDataService)(this)).BeginFetchManifestsBySearchCriteria(parameters, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply in a one-element array. This array is what reaches the
        /// completed event args as Results, so its length and position form the contract with those
        /// args.
        /// </summary>
        private object[] OnEndFetchManifestsBySearchCriteria(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchManifestsBySearchCriteria(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback handed to InvokeAsync, which ClientBase posts to the
        /// synchronization context captured when the call started. When the call starts on a UI
        /// thread, the event is raised on that thread. If no handler is attached, the reply and any
        /// Error are dropped without notice.
        /// </summary>
        private void OnFetchManifestsBySearchCriteriaCompleted(object state) {
            if ((this.FetchManifestsBySearchCriteriaCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs built by ClientBase. Its Results
                // is the array returned by OnEndFetchManifestsBySearchCriteria, so it holds
                // exactly one string. A failed call arrives here with Error set rather than as a
                // thrown exception.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsBySearchCriteriaCompleted(this, new FetchManifestsBySearchCriteriaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchManifestsBySearchCriteriaAsync(Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters) {
            // Passes a null userState. Several calls made through this overload at once cannot be
            // told apart in the completed handler.
            this.FetchManifestsBySearchCriteriaAsync(parameters, null);
        }
        
        /// <remarks/>
        public void FetchManifestsBySearchCriteriaAsync(Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters, object userState) {
            // The three delegates are created on first use and kept on the instance. Later calls
            // through this client reuse them instead of allocating new ones.
            if ((this.onBeginFetchManifestsBySearchCriteriaDelegate == null)) {
                this.onBeginFetchManifestsBySearchCriteriaDelegate = new BeginOperationDelegate(this.OnBeginFetchManifestsBySearchCriteria);
            }
            if ((this.onEndFetchManifestsBySearchCriteriaDelegate == null)) {
                this.onEndFetchManifestsBySearchCriteriaDelegate = new EndOperationDelegate(this.OnEndFetchManifestsBySearchCriteria);
            }
            if ((this.onFetchManifestsBySearchCriteriaCompletedDelegate == null)) {
                this.onFetchManifestsBySearchCriteriaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsBySearchCriteriaCompleted);
            }
            // This object array becomes the inValues read by
            // OnBeginFetchManifestsBySearchCriteria, so its element order is the contract with
            // that method. userState comes back as e.UserState. It is the only way to tell
            // overlapping calls apart, because they all raise the same event.
            base.InvokeAsync(this.onBeginFetchManifestsBySearchCriteriaDelegate, new object[] {
                        parameters}, this.onEndFetchManifestsBySearchCriteriaDelegate, this.onFetchManifestsBySearchCriteriaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCurrentUnitLocations(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCurrentUnitLocations(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndCurrentUnitLocations(System.IAsyncResult result) {
            return base.Channel.EndCurrentUnitLocations(result);
        }
        
        private System.IAsyncResult OnBeginCurrentUnitLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId was boxed as an int in CurrentUnitLocationsAsync. Unboxing needs the exact
            // boxed type, so this cast must stay int; a cast to long would throw
            // InvalidCastException at run time even though int widens to long in ordinary code.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginCurrentUnitLocations(companyId, callback, asyncState);
        }
        
        private object[] OnEndCurrentUnitLocations(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndCurrentUnitLocations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same pattern as the manifest search: without a subscriber on
        /// CurrentUnitLocationsCompleted, the reply and any error are discarded.
        /// </summary>
        private void OnCurrentUnitLocationsCompleted(object state) {
            if ((this.CurrentUnitLocationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CurrentUnitLocationsCompleted(this, new CurrentUnitLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CurrentUnitLocationsAsync(int companyId) {
            this.CurrentUnitLocationsAsync(companyId, null);
        }
        
        /// <remarks/>
        public void CurrentUnitLocationsAsync(int companyId, object userState) {
            if ((this.onBeginCurrentUnitLocationsDelegate == null)) {
                this.onBeginCurrentUnitLocationsDelegate = new BeginOperationDelegate(this.OnBeginCurrentUnitLocations);
            }
            if ((this.onEndCurrentUnitLocationsDelegate == null)) {
                this.onEndCurrentUnitLocationsDelegate = new EndOperationDelegate(this.OnEndCurrentUnitLocations);
            }
            if ((this.onCurrentUnitLocationsCompletedDelegate == null)) {
                this.onCurrentUnitLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCurrentUnitLocationsCompleted);
            }
            // companyId is boxed as an int here; OnBeginCurrentUnitLocations must unbox it with
            // that same type.
            base.InvokeAsync(this.onBeginCurrentUnitLocationsDelegate, new object[] {
                        companyId}, this.onEndCurrentUnitLocationsDelegate, this.onCurrentUnitLocationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCurrentLocationsForAllUnitsWithAlarms(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCurrentLocationsForAllUnitsWithAlarms(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndCurrentLocationsForAllUnitsWithAlarms(System.IAsyncResult result) {
            return base.Channel.EndCurrentLocationsForAllUnitsWithAlarms(result);
        }
        
        private System.IAsyncResult OnBeginCurrentLocationsForAllUnitsWithAlarms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginCurrentLocationsForAllUnitsWithAlarms(companyId, callback, asyncState);
        }
        
        private object[] OnEndCurrentLocationsForAllUnitsWithAlarms(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndCurrentLocationsForAllUnitsWithAlarms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A null check on the event guards the raise. Errors reach handlers only through the Error
        /// property of the args.
        /// </summary>
        private void OnCurrentLocationsForAllUnitsWithAlarmsCompleted(object state) {
            if ((this.CurrentLocationsForAllUnitsWithAlarmsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CurrentLocationsForAllUnitsWithAlarmsCompleted(this, new CurrentLocationsForAllUnitsWithAlarmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CurrentLocationsForAllUnitsWithAlarmsAsync(int companyId) {
            this.CurrentLocationsForAllUnitsWithAlarmsAsync(companyId, null);
        }
        
        /// <remarks/>
        public void CurrentLocationsForAllUnitsWithAlarmsAsync(int companyId, object userState) {
            if ((this.onBeginCurrentLocationsForAllUnitsWithAlarmsDelegate == null)) {
                this.onBeginCurrentLocationsForAllUnitsWithAlarmsDelegate = new BeginOperationDelegate(this.OnBeginCurrentLocationsForAllUnitsWithAlarms);
            }
            if ((this.onEndCurrentLocationsForAllUnitsWithAlarmsDelegate == null)) {
                this.onEndCurrentLocationsForAllUnitsWithAlarmsDelegate = new EndOperationDelegate(this.OnEndCurrentLocationsForAllUnitsWithAlarms);
            }
            if ((this.onCurrentLocationsForAllUnitsWithAlarmsCompletedDelegate == null)) {
                this.onCurrentLocationsForAllUnitsWithAlarmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCurrentLocationsForAllUnitsWithAlarmsCompleted);
            }
            base.InvokeAsync(this.onBeginCurrentLocationsForAllUnitsWithAlarmsDelegate, new object[] {
                        companyId}, this.onEndCurrentLocationsForAllUnitsWithAlarmsDelegate, this.onCurrentLocationsForAllUnitsWithAlarmsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCurrentLocationsSpecificUnits(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCurrentLocationsSpecificUnits(unitIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndCurrentLocationsSpecificUnits(System.IAsyncResult result) {
            return base.Channel.EndCurrentLocationsSpecificUnits(result);
        }
        
        private System.IAsyncResult OnBeginCurrentLocationsSpecificUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast yields null if the caller passed null. Neither null nor an empty collection
            // is checked before the request goes to the channel.
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            return ((IDataService)(this)).BeginCurrentLocationsSpecificUnits(unitIds, callback, asyncState);
        }
        
        private object[] OnEndCurrentLocationsSpecificUnits(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndCurrentLocationsSpecificUnits(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The args wrap e.Results, the one-element array built by
        /// OnEndCurrentLocationsSpecificUnits.
        /// </summary>
        private void OnCurrentLocationsSpecificUnitsCompleted(object state) {
            if ((this.CurrentLocationsSpecificUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CurrentLocationsSpecificUnitsCompleted(this, new CurrentLocationsSpecificUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CurrentLocationsSpecificUnitsAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds) {
            this.CurrentLocationsSpecificUnitsAsync(unitIds, null);
        }
        
        /// <remarks/>
        public void CurrentLocationsSpecificUnitsAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds, object userState) {
            if ((this.onBeginCurrentLocationsSpecificUnitsDelegate == null)) {
                this.onBeginCurrentLocationsSpecificUnitsDelegate = new BeginOperationDelegate(this.OnBeginCurrentLocationsSpecificUnits);
            }
            if ((this.onEndCurrentLocationsSpecificUnitsDelegate == null)) {
                this.onEndCurrentLocationsSpecificUnitsDelegate = new EndOperationDelegate(this.OnEndCurrentLocationsSpecificUnits);
            }
            if ((this.onCurrentLocationsSpecificUnitsCompletedDelegate == null)) {
                this.onCurrentLocationsSpecificUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCurrentLocationsSpecificUnitsCompleted);
            }
            // The array holds the caller's collection reference, not a separate list of ids.
            base.InvokeAsync(this.onBeginCurrentLocationsSpecificUnitsDelegate, new object[] {
                        unitIds}, this.onEndCurrentLocationsSpecificUnitsDelegate, this.onCurrentLocationsSpecificUnitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUnitLocation(long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitLocation(unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUnitLocation(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitLocation(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // unitId is boxed as a long by FetchUnitLocationAsync, so the unbox must also name
            // long. The cast type has to follow the parameter type of the public Async method, not
            // just any numeric type.
            long unitId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUnitLocation(unitId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitLocation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnitLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context. A handler must read Error before it uses
        /// the result.
        /// </summary>
        private void OnFetchUnitLocationCompleted(object state) {
            if ((this.FetchUnitLocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitLocationCompleted(this, new FetchUnitLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUnitLocationAsync(long unitId) {
            this.FetchUnitLocationAsync(unitId, null);
        }
        
        /// <remarks/>
        public void FetchUnitLocationAsync(long unitId, object userState) {
            if ((this.onBeginFetchUnitLocationDelegate == null)) {
                this.onBeginFetchUnitLocationDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitLocation);
            }
            if ((this.onEndFetchUnitLocationDelegate == null)) {
                this.onEndFetchUnitLocationDelegate = new EndOperationDelegate(this.OnEndFetchUnitLocation);
            }
            if ((this.onFetchUnitLocationCompletedDelegate == null)) {
                this.onFetchUnitLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitLocationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitLocationDelegate, new object[] {
                        unitId}, this.onEndFetchUnitLocationDelegate, this.onFetchUnitLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleTrackingMetrics(long unitId, System.DateTime processingDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder order, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleTrackingMetrics(unitId, processingDate, order, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleTrackingMetrics(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleTrackingMetrics(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleTrackingMetrics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes 0, 1 and 2 must match the order unitId, processingDate, order used when
            // FetchVehicleTrackingMetricsAsync builds the array. If one side is reordered without
            // the other, the wrong element is cast and the call throws before anything is sent.
            long unitId = ((long)(inValues[0]));
            System.DateTime processingDate = ((System.DateTime)(inValues[1]));
            // The enum value was boxed as ManifestDateOrder, so the cast must name that same enum
            // type for the unbox to succeed.
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder order = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[2]));
            return ((IDataService)(this)).BeginFetchVehicleTrackingMetrics(unitId, processingDate, order, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleTrackingMetrics(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleTrackingMetrics(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Cancelled and UserState are passed through from the ClientBase args unchanged.
        /// </summary>
        private void OnFetchVehicleTrackingMetricsCompleted(object state) {
            if ((this.FetchVehicleTrackingMetricsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTrackingMetricsCompleted(this, new FetchVehicleTrackingMetricsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchVehicleTrackingMetricsAsync(long unitId, System.DateTime processingDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder order) {
            this.FetchVehicleTrackingMetricsAsync(unitId, processingDate, order, null);
        }
        
        /// <remarks/>
        public void FetchVehicleTrackingMetricsAsync(long unitId, System.DateTime processingDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder order, object userState) {
            if ((this.onBeginFetchVehicleTrackingMetricsDelegate == null)) {
                this.onBeginFetchVehicleTrackingMetricsDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleTrackingMetrics);
            }
            if ((this.onEndFetchVehicleTrackingMetricsDelegate == null)) {
                this.onEndFetchVehicleTrackingMetricsDelegate = new EndOperationDelegate(this.OnEndFetchVehicleTrackingMetrics);
            }
            if ((this.onFetchVehicleTrackingMetricsCompletedDelegate == null)) {
                this.onFetchVehicleTrackingMetricsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrackingMetricsCompleted);
            }
            // Three values in fixed order: unitId, processingDate, order.
            // OnBeginFetchVehicleTrackingMetrics reads them back by these positions.
            base.InvokeAsync(this.onBeginFetchVehicleTrackingMetricsDelegate, new object[] {
                        unitId, 
                        processingDate, 
                        order}, this.onEndFetchVehicleTrackingMetricsDelegate, this.onFetchVehicleTrackingMetricsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleTrackingMetricsByLoadId(long unitId, string loadId, System.DateTime processingDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleTrackingMetricsByLoadId(unitId, loadId, processingDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleTrackingMetricsByLoadId(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleTrackingMetricsByLoadId(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleTrackingMetricsByLoadId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Here the string loadId is at index 1 and the date at index 2, unlike
            // FetchVehicleTrackingMetrics, where the date is at index 1. Casting a boxed DateTime
            // to string would throw.
            long unitId = ((long)(inValues[0]));
            string loadId = ((string)(inValues[1]));
            System.DateTime processingDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchVehicleTrackingMetricsByLoadId(unitId, loadId, processingDate, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleTrackingMetricsByLoadId(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleTrackingMetricsByLoadId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleTrackingMetricsByLoadIdCompleted(object state) {
            if ((this.FetchVehicleTrackingMetricsByLoadIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTrackingMetricsByLoadIdCompleted(this, new FetchVehicleTrackingMetricsByLoadIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchVehicleTrackingMetricsByLoadIdAsync(long unitId, string loadId, System.DateTime processingDate) {
            this.FetchVehicleTrackingMetricsByLoadIdAsync(unitId, loadId, processingDate, null);
        }
        
        /// <remarks/>
        public void FetchVehicleTrackingMetricsByLoadIdAsync(long unitId, string loadId, System.DateTime processingDate, object userState) {
            if ((this.onBeginFetchVehicleTrackingMetricsByLoadIdDelegate == null)) {
                this.onBeginFetchVehicleTrackingMetricsByLoadIdDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleTrackingMetricsByLoadId);
            }
            if ((this.onEndFetchVehicleTrackingMetricsByLoadIdDelegate == null)) {
                this.onEndFetchVehicleTrackingMetricsByLoadIdDelegate = new EndOperationDelegate(this.OnEndFetchVehicleTrackingMetricsByLoadId);
            }
            if ((this.onFetchVehicleTrackingMetricsByLoadIdCompletedDelegate == null)) {
                this.onFetchVehicleTrackingMetricsByLoadIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrackingMetricsByLoadIdCompleted);
            }
            // Order here is unitId, loadId, processingDate, which differs from
            // FetchVehicleTrackingMetricsAsync. A null or empty loadId is passed on unchanged.
            base.InvokeAsync(this.onBeginFetchVehicleTrackingMetricsByLoadIdDelegate, new object[] {
                        unitId, 
                        loadId, 
                        processingDate}, this.onEndFetchVehicleTrackingMetricsByLoadIdDelegate, this.onFetchVehicleTrackingMetricsByLoadIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUnitLocationByRegistration(string unitRegistration, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitLocationByRegistration(unitRegistration, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUnitLocationByRegistration(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitLocationByRegistration(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitLocationByRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The registration string comes first and companyId second, mirroring the array built
            // in FetchUnitLocationByRegistrationAsync. The string cast yields null for a null
            // registration, and nothing here checks it before the channel call.
            string unitRegistration = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchUnitLocationByRegistration(unitRegistration, companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitLocationByRegistration(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnitLocationByRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitLocationByRegistrationCompleted(object state) {
            if ((this.FetchUnitLocationByRegistrationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitLocationByRegistrationCompleted(this, new FetchUnitLocationByRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUnitLocationByRegistrationAsync(string unitRegistration, int companyId) {
            this.FetchUnitLocationByRegistrationAsync(unitRegistration, companyId, null);
        }
        
        /// <remarks/>
        public void FetchUnitLocationByRegistrationAsync(string unitRegistration, int companyId, object userState) {
            if ((this.onBeginFetchUnitLocationByRegistrationDelegate == null)) {
                this.onBeginFetchUnitLocationByRegistrationDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitLocationByRegistration);
            }
            if ((this.onEndFetchUnitLocationByRegistrationDelegate == null)) {
                this.onEndFetchUnitLocationByRegistrationDelegate = new EndOperationDelegate(this.OnEndFetchUnitLocationByRegistration);
            }
            if ((this.onFetchUnitLocationByRegistrationCompletedDelegate == null)) {
                this.onFetchUnitLocationByRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitLocationByRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitLocationByRegistrationDelegate, new object[] {
                        unitRegistration, 
                        companyId}, this.onEndFetchUnitLocationByRegistrationDelegate, this.onFetchUnitLocationByRegistrationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUnitLocationByDateAndTime(long unitId, System.DateTime searchDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitLocationByDateAndTime(unitId, searchDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUnitLocationByDateAndTime(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitLocationByDateAndTime(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitLocationByDateAndTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the long unit id and index 1 the search date, matching the array built
            // in FetchUnitLocationByDateAndTimeAsync.
            long unitId = ((long)(inValues[0]));
            System.DateTime searchDate = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchUnitLocationByDateAndTime(unitId, searchDate, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitLocationByDateAndTime(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnitLocationByDateAndTime(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitLocationByDateAndTimeCompleted(object state) {
            if ((this.FetchUnitLocationByDateAndTimeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitLocationByDateAndTimeCompleted(this, new FetchUnitLocationByDateAndTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUnitLocationByDateAndTimeAsync(long unitId, System.DateTime searchDate) {
            this.FetchUnitLocationByDateAndTimeAsync(unitId, searchDate, null);
        }
        
        /// <remarks/>
        public void FetchUnitLocationByDateAndTimeAsync(long unitId, System.DateTime searchDate, object userState) {
            if ((this.onBeginFetchUnitLocationByDateAndTimeDelegate == null)) {
                this.onBeginFetchUnitLocationByDateAndTimeDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitLocationByDateAndTime);
            }
            if ((this.onEndFetchUnitLocationByDateAndTimeDelegate == null)) {
                this.onEndFetchUnitLocationByDateAndTimeDelegate = new EndOperationDelegate(this.OnEndFetchUnitLocationByDateAndTime);
            }
            if ((this.onFetchUnitLocationByDateAndTimeCompletedDelegate == null)) {
                this.onFetchUnitLocationByDateAndTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitLocationByDateAndTimeCompleted);
            }
            // The DateTime is boxed as its own value, so later changes to the caller's variable do
            // not affect this request.
            base.InvokeAsync(this.onBeginFetchUnitLocationByDateAndTimeDelegate, new object[] {
                        unitId, 
                        searchDate}, this.onEndFetchUnitLocationByDateAndTimeDelegate, this.onFetchUnitLocationByDateAndTimeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailySnapshot(long unitId, System.DateTime fromDay, System.DateTime toDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailySnapshot(unitId, fromDay, toDay, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailySnapshot(System.IAsyncResult result) {
            return base.Channel.EndFetchDailySnapshot(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailySnapshot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // fromDay sits at index 1 and toDay at index 2. Both are DateTime, so swapping them in
            // the array or here would not throw; the range would simply reach the service
            // reversed.
            long unitId = ((long)(inValues[0]));
            System.DateTime fromDay = ((System.DateTime)(inValues[1]));
            System.DateTime toDay = ((System.DateTime)(inValues[2]));
            // The Begin call receives the dates in the order they were unboxed, so the fromDay and
            // toDay positions above decide which bound the service sees first.
            return ((IDataService)(this)).BeginFetchDailySnapshot(unitId, fromDay, toDay, callback, asyncState);
        }
        
        /// <summary>
        /// The single string reply is wrapped at index 0, the same shape used by every other
        /// operation in this client.
        /// </summary>
        private object[] OnEndFetchDailySnapshot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailySnapshot(result);
            return new object[] {
                    retVal};
        }
    }
}
