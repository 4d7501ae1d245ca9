namespace Pelratia.AdvancedServices.DataClient.TrackingBoxManagerServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TrackingBoxManagerServiceClient : System.ServiceModel.ClientBase<ITrackingBoxManagerService>, ITrackingBoxManagerService {
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchTrackingUnitBySerialNumberDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchTrackingUnitBySerialNumberDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitBySerialNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginSaveTrackingUnitDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndSaveTrackingUnitDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTrackingUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginEditVehicleRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndEditVehicleRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onEditVehicleRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginSaveUnitCommandSetDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndSaveUnitCommandSetDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUnitCommandSetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginTransferTrackingBoxFromLeedsDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndTransferTrackingBoxFromLeedsDelegate;
        
        private System.Threading.SendOrPostCallback onTransferTrackingBoxFromLeedsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginTransferTrackingBoxBackToLeedsDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndTransferTrackingBoxBackToLeedsDelegate;
        
        private System.Threading.SendOrPostCallback onTransferTrackingBoxBackToLeedsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginTransferUnitInternallyDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndTransferUnitInternallyDelegate;
        
        private System.Threading.SendOrPostCallback onTransferUnitInternallyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginShelveTrackingUnitDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndShelveTrackingUnitDelegate;
        
        private System.Threading.SendOrPostCallback onShelveTrackingUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginDeCommissionTrackingUnitDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndDeCommissionTrackingUnitDelegate;
        
        private System.Threading.SendOrPostCallback onDeCommissionTrackingUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginTidyUpBrokenIMEIDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndTidyUpBrokenIMEIDelegate;
        
        private System.Threading.SendOrPostCallback onTidyUpBrokenIMEICompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchDeepAnalysisByImeiDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchDeepAnalysisByImeiDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDeepAnalysisByImeiCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginAllocateCustomersTrackingUnitFromStockDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndAllocateCustomersTrackingUnitFromStockDelegate;
        
        private System.Threading.SendOrPostCallback onAllocateCustomersTrackingUnitFromStockCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginReturnCustomersTrackingUnitToStockDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndReturnCustomersTrackingUnitToStockDelegate;
        
        private System.Threading.SendOrPostCallback onReturnCustomersTrackingUnitToStockCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginHasUnitGotExistingTrackingBoxDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndHasUnitGotExistingTrackingBoxDelegate;
        
        private System.Threading.SendOrPostCallback onHasUnitGotExistingTrackingBoxCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginUpdateTrackerConfigurationFromBoxConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndUpdateTrackerConfigurationFromBoxConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateTrackerConfigurationFromBoxConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchVehicleTrackingBoxSettingsDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchVehicleTrackingBoxSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrackingBoxSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchUnitTrackingBoxSettingsDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchUnitTrackingBoxSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitTrackingBoxSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchMT2TrackerBoxCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchMT2TrackerBoxCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2TrackerBoxCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchMT2LookupCollectionForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchMT2LookupCollectionForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2LookupCollectionForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchUnitCommandSetCollectionForImeiDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchUnitCommandSetCollectionForImeiDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitCommandSetCollectionForImeiCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginRapidTransferTrackingBoxFromLeedsDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndRapidTransferTrackingBoxFromLeedsDelegate;
        
        private System.Threading.SendOrPostCallback onRapidTransferTrackingBoxFromLeedsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginRapidTransferUnitInternallyDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndRapidTransferUnitInternallyDelegate;
        
        private System.Threading.SendOrPostCallback onRapidTransferUnitInternallyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchUnitConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchUnitConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchUnitConfigurationByRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchUnitConfigurationByRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitConfigurationByRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginSaveQueclinkConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndSaveQueclinkConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveQueclinkConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginFetchQueclinkServerLoadInformationDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndFetchQueclinkServerLoadInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQueclinkServerLoadInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public TrackingBoxManagerServiceClient() {
        }
        
        public TrackingBoxManagerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FetchTrackingUnitBySerialNumberCompletedEventArgs> FetchTrackingUnitBySerialNumberCompleted;
        
        public event System.EventHandler<SaveTrackingUnitCompletedEventArgs> SaveTrackingUnitCompleted;
        
        public event System.EventHandler<EditVehicleRegistrationCompletedEventArgs> EditVehicleRegistrationCompleted;
        
        public event System.EventHandler<SaveUnitCommandSetCompletedEventArgs> SaveUnitCommandSetCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> TransferTrackingBoxFromLeedsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> TransferTrackingBoxBackToLeedsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> TransferUnitInternallyCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ShelveTrackingUnitCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeCommissionTrackingUnitCompleted;
        
        public event System.EventHandler<TidyUpBrokenIMEICompletedEventArgs> TidyUpBrokenIMEICompleted;
        
        public event System.EventHandler<FetchDeepAnalysisByImeiCompletedEventArgs> FetchDeepAnalysisByImeiCompleted;
        
        public event System.EventHandler<AllocateCustomersTrackingUnitFromStockCompletedEventArgs> AllocateCustomersTrackingUnitFromStockCompleted;
        
        public event System.EventHandler<ReturnCustomersTrackingUnitToStockCompletedEventArgs> ReturnCustomersTrackingUnitToStockCompleted;
        
        public event System.EventHandler<HasUnitGotExistingTrackingBoxCompletedEventArgs> HasUnitGotExistingTrackingBoxCompleted;
        
        public event System.EventHandler<UpdateTrackerConfigurationFromBoxConfigurationCompletedEventArgs> UpdateTrackerConfigurationFromBoxConfigurationCompleted;
        
        public event System.EventHandler<FetchVehicleTrackingBoxSettingsCompletedEventArgs> FetchVehicleTrackingBoxSettingsCompleted;
        
        public event System.EventHandler<FetchUnitTrackingBoxSettingsCompletedEventArgs> FetchUnitTrackingBoxSettingsCompleted;
        
        public event System.EventHandler<FetchMT2TrackerBoxCollectionCompletedEventArgs> FetchMT2TrackerBoxCollectionCompleted;
        
        public event System.EventHandler<FetchMT2LookupCollectionForCompanyCompletedEventArgs> FetchMT2LookupCollectionForCompanyCompleted;
        
        public event System.EventHandler<FetchUnitCommandSetCollectionForImeiCompletedEventArgs> FetchUnitCommandSetCollectionForImeiCompleted;
        
        public event System.EventHandler<RapidTransferTrackingBoxFromLeedsCompletedEventArgs> RapidTransferTrackingBoxFromLeedsCompleted;
        
        public event System.EventHandler<RapidTransferUnitInternallyCompletedEventArgs> RapidTransferUnitInternallyCompleted;
        
        public event System.EventHandler<FetchUnitConfigurationCompletedEventArgs> FetchUnitConfigurationCompleted;
        
        public event System.EventHandler<FetchUnitConfigurationByRegistrationCompletedEventArgs> FetchUnitConfigurationByRegistrationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveQueclinkConfigurationCompleted;
        
        public event System.EventHandler<FetchQueclinkServerLoadInformationCompletedEventArgs> FetchQueclinkServerLoadInformationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchTrackingUnitBySerialNumber(string serialNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingUnitBySerialNumber(serialNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchTrackingUnitBySerialNumber(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingUnitBySerialNumber(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrackingUnitBySerialNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serialNumber = ((string)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchTrackingUnitBySerialNumber(serialNumber, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackingUnitBySerialNumber(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchTrackingUnitBySerialNumber(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrackingUnitBySerialNumberCompleted(object state) {
            if ((this.FetchTrackingUnitBySerialNumberCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitBySerialNumberCompleted(this, new FetchTrackingUnitBySerialNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTrackingUnitBySerialNumberAsync(string serialNumber) {
            this.FetchTrackingUnitBySerialNumberAsync(serialNumber, null);
        }
        
        public void FetchTrackingUnitBySerialNumberAsync(string serialNumber, object userState) {
            if ((this.onBeginFetchTrackingUnitBySerialNumberDelegate == null)) {
                this.onBeginFetchTrackingUnitBySerialNumberDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchTrackingUnitBySerialNumber);
            }
            if ((this.onEndFetchTrackingUnitBySerialNumberDelegate == null)) {
                this.onEndFetchTrackingUnitBySerialNumberDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchTrackingUnitBySerialNumber);
            }
            if ((this.onFetchTrackingUnitBySerialNumberCompletedDelegate == null)) {
                this.onFetchTrackingUnitBySerialNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitBySerialNumberCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrackingUnitBySerialNumberDelegate, new object[] {
                        serialNumber}, this.onEndFetchTrackingUnitBySerialNumberDelegate, this.onFetchTrackingUnitBySerialNumberCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginSaveTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTrackingUnit(trackingUnit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndSaveTrackingUnit(System.IAsyncResult result) {
            return base.Channel.EndSaveTrackingUnit(result);
        }
        
        private System.IAsyncResult OnBeginSaveTrackingUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit = ((Pelratia.AdvancedServices.TrackerConfiguration.Unit)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginSaveTrackingUnit(trackingUnit, callback, asyncState);
        }
        
        private object[] OnEndSaveTrackingUnit(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndSaveTrackingUnit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTrackingUnitCompleted(object state) {
            if ((this.SaveTrackingUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTrackingUnitCompleted(this, new SaveTrackingUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTrackingUnitAsync(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit) {
            this.SaveTrackingUnitAsync(trackingUnit, null);
        }
        
        public void SaveTrackingUnitAsync(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, object userState) {
            if ((this.onBeginSaveTrackingUnitDelegate == null)) {
                this.onBeginSaveTrackingUnitDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginSaveTrackingUnit);
            }
            if ((this.onEndSaveTrackingUnitDelegate == null)) {
                this.onEndSaveTrackingUnitDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndSaveTrackingUnit);
            }
            if ((this.onSaveTrackingUnitCompletedDelegate == null)) {
                this.onSaveTrackingUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTrackingUnitCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTrackingUnitDelegate, new object[] {
                        trackingUnit}, this.onEndSaveTrackingUnitDelegate, this.onSaveTrackingUnitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginEditVehicleRegistration(string oldRegistration, string newRegistration, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditVehicleRegistration(oldRegistration, newRegistration, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrackingBoxManagerService.EndEditVehicleRegistration(System.IAsyncResult result) {
            return base.Channel.EndEditVehicleRegistration(result);
        }
        
        private System.IAsyncResult OnBeginEditVehicleRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string oldRegistration = ((string)(inValues[0]));
            string newRegistration = ((string)(inValues[1]));
            int companyId = ((int)(inValues[2]));
            return ((ITrackingBoxManagerService)(this)).BeginEditVehicleRegistration(oldRegistration, newRegistration, companyId, callback, asyncState);
        }
        
        private object[] OnEndEditVehicleRegistration(System.IAsyncResult result) {
            bool retVal = ((ITrackingBoxManagerService)(this)).EndEditVehicleRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEditVehicleRegistrationCompleted(object state) {
            if ((this.EditVehicleRegistrationCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.EditVehicleRegistrationCompleted(this, new EditVehicleRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EditVehicleRegistrationAsync(string oldRegistration, string newRegistration, int companyId) {
            this.EditVehicleRegistrationAsync(oldRegistration, newRegistration, companyId, null);
        }
        
        public void EditVehicleRegistrationAsync(string oldRegistration, string newRegistration, int companyId, object userState) {
            if ((this.onBeginEditVehicleRegistrationDelegate == null)) {
                this.onBeginEditVehicleRegistrationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginEditVehicleRegistration);
            }
            if ((this.onEndEditVehicleRegistrationDelegate == null)) {
                this.onEndEditVehicleRegistrationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndEditVehicleRegistration);
            }
            if ((this.onEditVehicleRegistrationCompletedDelegate == null)) {
                this.onEditVehicleRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditVehicleRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginEditVehicleRegistrationDelegate, new object[] {
                        oldRegistration,
                        newRegistration,
                        companyId}, this.onEndEditVehicleRegistrationDelegate, this.onEditVehicleRegistrationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginSaveUnitCommandSet(string unitSetCompressed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUnitCommandSet(unitSetCompressed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndSaveUnitCommandSet(System.IAsyncResult result) {
            return base.Channel.EndSaveUnitCommandSet(result);
        }
        
        private System.IAsyncResult OnBeginSaveUnitCommandSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unitSetCompressed = ((string)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginSaveUnitCommandSet(unitSetCompressed, callback, asyncState);
        }
        
        private object[] OnEndSaveUnitCommandSet(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndSaveUnitCommandSet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUnitCommandSetCompleted(object state) {
            if ((this.SaveUnitCommandSetCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUnitCommandSetCompleted(this, new SaveUnitCommandSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUnitCommandSetAsync(string unitSetCompressed) {
            this.SaveUnitCommandSetAsync(unitSetCompressed, null);
        }
        
        public void SaveUnitCommandSetAsync(string unitSetCompressed, object userState) {
            if ((this.onBeginSaveUnitCommandSetDelegate == null)) {
                this.onBeginSaveUnitCommandSetDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginSaveUnitCommandSet);
            }
            if ((this.onEndSaveUnitCommandSetDelegate == null)) {
                this.onEndSaveUnitCommandSetDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndSaveUnitCommandSet);
            }
            if ((this.onSaveUnitCommandSetCompletedDelegate == null)) {
                this.onSaveUnitCommandSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUnitCommandSetCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUnitCommandSetDelegate, new object[] {
                        unitSetCompressed}, this.onEndSaveUnitCommandSetDelegate, this.onSaveUnitCommandSetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginTransferTrackingBoxFromLeeds(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string returnedRegistration, long retirementFleet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransferTrackingBoxFromLeeds(employee, sourceRegistration, targetRegistration, targetCompany, targetFleetId, returnedRegistration, retirementFleet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITrackingBoxManagerService.EndTransferTrackingBoxFromLeeds(System.IAsyncResult result) {
            base.Channel.EndTransferTrackingBoxFromLeeds(result);
        }
        
        private System.IAsyncResult OnBeginTransferTrackingBoxFromLeeds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.Employee employee = ((Pelratia.AdvancedServices.TrackerConfiguration.Employee)(inValues[0]));
            string sourceRegistration = ((string)(inValues[1]));
            string targetRegistration = ((string)(inValues[2]));
            int targetCompany = ((int)(inValues[3]));
            long targetFleetId = ((long)(inValues[4]));
            string returnedRegistration = ((string)(inValues[5]));
            long retirementFleet = ((long)(inValues[6]));
            return ((ITrackingBoxManagerService)(this)).BeginTransferTrackingBoxFromLeeds(employee, sourceRegistration, targetRegistration, targetCompany, targetFleetId, returnedRegistration, retirementFleet, callback, asyncState);
        }
        
        private object[] OnEndTransferTrackingBoxFromLeeds(System.IAsyncResult result) {
            ((ITrackingBoxManagerService)(this)).EndTransferTrackingBoxFromLeeds(result);
            return null;
        }
        
        private void OnTransferTrackingBoxFromLeedsCompleted(object state) {
            if ((this.TransferTrackingBoxFromLeedsCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.TransferTrackingBoxFromLeedsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TransferTrackingBoxFromLeedsAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string returnedRegistration, long retirementFleet) {
            this.TransferTrackingBoxFromLeedsAsync(employee, sourceRegistration, targetRegistration, targetCompany, targetFleetId, returnedRegistration, retirementFleet, null);
        }
        
        public void TransferTrackingBoxFromLeedsAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string returnedRegistration, long retirementFleet, object userState) {
            if ((this.onBeginTransferTrackingBoxFromLeedsDelegate == null)) {
                this.onBeginTransferTrackingBoxFromLeedsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginTransferTrackingBoxFromLeeds);
            }
            if ((this.onEndTransferTrackingBoxFromLeedsDelegate == null)) {
                this.onEndTransferTrackingBoxFromLeedsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndTransferTrackingBoxFromLeeds);
            }
            if ((this.onTransferTrackingBoxFromLeedsCompletedDelegate == null)) {
                this.onTransferTrackingBoxFromLeedsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransferTrackingBoxFromLeedsCompleted);
            }
            base.InvokeAsync(this.onBeginTransferTrackingBoxFromLeedsDelegate, new object[] {
                        employee,
                        sourceRegistration,
                        targetRegistration,
                        targetCompany,
                        targetFleetId,
                        returnedRegistration,
                        retirementFleet}, this.onEndTransferTrackingBoxFromLeedsDelegate, this.onTransferTrackingBoxFromLeedsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginTransferTrackingBoxBackToLeeds(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, int sourceCompany, long targetFleet, string returnedRegistration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransferTrackingBoxBackToLeeds(employee, sourceRegistration, sourceCompany, targetFleet, returnedRegistration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITrackingBoxManagerService.EndTransferTrackingBoxBackToLeeds(System.IAsyncResult result) {
            base.Channel.EndTransferTrackingBoxBackToLeeds(result);
        }
        
        private System.IAsyncResult OnBeginTransferTrackingBoxBackToLeeds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.Employee employee = ((Pelratia.AdvancedServices.TrackerConfiguration.Employee)(inValues[0]));
            string sourceRegistration = ((string)(inValues[1]));
            int sourceCompany = ((int)(inValues[2]));
            long targetFleet = ((long)(inValues[3]));
            string returnedRegistration = ((string)(inValues[4]));
            return ((ITrackingBoxManagerService)(this)).BeginTransferTrackingBoxBackToLeeds(employee, sourceRegistration, sourceCompany, targetFleet, returnedRegistration, callback, asyncState);
        }
        
        private object[] OnEndTransferTrackingBoxBackToLeeds(System.IAsyncResult result) {
            ((ITrackingBoxManagerService)(this)).EndTransferTrackingBoxBackToLeeds(result);
            return null;
        }
        
        private void OnTransferTrackingBoxBackToLeedsCompleted(object state) {
            if ((this.TransferTrackingBoxBackToLeedsCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.TransferTrackingBoxBackToLeedsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TransferTrackingBoxBackToLeedsAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, int sourceCompany, long targetFleet, string returnedRegistration) {
            this.TransferTrackingBoxBackToLeedsAsync(employee, sourceRegistration, sourceCompany, targetFleet, returnedRegistration, null);
        }
        
        public void TransferTrackingBoxBackToLeedsAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, int sourceCompany, long targetFleet, string returnedRegistration, object userState) {
            if ((this.onBeginTransferTrackingBoxBackToLeedsDelegate == null)) {
                this.onBeginTransferTrackingBoxBackToLeedsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginTransferTrackingBoxBackToLeeds);
            }
            if ((this.onEndTransferTrackingBoxBackToLeedsDelegate == null)) {
                this.onEndTransferTrackingBoxBackToLeedsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndTransferTrackingBoxBackToLeeds);
            }
            if ((this.onTransferTrackingBoxBackToLeedsCompletedDelegate == null)) {
                this.onTransferTrackingBoxBackToLeedsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransferTrackingBoxBackToLeedsCompleted);
            }
            base.InvokeAsync(this.onBeginTransferTrackingBoxBackToLeedsDelegate, new object[] {
                        employee,
                        sourceRegistration,
                        sourceCompany,
                        targetFleet,
                        returnedRegistration}, this.onEndTransferTrackingBoxBackToLeedsDelegate, this.onTransferTrackingBoxBackToLeedsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginTransferUnitInternally(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransferUnitInternally(employee, companyId, sourceRegistration, sourceFleetId, targetRegistration, targetFleet, retirementTCN, retirementFleet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITrackingBoxManagerService.EndTransferUnitInternally(System.IAsyncResult result) {
            base.Channel.EndTransferUnitInternally(result);
        }
        
        private System.IAsyncResult OnBeginTransferUnitInternally(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.Employee employee = ((Pelratia.AdvancedServices.TrackerConfiguration.Employee)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string sourceRegistration = ((string)(inValues[2]));
            long sourceFleetId = ((long)(inValues[3]));
            string targetRegistration = ((string)(inValues[4]));
            long targetFleet = ((long)(inValues[5]));
            string retirementTCN = ((string)(inValues[6]));
            long retirementFleet = ((long)(inValues[7]));
            return ((ITrackingBoxManagerService)(this)).BeginTransferUnitInternally(employee, companyId, sourceRegistration, sourceFleetId, targetRegistration, targetFleet, retirementTCN, retirementFleet, callback, asyncState);
        }
        
        private object[] OnEndTransferUnitInternally(System.IAsyncResult result) {
            ((ITrackingBoxManagerService)(this)).EndTransferUnitInternally(result);
            return null;
        }
        
        private void OnTransferUnitInternallyCompleted(object state) {
            if ((this.TransferUnitInternallyCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.TransferUnitInternallyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TransferUnitInternallyAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet) {
            this.TransferUnitInternallyAsync(employee, companyId, sourceRegistration, sourceFleetId, targetRegistration, targetFleet, retirementTCN, retirementFleet, null);
        }
        
        public void TransferUnitInternallyAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet, object userState) {
            if ((this.onBeginTransferUnitInternallyDelegate == null)) {
                this.onBeginTransferUnitInternallyDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginTransferUnitInternally);
            }
            if ((this.onEndTransferUnitInternallyDelegate == null)) {
                this.onEndTransferUnitInternallyDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndTransferUnitInternally);
            }
            if ((this.onTransferUnitInternallyCompletedDelegate == null)) {
                this.onTransferUnitInternallyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransferUnitInternallyCompleted);
            }
            base.InvokeAsync(this.onBeginTransferUnitInternallyDelegate, new object[] {
                        employee,
                        companyId,
                        sourceRegistration,
                        sourceFleetId,
                        targetRegistration,
                        targetFleet,
                        retirementTCN,
                        retirementFleet}, this.onEndTransferUnitInternallyDelegate, this.onTransferUnitInternallyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginShelveTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string shelveRegistration, long shelveFleetId, string retiredRegistration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginShelveTrackingUnit(employee, companyId, shelveRegistration, shelveFleetId, retiredRegistration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITrackingBoxManagerService.EndShelveTrackingUnit(System.IAsyncResult result) {
            base.Channel.EndShelveTrackingUnit(result);
        }
        
        private System.IAsyncResult OnBeginShelveTrackingUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.Employee employee = ((Pelratia.AdvancedServices.TrackerConfiguration.Employee)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string shelveRegistration = ((string)(inValues[2]));
            long shelveFleetId = ((long)(inValues[3]));
            string retiredRegistration = ((string)(inValues[4]));
            return ((ITrackingBoxManagerService)(this)).BeginShelveTrackingUnit(employee, companyId, shelveRegistration, shelveFleetId, retiredRegistration, callback, asyncState);
        }
        
        private object[] OnEndShelveTrackingUnit(System.IAsyncResult result) {
            ((ITrackingBoxManagerService)(this)).EndShelveTrackingUnit(result);
            return null;
        }
        
        private void OnShelveTrackingUnitCompleted(object state) {
            if ((this.ShelveTrackingUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.ShelveTrackingUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ShelveTrackingUnitAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string shelveRegistration, long shelveFleetId, string retiredRegistration) {
            this.ShelveTrackingUnitAsync(employee, companyId, shelveRegistration, shelveFleetId, retiredRegistration, null);
        }
        
        public void ShelveTrackingUnitAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string shelveRegistration, long shelveFleetId, string retiredRegistration, object userState) {
            if ((this.onBeginShelveTrackingUnitDelegate == null)) {
                this.onBeginShelveTrackingUnitDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginShelveTrackingUnit);
            }
            if ((this.onEndShelveTrackingUnitDelegate == null)) {
                this.onEndShelveTrackingUnitDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndShelveTrackingUnit);
            }
            if ((this.onShelveTrackingUnitCompletedDelegate == null)) {
                this.onShelveTrackingUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnShelveTrackingUnitCompleted);
            }
            base.InvokeAsync(this.onBeginShelveTrackingUnitDelegate, new object[] {
                        employee,
                        companyId,
                        shelveRegistration,
                        shelveFleetId,
                        retiredRegistration}, this.onEndShelveTrackingUnitDelegate, this.onShelveTrackingUnitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginDeCommissionTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, long trackingBoxId, string notes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeCommissionTrackingUnit(employee, trackingBoxId, notes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITrackingBoxManagerService.EndDeCommissionTrackingUnit(System.IAsyncResult result) {
            base.Channel.EndDeCommissionTrackingUnit(result);
        }
        
        private System.IAsyncResult OnBeginDeCommissionTrackingUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.Employee employee = ((Pelratia.AdvancedServices.TrackerConfiguration.Employee)(inValues[0]));
            long trackingBoxId = ((long)(inValues[1]));
            string notes = ((string)(inValues[2]));
            return ((ITrackingBoxManagerService)(this)).BeginDeCommissionTrackingUnit(employee, trackingBoxId, notes, callback, asyncState);
        }
        
        private object[] OnEndDeCommissionTrackingUnit(System.IAsyncResult result) {
            ((ITrackingBoxManagerService)(this)).EndDeCommissionTrackingUnit(result);
            return null;
        }
        
        private void OnDeCommissionTrackingUnitCompleted(object state) {
            if ((this.DeCommissionTrackingUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeCommissionTrackingUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeCommissionTrackingUnitAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, long trackingBoxId, string notes) {
            this.DeCommissionTrackingUnitAsync(employee, trackingBoxId, notes, null);
        }
        
        public void DeCommissionTrackingUnitAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, long trackingBoxId, string notes, object userState) {
            if ((this.onBeginDeCommissionTrackingUnitDelegate == null)) {
                this.onBeginDeCommissionTrackingUnitDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginDeCommissionTrackingUnit);
            }
            if ((this.onEndDeCommissionTrackingUnitDelegate == null)) {
                this.onEndDeCommissionTrackingUnitDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndDeCommissionTrackingUnit);
            }
            if ((this.onDeCommissionTrackingUnitCompletedDelegate == null)) {
                this.onDeCommissionTrackingUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeCommissionTrackingUnitCompleted);
            }
            base.InvokeAsync(this.onBeginDeCommissionTrackingUnitDelegate, new object[] {
                        employee,
                        trackingBoxId,
                        notes}, this.onEndDeCommissionTrackingUnitDelegate, this.onDeCommissionTrackingUnitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginTidyUpBrokenIMEI(string imeiNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTidyUpBrokenIMEI(imeiNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndTidyUpBrokenIMEI(System.IAsyncResult result) {
            return base.Channel.EndTidyUpBrokenIMEI(result);
        }
        
        private System.IAsyncResult OnBeginTidyUpBrokenIMEI(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string imeiNumber = ((string)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginTidyUpBrokenIMEI(imeiNumber, callback, asyncState);
        }
        
        private object[] OnEndTidyUpBrokenIMEI(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndTidyUpBrokenIMEI(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTidyUpBrokenIMEICompleted(object state) {
            if ((this.TidyUpBrokenIMEICompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.TidyUpBrokenIMEICompleted(this, new TidyUpBrokenIMEICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TidyUpBrokenIMEIAsync(string imeiNumber) {
            this.TidyUpBrokenIMEIAsync(imeiNumber, null);
        }
        
        public void TidyUpBrokenIMEIAsync(string imeiNumber, object userState) {
            if ((this.onBeginTidyUpBrokenIMEIDelegate == null)) {
                this.onBeginTidyUpBrokenIMEIDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginTidyUpBrokenIMEI);
            }
            if ((this.onEndTidyUpBrokenIMEIDelegate == null)) {
                this.onEndTidyUpBrokenIMEIDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndTidyUpBrokenIMEI);
            }
            if ((this.onTidyUpBrokenIMEICompletedDelegate == null)) {
                this.onTidyUpBrokenIMEICompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTidyUpBrokenIMEICompleted);
            }
            base.InvokeAsync(this.onBeginTidyUpBrokenIMEIDelegate, new object[] {
                        imeiNumber}, this.onEndTidyUpBrokenIMEIDelegate, this.onTidyUpBrokenIMEICompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchDeepAnalysisByImei(string imeiNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeepAnalysisByImei(imeiNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchDeepAnalysisByImei(System.IAsyncResult result) {
            return base.Channel.EndFetchDeepAnalysisByImei(result);
        }
        
        private System.IAsyncResult OnBeginFetchDeepAnalysisByImei(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string imeiNumber = ((string)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchDeepAnalysisByImei(imeiNumber, callback, asyncState);
        }
        
        private object[] OnEndFetchDeepAnalysisByImei(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchDeepAnalysisByImei(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDeepAnalysisByImeiCompleted(object state) {
            if ((this.FetchDeepAnalysisByImeiCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeepAnalysisByImeiCompleted(this, new FetchDeepAnalysisByImeiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDeepAnalysisByImeiAsync(string imeiNumber) {
            this.FetchDeepAnalysisByImeiAsync(imeiNumber, null);
        }
        
        public void FetchDeepAnalysisByImeiAsync(string imeiNumber, object userState) {
            if ((this.onBeginFetchDeepAnalysisByImeiDelegate == null)) {
                this.onBeginFetchDeepAnalysisByImeiDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchDeepAnalysisByImei);
            }
            if ((this.onEndFetchDeepAnalysisByImeiDelegate == null)) {
                this.onEndFetchDeepAnalysisByImeiDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchDeepAnalysisByImei);
            }
            if ((this.onFetchDeepAnalysisByImeiCompletedDelegate == null)) {
                this.onFetchDeepAnalysisByImeiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeepAnalysisByImeiCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDeepAnalysisByImeiDelegate, new object[] {
                        imeiNumber}, this.onEndFetchDeepAnalysisByImeiDelegate, this.onFetchDeepAnalysisByImeiCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginAllocateCustomersTrackingUnitFromStock(string targetRegistration, string serialNumber, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAllocateCustomersTrackingUnitFromStock(targetRegistration, serialNumber, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndAllocateCustomersTrackingUnitFromStock(System.IAsyncResult result) {
            return base.Channel.EndAllocateCustomersTrackingUnitFromStock(result);
        }
        
        private System.IAsyncResult OnBeginAllocateCustomersTrackingUnitFromStock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string targetRegistration = ((string)(inValues[0]));
            string serialNumber = ((string)(inValues[1]));
            int companyId = ((int)(inValues[2]));
            return ((ITrackingBoxManagerService)(this)).BeginAllocateCustomersTrackingUnitFromStock(targetRegistration, serialNumber, companyId, callback, asyncState);
        }
        
        private object[] OnEndAllocateCustomersTrackingUnitFromStock(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndAllocateCustomersTrackingUnitFromStock(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAllocateCustomersTrackingUnitFromStockCompleted(object state) {
            if ((this.AllocateCustomersTrackingUnitFromStockCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.AllocateCustomersTrackingUnitFromStockCompleted(this, new AllocateCustomersTrackingUnitFromStockCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AllocateCustomersTrackingUnitFromStockAsync(string targetRegistration, string serialNumber, int companyId) {
            this.AllocateCustomersTrackingUnitFromStockAsync(targetRegistration, serialNumber, companyId, null);
        }
        
        public void AllocateCustomersTrackingUnitFromStockAsync(string targetRegistration, string serialNumber, int companyId, object userState) {
            if ((this.onBeginAllocateCustomersTrackingUnitFromStockDelegate == null)) {
                this.onBeginAllocateCustomersTrackingUnitFromStockDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginAllocateCustomersTrackingUnitFromStock);
            }
            if ((this.onEndAllocateCustomersTrackingUnitFromStockDelegate == null)) {
                this.onEndAllocateCustomersTrackingUnitFromStockDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndAllocateCustomersTrackingUnitFromStock);
            }
            if ((this.onAllocateCustomersTrackingUnitFromStockCompletedDelegate == null)) {
                this.onAllocateCustomersTrackingUnitFromStockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAllocateCustomersTrackingUnitFromStockCompleted);
            }
            base.InvokeAsync(this.onBeginAllocateCustomersTrackingUnitFromStockDelegate, new object[] {
                        targetRegistration,
                        serialNumber,
                        companyId}, this.onEndAllocateCustomersTrackingUnitFromStockDelegate, this.onAllocateCustomersTrackingUnitFromStockCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginReturnCustomersTrackingUnitToStock(string registration, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReturnCustomersTrackingUnitToStock(registration, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrackingBoxManagerService.EndReturnCustomersTrackingUnitToStock(System.IAsyncResult result) {
            return base.Channel.EndReturnCustomersTrackingUnitToStock(result);
        }
        
        private System.IAsyncResult OnBeginReturnCustomersTrackingUnitToStock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string registration = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((ITrackingBoxManagerService)(this)).BeginReturnCustomersTrackingUnitToStock(registration, companyId, callback, asyncState);
        }
        
        private object[] OnEndReturnCustomersTrackingUnitToStock(System.IAsyncResult result) {
            bool retVal = ((ITrackingBoxManagerService)(this)).EndReturnCustomersTrackingUnitToStock(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReturnCustomersTrackingUnitToStockCompleted(object state) {
            if ((this.ReturnCustomersTrackingUnitToStockCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.ReturnCustomersTrackingUnitToStockCompleted(this, new ReturnCustomersTrackingUnitToStockCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReturnCustomersTrackingUnitToStockAsync(string registration, int companyId) {
            this.ReturnCustomersTrackingUnitToStockAsync(registration, companyId, null);
        }
        
        public void ReturnCustomersTrackingUnitToStockAsync(string registration, int companyId, object userState) {
            if ((this.onBeginReturnCustomersTrackingUnitToStockDelegate == null)) {
                this.onBeginReturnCustomersTrackingUnitToStockDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginReturnCustomersTrackingUnitToStock);
            }
            if ((this.onEndReturnCustomersTrackingUnitToStockDelegate == null)) {
                this.onEndReturnCustomersTrackingUnitToStockDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndReturnCustomersTrackingUnitToStock);
            }
            if ((this.onReturnCustomersTrackingUnitToStockCompletedDelegate == null)) {
                this.onReturnCustomersTrackingUnitToStockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReturnCustomersTrackingUnitToStockCompleted);
            }
            base.InvokeAsync(this.onBeginReturnCustomersTrackingUnitToStockDelegate, new object[] {
                        registration,
                        companyId}, this.onEndReturnCustomersTrackingUnitToStockDelegate, this.onReturnCustomersTrackingUnitToStockCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginHasUnitGotExistingTrackingBox(string vehicleRegistration, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasUnitGotExistingTrackingBox(vehicleRegistration, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrackingBoxManagerService.EndHasUnitGotExistingTrackingBox(System.IAsyncResult result) {
            return base.Channel.EndHasUnitGotExistingTrackingBox(result);
        }
        
        private System.IAsyncResult OnBeginHasUnitGotExistingTrackingBox(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vehicleRegistration = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((ITrackingBoxManagerService)(this)).BeginHasUnitGotExistingTrackingBox(vehicleRegistration, companyId, callback, asyncState);
        }
        
        private object[] OnEndHasUnitGotExistingTrackingBox(System.IAsyncResult result) {
            bool retVal = ((ITrackingBoxManagerService)(this)).EndHasUnitGotExistingTrackingBox(result);
            return new object[] {
                    retVal};
        }
        
        private void OnHasUnitGotExistingTrackingBoxCompleted(object state) {
            if ((this.HasUnitGotExistingTrackingBoxCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.HasUnitGotExistingTrackingBoxCompleted(this, new HasUnitGotExistingTrackingBoxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HasUnitGotExistingTrackingBoxAsync(string vehicleRegistration, int companyId) {
            this.HasUnitGotExistingTrackingBoxAsync(vehicleRegistration, companyId, null);
        }
        
        public void HasUnitGotExistingTrackingBoxAsync(string vehicleRegistration, int companyId, object userState) {
            if ((this.onBeginHasUnitGotExistingTrackingBoxDelegate == null)) {
                this.onBeginHasUnitGotExistingTrackingBoxDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginHasUnitGotExistingTrackingBox);
            }
            if ((this.onEndHasUnitGotExistingTrackingBoxDelegate == null)) {
                this.onEndHasUnitGotExistingTrackingBoxDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndHasUnitGotExistingTrackingBox);
            }
            if ((this.onHasUnitGotExistingTrackingBoxCompletedDelegate == null)) {
                this.onHasUnitGotExistingTrackingBoxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHasUnitGotExistingTrackingBoxCompleted);
            }
            base.InvokeAsync(this.onBeginHasUnitGotExistingTrackingBoxDelegate, new object[] {
                        vehicleRegistration,
                        companyId}, this.onEndHasUnitGotExistingTrackingBoxDelegate, this.onHasUnitGotExistingTrackingBoxCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginUpdateTrackerConfigurationFromBoxConfiguration(string registration, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateTrackerConfigurationFromBoxConfiguration(registration, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ITrackingBoxManagerService.EndUpdateTrackerConfigurationFromBoxConfiguration(System.IAsyncResult result) {
            return base.Channel.EndUpdateTrackerConfigurationFromBoxConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginUpdateTrackerConfigurationFromBoxConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string registration = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((ITrackingBoxManagerService)(this)).BeginUpdateTrackerConfigurationFromBoxConfiguration(registration, companyId, callback, asyncState);
        }
        
        private object[] OnEndUpdateTrackerConfigurationFromBoxConfiguration(System.IAsyncResult result) {
            bool retVal = ((ITrackingBoxManagerService)(this)).EndUpdateTrackerConfigurationFromBoxConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateTrackerConfigurationFromBoxConfigurationCompleted(object state) {
            if ((this.UpdateTrackerConfigurationFromBoxConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateTrackerConfigurationFromBoxConfigurationCompleted(this, new UpdateTrackerConfigurationFromBoxConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateTrackerConfigurationFromBoxConfigurationAsync(string registration, int companyId) {
            this.UpdateTrackerConfigurationFromBoxConfigurationAsync(registration, companyId, null);
        }
        
        public void UpdateTrackerConfigurationFromBoxConfigurationAsync(string registration, int companyId, object userState) {
            if ((this.onBeginUpdateTrackerConfigurationFromBoxConfigurationDelegate == null)) {
                this.onBeginUpdateTrackerConfigurationFromBoxConfigurationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginUpdateTrackerConfigurationFromBoxConfiguration);
            }
            if ((this.onEndUpdateTrackerConfigurationFromBoxConfigurationDelegate == null)) {
                this.onEndUpdateTrackerConfigurationFromBoxConfigurationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndUpdateTrackerConfigurationFromBoxConfiguration);
            }
            if ((this.onUpdateTrackerConfigurationFromBoxConfigurationCompletedDelegate == null)) {
                this.onUpdateTrackerConfigurationFromBoxConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTrackerConfigurationFromBoxConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateTrackerConfigurationFromBoxConfigurationDelegate, new object[] {
                        registration,
                        companyId}, this.onEndUpdateTrackerConfigurationFromBoxConfigurationDelegate, this.onUpdateTrackerConfigurationFromBoxConfigurationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchVehicleTrackingBoxSettings(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleTrackingBoxSettings(companyId, registration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchVehicleTrackingBoxSettings(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleTrackingBoxSettings(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleTrackingBoxSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchVehicleTrackingBoxSettings(companyId, registration, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleTrackingBoxSettings(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchVehicleTrackingBoxSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleTrackingBoxSettingsCompleted(object state) {
            if ((this.FetchVehicleTrackingBoxSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTrackingBoxSettingsCompleted(this, new FetchVehicleTrackingBoxSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleTrackingBoxSettingsAsync(int companyId, string registration) {
            this.FetchVehicleTrackingBoxSettingsAsync(companyId, registration, null);
        }
        
        public void FetchVehicleTrackingBoxSettingsAsync(int companyId, string registration, object userState) {
            if ((this.onBeginFetchVehicleTrackingBoxSettingsDelegate == null)) {
                this.onBeginFetchVehicleTrackingBoxSettingsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchVehicleTrackingBoxSettings);
            }
            if ((this.onEndFetchVehicleTrackingBoxSettingsDelegate == null)) {
                this.onEndFetchVehicleTrackingBoxSettingsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchVehicleTrackingBoxSettings);
            }
            if ((this.onFetchVehicleTrackingBoxSettingsCompletedDelegate == null)) {
                this.onFetchVehicleTrackingBoxSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrackingBoxSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleTrackingBoxSettingsDelegate, new object[] {
                        companyId,
                        registration}, this.onEndFetchVehicleTrackingBoxSettingsDelegate, this.onFetchVehicleTrackingBoxSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchUnitTrackingBoxSettings(int companyId, string unitsImei, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitTrackingBoxSettings(companyId, unitsImei, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchUnitTrackingBoxSettings(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitTrackingBoxSettings(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitTrackingBoxSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string unitsImei = ((string)(inValues[1]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchUnitTrackingBoxSettings(companyId, unitsImei, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitTrackingBoxSettings(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchUnitTrackingBoxSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitTrackingBoxSettingsCompleted(object state) {
            if ((this.FetchUnitTrackingBoxSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitTrackingBoxSettingsCompleted(this, new FetchUnitTrackingBoxSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUnitTrackingBoxSettingsAsync(int companyId, string unitsImei) {
            this.FetchUnitTrackingBoxSettingsAsync(companyId, unitsImei, null);
        }
        
        public void FetchUnitTrackingBoxSettingsAsync(int companyId, string unitsImei, object userState) {
            if ((this.onBeginFetchUnitTrackingBoxSettingsDelegate == null)) {
                this.onBeginFetchUnitTrackingBoxSettingsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchUnitTrackingBoxSettings);
            }
            if ((this.onEndFetchUnitTrackingBoxSettingsDelegate == null)) {
                this.onEndFetchUnitTrackingBoxSettingsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchUnitTrackingBoxSettings);
            }
            if ((this.onFetchUnitTrackingBoxSettingsCompletedDelegate == null)) {
                this.onFetchUnitTrackingBoxSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitTrackingBoxSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitTrackingBoxSettingsDelegate, new object[] {
                        companyId,
                        unitsImei}, this.onEndFetchUnitTrackingBoxSettingsDelegate, this.onFetchUnitTrackingBoxSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchMT2TrackerBoxCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2TrackerBoxCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchMT2TrackerBoxCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2TrackerBoxCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchMT2TrackerBoxCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchMT2TrackerBoxCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchMT2TrackerBoxCollection(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchMT2TrackerBoxCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMT2TrackerBoxCollectionCompleted(object state) {
            if ((this.FetchMT2TrackerBoxCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2TrackerBoxCollectionCompleted(this, new FetchMT2TrackerBoxCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMT2TrackerBoxCollectionAsync(int companyId) {
            this.FetchMT2TrackerBoxCollectionAsync(companyId, null);
        }
        
        public void FetchMT2TrackerBoxCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchMT2TrackerBoxCollectionDelegate == null)) {
                this.onBeginFetchMT2TrackerBoxCollectionDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchMT2TrackerBoxCollection);
            }
            if ((this.onEndFetchMT2TrackerBoxCollectionDelegate == null)) {
                this.onEndFetchMT2TrackerBoxCollectionDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchMT2TrackerBoxCollection);
            }
            if ((this.onFetchMT2TrackerBoxCollectionCompletedDelegate == null)) {
                this.onFetchMT2TrackerBoxCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2TrackerBoxCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMT2TrackerBoxCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMT2TrackerBoxCollectionDelegate, this.onFetchMT2TrackerBoxCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchMT2LookupCollectionForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2LookupCollectionForCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchMT2LookupCollectionForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2LookupCollectionForCompany(result);
        }
        
        private System.IAsyncResult OnBeginFetchMT2LookupCollectionForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchMT2LookupCollectionForCompany(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchMT2LookupCollectionForCompany(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchMT2LookupCollectionForCompany(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMT2LookupCollectionForCompanyCompleted(object state) {
            if ((this.FetchMT2LookupCollectionForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2LookupCollectionForCompanyCompleted(this, new FetchMT2LookupCollectionForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMT2LookupCollectionForCompanyAsync(int companyId) {
            this.FetchMT2LookupCollectionForCompanyAsync(companyId, null);
        }
        
        public void FetchMT2LookupCollectionForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchMT2LookupCollectionForCompanyDelegate == null)) {
                this.onBeginFetchMT2LookupCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchMT2LookupCollectionForCompany);
            }
            if ((this.onEndFetchMT2LookupCollectionForCompanyDelegate == null)) {
                this.onEndFetchMT2LookupCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchMT2LookupCollectionForCompany);
            }
            if ((this.onFetchMT2LookupCollectionForCompanyCompletedDelegate == null)) {
                this.onFetchMT2LookupCollectionForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2LookupCollectionForCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMT2LookupCollectionForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchMT2LookupCollectionForCompanyDelegate, this.onFetchMT2LookupCollectionForCompanyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchUnitCommandSetCollectionForImei(long imei, int status, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitCommandSetCollectionForImei(imei, status, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitCommandSetCollectionForImei(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitCommandSetCollectionForImei(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long imei = ((long)(inValues[0]));
            int status = ((int)(inValues[1]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchUnitCommandSetCollectionForImei(imei, status, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchUnitCommandSetCollectionForImei(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitCommandSetCollectionForImeiCompleted(object state) {
            if ((this.FetchUnitCommandSetCollectionForImeiCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitCommandSetCollectionForImeiCompleted(this, new FetchUnitCommandSetCollectionForImeiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUnitCommandSetCollectionForImeiAsync(long imei, int status) {
            this.FetchUnitCommandSetCollectionForImeiAsync(imei, status, null);
        }
        
        public void FetchUnitCommandSetCollectionForImeiAsync(long imei, int status, object userState) {
            if ((this.onBeginFetchUnitCommandSetCollectionForImeiDelegate == null)) {
                this.onBeginFetchUnitCommandSetCollectionForImeiDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchUnitCommandSetCollectionForImei);
            }
            if ((this.onEndFetchUnitCommandSetCollectionForImeiDelegate == null)) {
                this.onEndFetchUnitCommandSetCollectionForImeiDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchUnitCommandSetCollectionForImei);
            }
            if ((this.onFetchUnitCommandSetCollectionForImeiCompletedDelegate == null)) {
                this.onFetchUnitCommandSetCollectionForImeiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitCommandSetCollectionForImeiCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitCommandSetCollectionForImeiDelegate, new object[] {
                        imei,
                        status}, this.onEndFetchUnitCommandSetCollectionForImeiDelegate, this.onFetchUnitCommandSetCollectionForImeiCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginRapidTransferTrackingBoxFromLeeds(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string retiredRegistration, long retirementFleet, bool isTrailer, string pelratiaNotes, int deploymentTemplateId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRapidTransferTrackingBoxFromLeeds(employee, sourceRegistration, targetRegistration, targetCompany, targetFleetId, retiredRegistration, retirementFleet, isTrailer, pelratiaNotes, deploymentTemplateId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndRapidTransferTrackingBoxFromLeeds(System.IAsyncResult result) {
            return base.Channel.EndRapidTransferTrackingBoxFromLeeds(result);
        }
        
        private System.IAsyncResult OnBeginRapidTransferTrackingBoxFromLeeds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.Employee employee = ((Pelratia.AdvancedServices.TrackerConfiguration.Employee)(inValues[0]));
            string sourceRegistration = ((string)(inValues[1]));
            string targetRegistration = ((string)(inValues[2]));
            int targetCompany = ((int)(inValues[3]));
            long targetFleetId = ((long)(inValues[4]));
            string retiredRegistration = ((string)(inValues[5]));
            long retirementFleet = ((long)(inValues[6]));
            bool isTrailer = ((bool)(inValues[7]));
            string pelratiaNotes = ((string)(inValues[8]));
            int deploymentTemplateId = ((int)(inValues[9]));
            return ((ITrackingBoxManagerService)(this)).BeginRapidTransferTrackingBoxFromLeeds(employee, sourceRegistration, targetRegistration, targetCompany, targetFleetId, retiredRegistration, retirementFleet, isTrailer, pelratiaNotes, deploymentTemplateId, callback, asyncState);
        }
        
        private object[] OnEndRapidTransferTrackingBoxFromLeeds(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndRapidTransferTrackingBoxFromLeeds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRapidTransferTrackingBoxFromLeedsCompleted(object state) {
            if ((this.RapidTransferTrackingBoxFromLeedsCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.RapidTransferTrackingBoxFromLeedsCompleted(this, new RapidTransferTrackingBoxFromLeedsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RapidTransferTrackingBoxFromLeedsAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string retiredRegistration, long retirementFleet, bool isTrailer, string pelratiaNotes, int deploymentTemplateId) {
            this.RapidTransferTrackingBoxFromLeedsAsync(employee, sourceRegistration, targetRegistration, targetCompany, targetFleetId, retiredRegistration, retirementFleet, isTrailer, pelratiaNotes, deploymentTemplateId, null);
        }
        
        public void RapidTransferTrackingBoxFromLeedsAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string retiredRegistration, long retirementFleet, bool isTrailer, string pelratiaNotes, int deploymentTemplateId, object userState) {
            if ((this.onBeginRapidTransferTrackingBoxFromLeedsDelegate == null)) {
                this.onBeginRapidTransferTrackingBoxFromLeedsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginRapidTransferTrackingBoxFromLeeds);
            }
            if ((this.onEndRapidTransferTrackingBoxFromLeedsDelegate == null)) {
                this.onEndRapidTransferTrackingBoxFromLeedsDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndRapidTransferTrackingBoxFromLeeds);
            }
            if ((this.onRapidTransferTrackingBoxFromLeedsCompletedDelegate == null)) {
                this.onRapidTransferTrackingBoxFromLeedsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRapidTransferTrackingBoxFromLeedsCompleted);
            }
            base.InvokeAsync(this.onBeginRapidTransferTrackingBoxFromLeedsDelegate, new object[] {
                        employee,
                        sourceRegistration,
                        targetRegistration,
                        targetCompany,
                        targetFleetId,
                        retiredRegistration,
                        retirementFleet,
                        isTrailer,
                        pelratiaNotes,
                        deploymentTemplateId}, this.onEndRapidTransferTrackingBoxFromLeedsDelegate, this.onRapidTransferTrackingBoxFromLeedsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginRapidTransferUnitInternally(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet, bool isTrailer, string pelratiaNotes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRapidTransferUnitInternally(employee, companyId, sourceRegistration, sourceFleetId, targetRegistration, targetFleet, retirementTCN, retirementFleet, isTrailer, pelratiaNotes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndRapidTransferUnitInternally(System.IAsyncResult result) {
            return base.Channel.EndRapidTransferUnitInternally(result);
        }
        
        private System.IAsyncResult OnBeginRapidTransferUnitInternally(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.Employee employee = ((Pelratia.AdvancedServices.TrackerConfiguration.Employee)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string sourceRegistration = ((string)(inValues[2]));
            long sourceFleetId = ((long)(inValues[3]));
            string targetRegistration = ((string)(inValues[4]));
            long targetFleet = ((long)(inValues[5]));
            string retirementTCN = ((string)(inValues[6]));
            long retirementFleet = ((long)(inValues[7]));
            bool isTrailer = ((bool)(inValues[8]));
            string pelratiaNotes = ((string)(inValues[9]));
            return ((ITrackingBoxManagerService)(this)).BeginRapidTransferUnitInternally(employee, companyId, sourceRegistration, sourceFleetId, targetRegistration, targetFleet, retirementTCN, retirementFleet, isTrailer, pelratiaNotes, callback, asyncState);
        }
        
        private object[] OnEndRapidTransferUnitInternally(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndRapidTransferUnitInternally(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRapidTransferUnitInternallyCompleted(object state) {
            if ((this.RapidTransferUnitInternallyCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.RapidTransferUnitInternallyCompleted(this, new RapidTransferUnitInternallyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RapidTransferUnitInternallyAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet, bool isTrailer, string pelratiaNotes) {
            this.RapidTransferUnitInternallyAsync(employee, companyId, sourceRegistration, sourceFleetId, targetRegistration, targetFleet, retirementTCN, retirementFleet, isTrailer, pelratiaNotes, null);
        }
        
        public void RapidTransferUnitInternallyAsync(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet, bool isTrailer, string pelratiaNotes, object userState) {
            if ((this.onBeginRapidTransferUnitInternallyDelegate == null)) {
                this.onBeginRapidTransferUnitInternallyDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginRapidTransferUnitInternally);
            }
            if ((this.onEndRapidTransferUnitInternallyDelegate == null)) {
                this.onEndRapidTransferUnitInternallyDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndRapidTransferUnitInternally);
            }
            if ((this.onRapidTransferUnitInternallyCompletedDelegate == null)) {
                this.onRapidTransferUnitInternallyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRapidTransferUnitInternallyCompleted);
            }
            base.InvokeAsync(this.onBeginRapidTransferUnitInternallyDelegate, new object[] {
                        employee,
                        companyId,
                        sourceRegistration,
                        sourceFleetId,
                        targetRegistration,
                        targetFleet,
                        retirementTCN,
                        retirementFleet,
                        isTrailer,
                        pelratiaNotes}, this.onEndRapidTransferUnitInternallyDelegate, this.onRapidTransferUnitInternallyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchUnitConfiguration(int unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitConfiguration(unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchUnitConfiguration(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int unitId = ((int)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchUnitConfiguration(unitId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitConfiguration(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchUnitConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitConfigurationCompleted(object state) {
            if ((this.FetchUnitConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitConfigurationCompleted(this, new FetchUnitConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUnitConfigurationAsync(int unitId) {
            this.FetchUnitConfigurationAsync(unitId, null);
        }
        
        public void FetchUnitConfigurationAsync(int unitId, object userState) {
            if ((this.onBeginFetchUnitConfigurationDelegate == null)) {
                this.onBeginFetchUnitConfigurationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchUnitConfiguration);
            }
            if ((this.onEndFetchUnitConfigurationDelegate == null)) {
                this.onEndFetchUnitConfigurationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchUnitConfiguration);
            }
            if ((this.onFetchUnitConfigurationCompletedDelegate == null)) {
                this.onFetchUnitConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitConfigurationDelegate, new object[] {
                        unitId}, this.onEndFetchUnitConfigurationDelegate, this.onFetchUnitConfigurationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchUnitConfigurationByRegistration(string registration, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitConfigurationByRegistration(registration, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchUnitConfigurationByRegistration(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitConfigurationByRegistration(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitConfigurationByRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string registration = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchUnitConfigurationByRegistration(registration, companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitConfigurationByRegistration(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchUnitConfigurationByRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitConfigurationByRegistrationCompleted(object state) {
            if ((this.FetchUnitConfigurationByRegistrationCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitConfigurationByRegistrationCompleted(this, new FetchUnitConfigurationByRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUnitConfigurationByRegistrationAsync(string registration, int companyId) {
            this.FetchUnitConfigurationByRegistrationAsync(registration, companyId, null);
        }
        
        public void FetchUnitConfigurationByRegistrationAsync(string registration, int companyId, object userState) {
            if ((this.onBeginFetchUnitConfigurationByRegistrationDelegate == null)) {
                this.onBeginFetchUnitConfigurationByRegistrationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchUnitConfigurationByRegistration);
            }
            if ((this.onEndFetchUnitConfigurationByRegistrationDelegate == null)) {
                this.onEndFetchUnitConfigurationByRegistrationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchUnitConfigurationByRegistration);
            }
            if ((this.onFetchUnitConfigurationByRegistrationCompletedDelegate == null)) {
                this.onFetchUnitConfigurationByRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitConfigurationByRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitConfigurationByRegistrationDelegate, new object[] {
                        registration,
                        companyId}, this.onEndFetchUnitConfigurationByRegistrationDelegate, this.onFetchUnitConfigurationByRegistrationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginSaveQueclinkConfiguration(string queclinkConfigurationCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveQueclinkConfiguration(queclinkConfigurationCollection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITrackingBoxManagerService.EndSaveQueclinkConfiguration(System.IAsyncResult result) {
            base.Channel.EndSaveQueclinkConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginSaveQueclinkConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string queclinkConfigurationCollection = ((string)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginSaveQueclinkConfiguration(queclinkConfigurationCollection, callback, asyncState);
        }
        
        private object[] OnEndSaveQueclinkConfiguration(System.IAsyncResult result) {
            ((ITrackingBoxManagerService)(this)).EndSaveQueclinkConfiguration(result);
            return null;
        }
        
        private void OnSaveQueclinkConfigurationCompleted(object state) {
            if ((this.SaveQueclinkConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveQueclinkConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveQueclinkConfigurationAsync(string queclinkConfigurationCollection) {
            this.SaveQueclinkConfigurationAsync(queclinkConfigurationCollection, null);
        }
        
        public void SaveQueclinkConfigurationAsync(string queclinkConfigurationCollection, object userState) {
            if ((this.onBeginSaveQueclinkConfigurationDelegate == null)) {
                this.onBeginSaveQueclinkConfigurationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginSaveQueclinkConfiguration);
            }
            if ((this.onEndSaveQueclinkConfigurationDelegate == null)) {
                this.onEndSaveQueclinkConfigurationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndSaveQueclinkConfiguration);
            }
            if ((this.onSaveQueclinkConfigurationCompletedDelegate == null)) {
                this.onSaveQueclinkConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQueclinkConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveQueclinkConfigurationDelegate, new object[] {
                        queclinkConfigurationCollection}, this.onEndSaveQueclinkConfigurationDelegate, this.onSaveQueclinkConfigurationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITrackingBoxManagerService.BeginFetchQueclinkServerLoadInformation(int serverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQueclinkServerLoadInformation(serverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ITrackingBoxManagerService.EndFetchQueclinkServerLoadInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchQueclinkServerLoadInformation(result);
        }
        
        private System.IAsyncResult OnBeginFetchQueclinkServerLoadInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int serverId = ((int)(inValues[0]));
            return ((ITrackingBoxManagerService)(this)).BeginFetchQueclinkServerLoadInformation(serverId, callback, asyncState);
        }
        
        private object[] OnEndFetchQueclinkServerLoadInformation(System.IAsyncResult result) {
            string retVal = ((ITrackingBoxManagerService)(this)).EndFetchQueclinkServerLoadInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQueclinkServerLoadInformationCompleted(object state) {
            if ((this.FetchQueclinkServerLoadInformationCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQueclinkServerLoadInformationCompleted(this, new FetchQueclinkServerLoadInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQueclinkServerLoadInformationAsync(int serverId) {
            this.FetchQueclinkServerLoadInformationAsync(serverId, null);
        }
        
        public void FetchQueclinkServerLoadInformationAsync(int serverId, object userState) {
            if ((this.onBeginFetchQueclinkServerLoadInformationDelegate == null)) {
                this.onBeginFetchQueclinkServerLoadInformationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginFetchQueclinkServerLoadInformation);
            }
            if ((this.onEndFetchQueclinkServerLoadInformationDelegate == null)) {
                this.onEndFetchQueclinkServerLoadInformationDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndFetchQueclinkServerLoadInformation);
            }
            if ((this.onFetchQueclinkServerLoadInformationCompletedDelegate == null)) {
                this.onFetchQueclinkServerLoadInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQueclinkServerLoadInformationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQueclinkServerLoadInformationDelegate, new object[] {
                        serverId}, this.onEndFetchQueclinkServerLoadInformationDelegate, this.onFetchQueclinkServerLoadInformationCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingBoxManagerService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ITrackingBoxManagerService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ITrackingBoxManagerService CreateChannel() {
            return new TrackingBoxManagerServiceClientChannel(this);
        }
        
        private class TrackingBoxManagerServiceClientChannel : System.ServiceModel.ClientBase<ITrackingBoxManagerService>.ChannelBase<ITrackingBoxManagerService>, ITrackingBoxManagerService {
            
            public TrackingBoxManagerServiceClientChannel(System.ServiceModel.ClientBase<ITrackingBoxManagerService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFetchTrackingUnitBySerialNumber(string serialNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = serialNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnitBySerialNumber", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTrackingUnitBySerialNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackingUnitBySerialNumber", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trackingUnit;
                System.IAsyncResult _result = base.BeginInvoke("SaveTrackingUnit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveTrackingUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTrackingUnit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEditVehicleRegistration(string oldRegistration, string newRegistration, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = oldRegistration;
                _args[1] = newRegistration;
                _args[2] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("EditVehicleRegistration", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndEditVehicleRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("EditVehicleRegistration", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveUnitCommandSet(string unitSetCompressed, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitSetCompressed;
                System.IAsyncResult _result = base.BeginInvoke("SaveUnitCommandSet", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveUnitCommandSet(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveUnitCommandSet", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginTransferTrackingBoxFromLeeds(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string returnedRegistration, long retirementFleet, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = employee;
                _args[1] = sourceRegistration;
                _args[2] = targetRegistration;
                _args[3] = targetCompany;
                _args[4] = targetFleetId;
                _args[5] = returnedRegistration;
                _args[6] = retirementFleet;
                System.IAsyncResult _result = base.BeginInvoke("TransferTrackingBoxFromLeeds", _args, callback, asyncState);
                return _result;
            }
            
            public void EndTransferTrackingBoxFromLeeds(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("TransferTrackingBoxFromLeeds", _args, result);
            }
            
            public System.IAsyncResult BeginTransferTrackingBoxBackToLeeds(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, int sourceCompany, long targetFleet, string returnedRegistration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = employee;
                _args[1] = sourceRegistration;
                _args[2] = sourceCompany;
                _args[3] = targetFleet;
                _args[4] = returnedRegistration;
                System.IAsyncResult _result = base.BeginInvoke("TransferTrackingBoxBackToLeeds", _args, callback, asyncState);
                return _result;
            }
            
            public void EndTransferTrackingBoxBackToLeeds(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("TransferTrackingBoxBackToLeeds", _args, result);
            }
            
            public System.IAsyncResult BeginTransferUnitInternally(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = employee;
                _args[1] = companyId;
                _args[2] = sourceRegistration;
                _args[3] = sourceFleetId;
                _args[4] = targetRegistration;
                _args[5] = targetFleet;
                _args[6] = retirementTCN;
                _args[7] = retirementFleet;
                System.IAsyncResult _result = base.BeginInvoke("TransferUnitInternally", _args, callback, asyncState);
                return _result;
            }
            
            public void EndTransferUnitInternally(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("TransferUnitInternally", _args, result);
            }
            
            public System.IAsyncResult BeginShelveTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string shelveRegistration, long shelveFleetId, string retiredRegistration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = employee;
                _args[1] = companyId;
                _args[2] = shelveRegistration;
                _args[3] = shelveFleetId;
                _args[4] = retiredRegistration;
                System.IAsyncResult _result = base.BeginInvoke("ShelveTrackingUnit", _args, callback, asyncState);
                return _result;
            }
            
            public void EndShelveTrackingUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ShelveTrackingUnit", _args, result);
            }
            
            public System.IAsyncResult BeginDeCommissionTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, long trackingBoxId, string notes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = employee;
                _args[1] = trackingBoxId;
                _args[2] = notes;
                System.IAsyncResult _result = base.BeginInvoke("DeCommissionTrackingUnit", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeCommissionTrackingUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeCommissionTrackingUnit", _args, result);
            }
            
            public System.IAsyncResult BeginTidyUpBrokenIMEI(string imeiNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = imeiNumber;
                System.IAsyncResult _result = base.BeginInvoke("TidyUpBrokenIMEI", _args, callback, asyncState);
                return _result;
            }
            
            public string EndTidyUpBrokenIMEI(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("TidyUpBrokenIMEI", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDeepAnalysisByImei(string imeiNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = imeiNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchDeepAnalysisByImei", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDeepAnalysisByImei(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDeepAnalysisByImei", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAllocateCustomersTrackingUnitFromStock(string targetRegistration, string serialNumber, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = targetRegistration;
                _args[1] = serialNumber;
                _args[2] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("AllocateCustomersTrackingUnitFromStock", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAllocateCustomersTrackingUnitFromStock(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AllocateCustomersTrackingUnitFromStock", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReturnCustomersTrackingUnitToStock(string registration, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = registration;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ReturnCustomersTrackingUnitToStock", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndReturnCustomersTrackingUnitToStock(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ReturnCustomersTrackingUnitToStock", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginHasUnitGotExistingTrackingBox(string vehicleRegistration, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vehicleRegistration;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("HasUnitGotExistingTrackingBox", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndHasUnitGotExistingTrackingBox(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("HasUnitGotExistingTrackingBox", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateTrackerConfigurationFromBoxConfiguration(string registration, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = registration;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("UpdateTrackerConfigurationFromBoxConfiguration", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateTrackerConfigurationFromBoxConfiguration(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateTrackerConfigurationFromBoxConfiguration", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchVehicleTrackingBoxSettings(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = registration;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTrackingBoxSettings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleTrackingBoxSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTrackingBoxSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchUnitTrackingBoxSettings(int companyId, string unitsImei, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitsImei;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitTrackingBoxSettings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUnitTrackingBoxSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUnitTrackingBoxSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMT2TrackerBoxCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMT2TrackerBoxCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMT2TrackerBoxCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMT2TrackerBoxCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMT2LookupCollectionForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMT2LookupCollectionForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMT2LookupCollectionForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMT2LookupCollectionForCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchUnitCommandSetCollectionForImei(long imei, int status, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = imei;
                _args[1] = status;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitCommandSetCollectionForImei", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUnitCommandSetCollectionForImei", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRapidTransferTrackingBoxFromLeeds(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string retiredRegistration, long retirementFleet, bool isTrailer, string pelratiaNotes, int deploymentTemplateId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[10];
                _args[0] = employee;
                _args[1] = sourceRegistration;
                _args[2] = targetRegistration;
                _args[3] = targetCompany;
                _args[4] = targetFleetId;
                _args[5] = retiredRegistration;
                _args[6] = retirementFleet;
                _args[7] = isTrailer;
                _args[8] = pelratiaNotes;
                _args[9] = deploymentTemplateId;
                System.IAsyncResult _result = base.BeginInvoke("RapidTransferTrackingBoxFromLeeds", _args, callback, asyncState);
                return _result;
            }
            
            public string EndRapidTransferTrackingBoxFromLeeds(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("RapidTransferTrackingBoxFromLeeds", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRapidTransferUnitInternally(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet, bool isTrailer, string pelratiaNotes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[10];
                _args[0] = employee;
                _args[1] = companyId;
                _args[2] = sourceRegistration;
                _args[3] = sourceFleetId;
                _args[4] = targetRegistration;
                _args[5] = targetFleet;
                _args[6] = retirementTCN;
                _args[7] = retirementFleet;
                _args[8] = isTrailer;
                _args[9] = pelratiaNotes;
                System.IAsyncResult _result = base.BeginInvoke("RapidTransferUnitInternally", _args, callback, asyncState);
                return _result;
            }
            
            public string EndRapidTransferUnitInternally(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("RapidTransferUnitInternally", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchUnitConfiguration(int unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitConfiguration", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUnitConfiguration(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUnitConfiguration", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchUnitConfigurationByRegistration(string registration, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = registration;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitConfigurationByRegistration", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUnitConfigurationByRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUnitConfigurationByRegistration", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveQueclinkConfiguration(string queclinkConfigurationCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = queclinkConfigurationCollection;
                System.IAsyncResult _result = base.BeginInvoke("SaveQueclinkConfiguration", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveQueclinkConfiguration(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveQueclinkConfiguration", _args, result);
            }
            
            public System.IAsyncResult BeginFetchQueclinkServerLoadInformation(int serverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = serverId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQueclinkServerLoadInformation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQueclinkServerLoadInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQueclinkServerLoadInformation", _args, result)));
                return _result;
            }
        }
    }
}
