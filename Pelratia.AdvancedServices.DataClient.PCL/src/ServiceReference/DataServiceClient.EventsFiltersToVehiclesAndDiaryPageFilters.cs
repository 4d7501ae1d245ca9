namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        public event System.EventHandler<FetchFiltersCompletedEventArgs> FetchFiltersCompleted;
        
        public event System.EventHandler<SaveFilterCompletedEventArgs> SaveFilterCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteFilterCompleted;
        
        public event System.EventHandler<FetchCompanyIndexCollectionFullListCompletedEventArgs> FetchCompanyIndexCollectionFullListCompleted;
        
        public event System.EventHandler<FetchCompanyIndexCollectionCompletedEventArgs> FetchCompanyIndexCollectionCompleted;
        
        public event System.EventHandler<FetchCompanyIndexCollectionByOwnerCompletedEventArgs> FetchCompanyIndexCollectionByOwnerCompleted;
        
        public event System.EventHandler<FetchCompanyIndexCollectionForHauliersCompletedEventArgs> FetchCompanyIndexCollectionForHauliersCompleted;
        
        public event System.EventHandler<FetchTimeZoneNameCollectionCompletedEventArgs> FetchTimeZoneNameCollectionCompleted;
        
        public event System.EventHandler<FetchTimeZoneNameForUserCompletedEventArgs> FetchTimeZoneNameForUserCompleted;
        
        public event System.EventHandler<FetchTimezoneOffsetCompletedEventArgs> FetchTimezoneOffsetCompleted;
        
        public event System.EventHandler<FetchUserDefinedFieldCompletedEventArgs> FetchUserDefinedFieldCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUserDefinedFieldCompleted;
        
        public event System.EventHandler<FetchUserDefinedFieldsCompletedEventArgs> FetchUserDefinedFieldsCompleted;
        
        public event System.EventHandler<FetchCompanySettingValueCompletedEventArgs> FetchCompanySettingValueCompleted;
        
        public event System.EventHandler<FetchCompanySettingCollectionCompletedEventArgs> FetchCompanySettingCollectionCompleted;
        
        public event System.EventHandler<FetchInterfaceSettingsCompletedEventArgs> FetchInterfaceSettingsCompleted;
        
        public event System.EventHandler<FetchTitleMenuCollectionCompletedEventArgs> FetchTitleMenuCollectionCompleted;
        
        public event System.EventHandler<FetchUrlParametersCompletedEventArgs> FetchUrlParametersCompleted;
        
        public event System.EventHandler<FetchDashboardItemCollectionCompletedEventArgs> FetchDashboardItemCollectionCompleted;
        
        public event System.EventHandler<FetchNextSubcontractorVatNumberCompletedEventArgs> FetchNextSubcontractorVatNumberCompleted;
        
        public event System.EventHandler<FetchDynamicFormContentCompletedEventArgs> FetchDynamicFormContentCompleted;
        
        public event System.EventHandler<FetchDynamicFormDefinitionCollectionForPlatformCompletedEventArgs> FetchDynamicFormDefinitionCollectionForPlatformCompleted;
        
        public event System.EventHandler<FetchDynamicFormDefinitionCollectionCompletedEventArgs> FetchDynamicFormDefinitionCollectionCompleted;
        
        public event System.EventHandler<FetchDynamicFormDefinitionCompletedEventArgs> FetchDynamicFormDefinitionCompleted;
        
        public event System.EventHandler<SaveDynamicFormDefinitionCompletedEventArgs> SaveDynamicFormDefinitionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDynamicFormDefinitionCompleted;
        
        public event System.EventHandler<FetchJobSelectionRuleCollectionCompletedEventArgs> FetchJobSelectionRuleCollectionCompleted;
        
        public event System.EventHandler<FetchJobSelectionRuleCompletedEventArgs> FetchJobSelectionRuleCompleted;
        
        public event System.EventHandler<SaveJobSelectionRuleCompletedEventArgs> SaveJobSelectionRuleCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobSelectionRuleCompleted;
        
        public event System.EventHandler<FetchAllowableProgressCodeCollectionCompletedEventArgs> FetchAllowableProgressCodeCollectionCompleted;
        
        public event System.EventHandler<FetchAllowableProgressCodeCompletedEventArgs> FetchAllowableProgressCodeCompleted;
        
        public event System.EventHandler<SaveAllowableProgressCodeCompletedEventArgs> SaveAllowableProgressCodeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteAllowableProgressCodeCompleted;
        
        public event System.EventHandler<FetchCompanyJobShareCompletedEventArgs> FetchCompanyJobShareCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveCompanyJobShareCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCompanyJobShareCompleted;
        
        public event System.EventHandler<FetchCompanyJobSharesCompletedEventArgs> FetchCompanyJobSharesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCompanyJobSharesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveCompanyJobShareHeaderCompleted;
        
        public event System.EventHandler<FetchReportCriteriaDefinitionsCompletedEventArgs> FetchReportCriteriaDefinitionsCompleted;
        
        public event System.EventHandler<SaveReportCriteriaDefinitionCompletedEventArgs> SaveReportCriteriaDefinitionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteReportCriteriaDefinitionCompleted;
        
        public event System.EventHandler<FetchUserCompletedEventArgs> FetchUserCompleted;
        
        public event System.EventHandler<FetchUserByUserNameCompletedEventArgs> FetchUserByUserNameCompleted;
        
        public event System.EventHandler<FetchUsersCompletedEventArgs> FetchUsersCompleted;
        
        public event System.EventHandler<FetchUsersForCompanyCompletedEventArgs> FetchUsersForCompanyCompleted;
        
        public event System.EventHandler<FetchUsersByOwnerCompletedEventArgs> FetchUsersByOwnerCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUserWithAccessRestrictionsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUserCompleted;
        
        public event System.EventHandler<FetchUserIndexesCompletedEventArgs> FetchUserIndexesCompleted;
        
        public event System.EventHandler<FetchUserIndexesForCompanyCompletedEventArgs> FetchUserIndexesForCompanyCompleted;
        
        public event System.EventHandler<FetchUserIndexesByOwnerCompletedEventArgs> FetchUserIndexesByOwnerCompleted;
        
        public event System.EventHandler<FetchPOD_FilterScreenAdditionalFiltersForUserCompletedEventArgs> FetchPOD_FilterScreenAdditionalFiltersForUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SavePOD_FilterScreenAdditionalFiltersCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePOD_FilterScreenAdditionalFiltersCompleted;
        
        public event System.EventHandler<FetchRestrictedAccessGroupsForCompanyCompletedEventArgs> FetchRestrictedAccessGroupsForCompanyCompleted;
        
        public event System.EventHandler<FetchRestrictedAccessGroupsForCompanyByTypeCompletedEventArgs> FetchRestrictedAccessGroupsForCompanyByTypeCompleted;
        
        public event System.EventHandler<FetchRestrictedAccessGroupCompletedEventArgs> FetchRestrictedAccessGroupCompleted;
        
        public event System.EventHandler<SaveRestrictedAccessGroupCompletedEventArgs> SaveRestrictedAccessGroupCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRetrictedAccessGroupCompleted;
        
        public event System.EventHandler<FetchVehicleCollectionWithoutRestrictedAccessCompletedEventArgs> FetchVehicleCollectionWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleCollectionCompletedEventArgs> FetchVehicleCollectionCompleted;
        
        public event System.EventHandler<FetchVehicleIndexCollectionWithoutRestrictedAccessCompletedEventArgs> FetchVehicleIndexCollectionWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleIndexCollectionCompletedEventArgs> FetchVehicleIndexCollectionCompleted;
        
        public event System.EventHandler<SaveVehicleCompletedEventArgs> SaveVehicleCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteVehicleCompleted;
        
        public event System.EventHandler<FetchVehicleCompletedEventArgs> FetchVehicleCompleted;
        
        public event System.EventHandler<FetchVehicleByRegCompletedEventArgs> FetchVehicleByRegCompleted;
        
        public event System.EventHandler<FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedEventArgs> FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleCollectionWithoutArchivedFleetCompletedEventArgs> FetchVehicleCollectionWithoutArchivedFleetCompleted;
        
        public event System.EventHandler<FetchVehicleTractorCollectionWithoutRestrictedAccessCompletedEventArgs> FetchVehicleTractorCollectionWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleTractorCollectionCompletedEventArgs> FetchVehicleTractorCollectionCompleted;
        
        public event System.EventHandler<FetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedEventArgs> FetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleTrailorCollectionCompletedEventArgs> FetchVehicleTrailorCollectionCompleted;
        
        public event System.EventHandler<FetchVehiclePDACollectionWithoutRestrictedAccessCompletedEventArgs> FetchVehiclePDACollectionWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehiclePDACollectionCompletedEventArgs> FetchVehiclePDACollectionCompleted;
        
        public event System.EventHandler<FetchVehicleWithPDAWithoutRestrictedAccessCompletedEventArgs> FetchVehicleWithPDAWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleWithPDACompletedEventArgs> FetchVehicleWithPDACompleted;
        
        public event System.EventHandler<FetchActiveVehicleCollectionCompletedEventArgs> FetchActiveVehicleCollectionCompleted;
        
        public event System.EventHandler<ValidateVehicleIMEICompletedEventArgs> ValidateVehicleIMEICompleted;
        
        public event System.EventHandler<IMEIExistsCompletedEventArgs> IMEIExistsCompleted;
        
        public event System.EventHandler<FetchUnitAuditCollectionCompletedEventArgs> FetchUnitAuditCollectionCompleted;
        
        public event System.EventHandler<ValidateRegistrationCompletedEventArgs> ValidateRegistrationCompleted;
        
        public event System.EventHandler<IsVehicleTrackedCompletedEventArgs> IsVehicleTrackedCompleted;
        
        public event System.EventHandler<FetchVehiclesForImeiCompletedEventArgs> FetchVehiclesForImeiCompleted;
        
        public event System.EventHandler<FetchVehiclesForRegistrationCompletedEventArgs> FetchVehiclesForRegistrationCompleted;
        
        public event System.EventHandler<VehicleLicenceCheckCompletedEventArgs> VehicleLicenceCheckCompleted;
        
        public event System.EventHandler<FetchUnitDataRecivedCompletedEventArgs> FetchUnitDataRecivedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUnitDataReceivedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ClearCANUnitDataReceivedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ClearJ1587UnitDataReceivedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ClearTachoUnitDataReceivedCompleted;
        
        public event System.EventHandler<FetchVehicleTrackingBoxSettingsCompletedEventArgs> FetchVehicleTrackingBoxSettingsCompleted;
        
        public event System.EventHandler<FetchVehiclesByLocationHistoryProximityDateRangeCompletedEventArgs> FetchVehiclesByLocationHistoryProximityDateRangeCompleted;
        
        public event System.EventHandler<SaveVehicleOffRoadCompletedEventArgs> SaveVehicleOffRoadCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteVehicleOffRoadCompleted;
        
        public event System.EventHandler<FetchAvailableTrackerBoxStockCompletedEventArgs> FetchAvailableTrackerBoxStockCompleted;
        
        public event System.EventHandler<SaveVehicleAuditCompletedEventArgs> SaveVehicleAuditCompleted;
        
        public event System.EventHandler<FetchVehicleAuditCompletedEventArgs> FetchVehicleAuditCompleted;
        
        public event System.EventHandler<FetchActiveSessionsForDeviceCompletedEventArgs> FetchActiveSessionsForDeviceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PushVehicleCollectionToDriversCompleted;
        
        public event System.EventHandler<FetchMT2TrackerBoxByRegistrationCompletedEventArgs> FetchMT2TrackerBoxByRegistrationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeMT2RecordNumberCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeMT2DataSuppressionCounterCompleted;
        
        public event System.EventHandler<FetchMT2DataAnalysisForVehicleCompletedEventArgs> FetchMT2DataAnalysisForVehicleCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUserBelongsToGroupForProduct(long userId, long userGroupId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserBelongsToGroupForProduct(userId, userGroupId, product, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndFetchUserBelongsToGroupForProduct(System.IAsyncResult result) {
            return base.Channel.EndFetchUserBelongsToGroupForProduct(result);
        }
        
        private System.IAsyncResult OnBeginFetchUserBelongsToGroupForProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long userId = ((long)(inValues[0]));
            long userGroupId = ((long)(inValues[1]));
            Pelratia.AdvancedServices.Settings.ViaProductIdentifier product = ((Pelratia.AdvancedServices.Settings.ViaProductIdentifier)(inValues[2]));
            return ((IDataService)(this)).BeginFetchUserBelongsToGroupForProduct(userId, userGroupId, product, callback, asyncState);
        }
        
        private object[] OnEndFetchUserBelongsToGroupForProduct(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndFetchUserBelongsToGroupForProduct(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUserBelongsToGroupForProductCompleted(object state) {
            if ((this.FetchUserBelongsToGroupForProductCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserBelongsToGroupForProductCompleted(this, new FetchUserBelongsToGroupForProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUserBelongsToGroupForProductAsync(long userId, long userGroupId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product) {
            this.FetchUserBelongsToGroupForProductAsync(userId, userGroupId, product, null);
        }
        
        public void FetchUserBelongsToGroupForProductAsync(long userId, long userGroupId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, object userState) {
            if ((this.onBeginFetchUserBelongsToGroupForProductDelegate == null)) {
                this.onBeginFetchUserBelongsToGroupForProductDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserBelongsToGroupForProduct);
            }
            if ((this.onEndFetchUserBelongsToGroupForProductDelegate == null)) {
                this.onEndFetchUserBelongsToGroupForProductDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserBelongsToGroupForProduct);
            }
            if ((this.onFetchUserBelongsToGroupForProductCompletedDelegate == null)) {
                this.onFetchUserBelongsToGroupForProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserBelongsToGroupForProductCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUserBelongsToGroupForProductDelegate, new object[] {
                        userId,
                        userGroupId,
                        product}, this.onEndFetchUserBelongsToGroupForProductDelegate, this.onFetchUserBelongsToGroupForProductCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDiaryPageFilterCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDiaryPageFilterCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDiaryPageFilterCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDiaryPageFilterCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDiaryPageFilterCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchDiaryPageFilterCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchDiaryPageFilterCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDiaryPageFilterCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDiaryPageFilterCollectionCompleted(object state) {
            if ((this.FetchDiaryPageFilterCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDiaryPageFilterCollectionCompleted(this, new FetchDiaryPageFilterCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDiaryPageFilterCollectionAsync() {
            this.FetchDiaryPageFilterCollectionAsync(null);
        }
        
        public void FetchDiaryPageFilterCollectionAsync(object userState) {
            if ((this.onBeginFetchDiaryPageFilterCollectionDelegate == null)) {
                this.onBeginFetchDiaryPageFilterCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDiaryPageFilterCollection);
            }
            if ((this.onEndFetchDiaryPageFilterCollectionDelegate == null)) {
                this.onEndFetchDiaryPageFilterCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDiaryPageFilterCollection);
            }
            if ((this.onFetchDiaryPageFilterCollectionCompletedDelegate == null)) {
                this.onFetchDiaryPageFilterCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDiaryPageFilterCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDiaryPageFilterCollectionDelegate, null, this.onEndFetchDiaryPageFilterCollectionDelegate, this.onFetchDiaryPageFilterCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDiaryPageFilter(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDiaryPageFilter(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDiaryPageFilter(System.IAsyncResult result) {
            return base.Channel.EndFetchDiaryPageFilter(result);
        }
        
        private System.IAsyncResult OnBeginFetchDiaryPageFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDiaryPageFilter(id, callback, asyncState);
        }
        
        private object[] OnEndFetchDiaryPageFilter(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDiaryPageFilter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDiaryPageFilterCompleted(object state) {
            if ((this.FetchDiaryPageFilterCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDiaryPageFilterCompleted(this, new FetchDiaryPageFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDiaryPageFilterAsync(long id) {
            this.FetchDiaryPageFilterAsync(id, null);
        }
        
        public void FetchDiaryPageFilterAsync(long id, object userState) {
            if ((this.onBeginFetchDiaryPageFilterDelegate == null)) {
                this.onBeginFetchDiaryPageFilterDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDiaryPageFilter);
            }
            if ((this.onEndFetchDiaryPageFilterDelegate == null)) {
                this.onEndFetchDiaryPageFilterDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDiaryPageFilter);
            }
            if ((this.onFetchDiaryPageFilterCompletedDelegate == null)) {
                this.onFetchDiaryPageFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDiaryPageFilterCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDiaryPageFilterDelegate, new object[] {
                        id}, this.onEndFetchDiaryPageFilterDelegate, this.onFetchDiaryPageFilterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateDiaryPageQueryType(int companyId, string queryType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateDiaryPageQueryType(companyId, queryType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateDiaryPageQueryType(System.IAsyncResult result) {
            return base.Channel.EndValidateDiaryPageQueryType(result);
        }
        
        private System.IAsyncResult OnBeginValidateDiaryPageQueryType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string queryType = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginValidateDiaryPageQueryType(companyId, queryType, callback, asyncState);
        }
        
        private object[] OnEndValidateDiaryPageQueryType(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateDiaryPageQueryType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateDiaryPageQueryTypeCompleted(object state) {
            if ((this.ValidateDiaryPageQueryTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateDiaryPageQueryTypeCompleted(this, new ValidateDiaryPageQueryTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateDiaryPageQueryTypeAsync(int companyId, string queryType) {
            this.ValidateDiaryPageQueryTypeAsync(companyId, queryType, null);
        }
        
        public void ValidateDiaryPageQueryTypeAsync(int companyId, string queryType, object userState) {
            if ((this.onBeginValidateDiaryPageQueryTypeDelegate == null)) {
                this.onBeginValidateDiaryPageQueryTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateDiaryPageQueryType);
            }
            if ((this.onEndValidateDiaryPageQueryTypeDelegate == null)) {
                this.onEndValidateDiaryPageQueryTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateDiaryPageQueryType);
            }
            if ((this.onValidateDiaryPageQueryTypeCompletedDelegate == null)) {
                this.onValidateDiaryPageQueryTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateDiaryPageQueryTypeCompleted);
            }
            base.InvokeAsync(this.onBeginValidateDiaryPageQueryTypeDelegate, new object[] {
                        companyId,
                        queryType}, this.onEndValidateDiaryPageQueryTypeDelegate, this.onValidateDiaryPageQueryTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDiaryPageFilter(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDiaryPageFilter(diaryPageFilter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveDiaryPageFilter(System.IAsyncResult result) {
            return base.Channel.EndSaveDiaryPageFilter(result);
        }
        
        private System.IAsyncResult OnBeginSaveDiaryPageFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter = ((Pelratia.AdvancedServices.Jobs.DiaryPageFilter)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDiaryPageFilter(diaryPageFilter, callback, asyncState);
        }
        
        private object[] OnEndSaveDiaryPageFilter(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveDiaryPageFilter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDiaryPageFilterCompleted(object state) {
            if ((this.SaveDiaryPageFilterCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDiaryPageFilterCompleted(this, new SaveDiaryPageFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDiaryPageFilterAsync(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter) {
            this.SaveDiaryPageFilterAsync(diaryPageFilter, null);
        }
        
        public void SaveDiaryPageFilterAsync(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter, object userState) {
            if ((this.onBeginSaveDiaryPageFilterDelegate == null)) {
                this.onBeginSaveDiaryPageFilterDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDiaryPageFilter);
            }
            if ((this.onEndSaveDiaryPageFilterDelegate == null)) {
                this.onEndSaveDiaryPageFilterDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDiaryPageFilter);
            }
            if ((this.onSaveDiaryPageFilterCompletedDelegate == null)) {
                this.onSaveDiaryPageFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDiaryPageFilterCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDiaryPageFilterDelegate, new object[] {
                        diaryPageFilter}, this.onEndSaveDiaryPageFilterDelegate, this.onSaveDiaryPageFilterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteDiaryPageFilter(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDiaryPageFilter(diaryPageFilter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteDiaryPageFilter(System.IAsyncResult result) {
            base.Channel.EndDeleteDiaryPageFilter(result);
        }
    }
}
