/*
 * Exposes service operations as event-based asynchronous calls on top of a WCF ClientBase proxy. A
 * public ...Async method packs its arguments into an object array and hands ClientBase.InvokeAsync
 * three cached delegates. The first is an OnBegin method that unpacks the array by position and
 * starts the call through the explicit ISecureDataService Begin method, which forwards to
 * base.Channel. The second is an OnEnd method that finishes the call and wraps any return value in
 * an object array. The third is an On...Completed method that turns ClientBase's completion state
 * into the operation's ...Completed event, and the delegate fields are created on first use and
 * then reused by later calls of the same operation.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Adapter from InvokeAsync's untyped begin callback to the typed Begin call. It stays null
        /// until the first ValidateTrafficAreaCodeUniqueAsync call creates it, and it is then
        /// reused, so repeated calls do not allocate a new delegate.
        /// </summary>
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateTrafficAreaCodeUniqueDelegate;

        /// <summary>
        /// Adapter that finishes the call and hands the bool reply back to ClientBase as a
        /// one-element array. It is created lazily alongside the begin delegate and shares its
        /// lifetime.
        /// </summary>
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateTrafficAreaCodeUniqueDelegate;

        /// <summary>
        /// Callback that ClientBase posts with the completion state once the End step has run.
        /// Posting goes through the AsyncOperation created when InvokeAsync was called, so with a
        /// UI synchronization context the event is raised on that thread.
        /// </summary>
        private System.Threading.SendOrPostCallback onValidateTrafficAreaCodeUniqueCompletedDelegate;

        /// <summary>
        /// Begin adapter for the job default value fetch. It is null until
        /// FetchJobDefaultValueConfigurationCollectionAsync first runs, then kept for every later
        /// call.
        /// </summary>
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobDefaultValueConfigurationCollectionDelegate;

        /// <summary>
        /// End adapter for the job default value fetch. It wraps the returned string in a
        /// one-element array for ClientBase.
        /// </summary>
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobDefaultValueConfigurationCollectionDelegate;

        /// <summary>
        /// Posted completion callback for the job default value fetch. It raises
        /// FetchJobDefaultValueConfigurationCollectionCompleted from the state ClientBase supplies.
        /// </summary>
        private System.Threading.SendOrPostCallback onFetchJobDefaultValueConfigurationCollectionCompletedDelegate;
        
        /// <summary>
        /// Completion events of the asynchronous operations. In the handlers shown here, an event
        /// is raised from the posted completion callback and carries Error, Cancelled and the
        /// caller's UserState. A call whose event has no subscriber when it completes still reaches
        /// the service, but its outcome is discarded.
        /// </summary>
        public event System.EventHandler<FetchGeofenceTurnaroundTimesByFenceCompletedEventArgs> FetchGeofenceTurnaroundTimesByFenceCompleted;
        
        public event System.EventHandler<FetchGeofenceTurnaroundTimesByStageCompletedEventArgs> FetchGeofenceTurnaroundTimesByStageCompleted;
        
        public event System.EventHandler<FetchGeofenceCreationErrorCompletedEventArgs> FetchGeofenceCreationErrorCompleted;
        
        public event System.EventHandler<FetchGeofenceCreationErrorsByStageCompletedEventArgs> FetchGeofenceCreationErrorsByStageCompleted;
        
        public event System.EventHandler<FetchGeofenceCreationErrorsByLoadCompletedEventArgs> FetchGeofenceCreationErrorsByLoadCompleted;
        
        public event System.EventHandler<FetchLocationCategoryCompletedEventArgs> FetchLocationCategoryCompleted;
        
        public event System.EventHandler<FetchLocationCategoriesCompletedEventArgs> FetchLocationCategoriesCompleted;
        
        public event System.EventHandler<SaveLocationCategoryCompletedEventArgs> SaveLocationCategoryCompleted;
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs carries no result array. That matches the shape shown for
        /// SaveJobDefaultValueConfigurationCollection, whose End method returns nothing and whose
        /// handler builds args from Error, Cancelled and UserState only.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLocationCategoryCompleted;
        
        /// <summary>
        /// Typed args such as this one are built from the Results array of the End step, as
        /// OnValidateTrafficAreaCodeUniqueCompleted does. The array layout produced by OnEnd must
        /// therefore match what the args type reads.
        /// </summary>
        public event System.EventHandler<FetchLocationCategorisationCompletedEventArgs> FetchLocationCategorisationCompleted;
        
        public event System.EventHandler<FetchLocationCategorisationsCompletedEventArgs> FetchLocationCategorisationsCompleted;
        
        public event System.EventHandler<FetchLocationCategorisationsForCompanyCompletedEventArgs> FetchLocationCategorisationsForCompanyCompleted;
        
        public event System.EventHandler<SaveLocationCategorisationCompletedEventArgs> SaveLocationCategorisationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLocationCategorisationCompleted;
        
        public event System.EventHandler<FetchLocationCompletedEventArgs> FetchLocationCompleted;
        
        public event System.EventHandler<FetchLocationByMp3CodeCompletedEventArgs> FetchLocationByMp3CodeCompleted;
        
        public event System.EventHandler<FetchLocationsCompletedEventArgs> FetchLocationsCompleted;
        
        public event System.EventHandler<FetchLocationsWithBoundariesCompletedEventArgs> FetchLocationsWithBoundariesCompleted;
        
        public event System.EventHandler<SaveLocationCompletedEventArgs> SaveLocationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveLocationsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveLocationNotificationsAndCategoriesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLocationCompleted;
        
        public event System.EventHandler<FetchViaStartupInformationCompletedEventArgs> FetchViaStartupInformationCompleted;
        
        public event System.EventHandler<FetchStartupInformationCompletedEventArgs> FetchStartupInformationCompleted;
        
        public event System.EventHandler<FetchManifestsStartupInformationCompletedEventArgs> FetchManifestsStartupInformationCompleted;
        
        public event System.EventHandler<FetchManifestsStartupInformationCompressedCompletedEventArgs> FetchManifestsStartupInformationCompressedCompleted;
        
        public event System.EventHandler<FetchHumanResourcesStartupInformationCompletedEventArgs> FetchHumanResourcesStartupInformationCompleted;
        
        public event System.EventHandler<FetchNavigationStartupInformationCompletedEventArgs> FetchNavigationStartupInformationCompleted;
        
        public event System.EventHandler<FetchMtSmartStartupInformationCompletedEventArgs> FetchMtSmartStartupInformationCompleted;
        
        public event System.EventHandler<FetchBehaviourHubStartupInformationCompletedEventArgs> FetchBehaviourHubStartupInformationCompleted;
        
        public event System.EventHandler<FetchDriverTrainingHubStartupInformationCompletedEventArgs> FetchDriverTrainingHubStartupInformationCompleted;
        
        public event System.EventHandler<FetchSubcontractorHubStartupInformationCompletedEventArgs> FetchSubcontractorHubStartupInformationCompleted;
        
        public event System.EventHandler<FetchCustomerServicesHubStartupInformationCompletedEventArgs> FetchCustomerServicesHubStartupInformationCompleted;
        
        public event System.EventHandler<FetchApplicationHubStartupInformationCompletedEventArgs> FetchApplicationHubStartupInformationCompleted;
        
        public event System.EventHandler<FetchDatabaseDetailsCollectionCompletedEventArgs> FetchDatabaseDetailsCollectionCompleted;
        
        public event System.EventHandler<FetchSessionCompletedEventArgs> FetchSessionCompleted;
        
        public event System.EventHandler<FetchCompanyCompletedEventArgs> FetchCompanyCompleted;
        
        public event System.EventHandler<FetchCompanyByCodeCompletedEventArgs> FetchCompanyByCodeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveCompanyCompleted;
        
        public event System.EventHandler<FetchCompaniesCompletedEventArgs> FetchCompaniesCompleted;
        
        public event System.EventHandler<FetchCompaniesByOwnerCompletedEventArgs> FetchCompaniesByOwnerCompleted;
        
        public event System.EventHandler<FetchMyCustomersCompletedEventArgs> FetchMyCustomersCompleted;
        
        public event System.EventHandler<FetchMyCustomersAlphabeticCompletedEventArgs> FetchMyCustomersAlphabeticCompleted;
        
        public event System.EventHandler<FetchIsTemperatureCompanyCompletedEventArgs> FetchIsTemperatureCompanyCompleted;
        
        public event System.EventHandler<FetchAvailableColumnsCollectionCompletedEventArgs> FetchAvailableColumnsCollectionCompleted;
        
        public event System.EventHandler<FetchAvailableColumnsByIdCompletedEventArgs> FetchAvailableColumnsByIdCompleted;
        
        public event System.EventHandler<FetchAvailableColumnsCompletedEventArgs> FetchAvailableColumnsCompleted;
        
        public event System.EventHandler<FetchAvailableColumnsToEditCompletedEventArgs> FetchAvailableColumnsToEditCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveCustomersAvailableColumnsCompleted;
        
        public event System.EventHandler<FetchDisplayedColumnsCollectionCompletedEventArgs> FetchDisplayedColumnsCollectionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveDisplayedColumnsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDisplayedColumnsCompleted;
        
        public event System.EventHandler<FetchFiltersCompletedEventArgs> FetchFiltersCompleted;
        
        public event System.EventHandler<SaveFilterCompletedEventArgs> SaveFilterCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteFilterCompleted;
        
        public event System.EventHandler<FetchCompanyIndexCollectionFullListCompletedEventArgs> FetchCompanyIndexCollectionFullListCompleted;
        
        public event System.EventHandler<FetchCompanyIndexCollectionCompletedEventArgs> FetchCompanyIndexCollectionCompleted;
        
        public event System.EventHandler<FetchCompanyIndexCollectionByOwnerCompletedEventArgs> FetchCompanyIndexCollectionByOwnerCompleted;
        
        public event System.EventHandler<FetchCompanyIndexCollectionForHauliersCompletedEventArgs> FetchCompanyIndexCollectionForHauliersCompleted;
        
        public event System.EventHandler<CompanyIndexItemSelectCompanyCompletedEventArgs> CompanyIndexItemSelectCompanyCompleted;
        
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
        
        public event System.EventHandler<FetchUserByUserNameForHaulierCompletedEventArgs> FetchUserByUserNameForHaulierCompleted;
        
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
        
        public event System.EventHandler<FetchVehicleTractorCollectionWithoutRestrictedAccessCompletedEventArgs> FetchVehicleTractorCollectionWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleTractorCollectionCompletedEventArgs> FetchVehicleTractorCollectionCompleted;
        
        public event System.EventHandler<FetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedEventArgs> FetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleTrailorCollectionCompletedEventArgs> FetchVehicleTrailorCollectionCompleted;
        
        public event System.EventHandler<FetchVehiclePDACollectionWithoutRestrictedAccessCompletedEventArgs> FetchVehiclePDACollectionWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehiclePDACollectionCompletedEventArgs> FetchVehiclePDACollectionCompleted;
        
        public event System.EventHandler<SaveVehicleCompletedEventArgs> SaveVehicleCompleted;
        
        public event System.EventHandler<SaveVehicleCollectionCompletedEventArgs> SaveVehicleCollectionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteVehicleCompleted;
        
        public event System.EventHandler<FetchVehicleCompletedEventArgs> FetchVehicleCompleted;
        
        public event System.EventHandler<FetchVehicleByRegCompletedEventArgs> FetchVehicleByRegCompleted;
        
        public event System.EventHandler<FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedEventArgs> FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleCollectionWithoutArchivedFleetCompletedEventArgs> FetchVehicleCollectionWithoutArchivedFleetCompleted;
        
        public event System.EventHandler<FetchVehicleWithPDAWithoutRestrictedAccessCompletedEventArgs> FetchVehicleWithPDAWithoutRestrictedAccessCompleted;
        
        public event System.EventHandler<FetchVehicleWithPDACompletedEventArgs> FetchVehicleWithPDACompleted;
        
        public event System.EventHandler<FetchActiveVehicleCollectionCompletedEventArgs> FetchActiveVehicleCollectionCompleted;
        
        public event System.EventHandler<FetchEncryptedActiveVehicleCollectionCompletedEventArgs> FetchEncryptedActiveVehicleCollectionCompleted;
        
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
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// Explicit implementation, so it is reachable only through an ISecureDataService
        /// reference. EditorBrowsable Advanced keeps it out of normal IntelliSense listings. It
        /// forwards straight to the channel; callback runs when the reply arrives or the call
        /// fails, and asyncState is carried in the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginValidateTrafficAreaCodeUnique(int companyId, string code, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateTrafficAreaCodeUnique(companyId, code, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. It returns the
        /// service's bool, and a fault or communication error from the call surfaces here as a
        /// thrown exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndValidateTrafficAreaCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateTrafficAreaCodeUnique(result);
        }
        
        /// <summary>
        /// Target of the BeginOperationDelegate. InvokeAsync passes back the array built in
        /// ValidateTrafficAreaCodeUniqueAsync, so index 0 is companyId and index 1 is code. For
        /// ValidateTrafficAreaCodeUniqueAsync(42, "T1") the array is {42, "T1"}, giving companyId
        /// 42 and code "T1".
        /// </summary>
        private System.IAsyncResult OnBeginValidateTrafficAreaCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing cast: an element that is not a boxed int throws InvalidCastException before
            // any message is sent.
            int companyId = ((int)(inValues[0]));
            // Reference cast, so a null code stays null here and is passed on to the Begin call as
            // it is.
            string code = ((string)(inValues[1]));
            // Calls through the interface cast because the Begin method is implemented explicitly
            // and cannot be reached on this directly. The callback and asyncState come from
            // ClientBase, not from the original caller.
            return ((ISecureDataService)(this)).BeginValidateTrafficAreaCodeUnique(companyId, code, callback, asyncState);
        }
        
        /// <summary>
        /// Target of the EndOperationDelegate. Whatever it returns becomes the Results array in the
        /// completion state. If the End call throws, ClientBase catches the exception and reports
        /// it as Error instead of Results.
        /// </summary>
        private object[] OnEndValidateTrafficAreaCodeUnique(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndValidateTrafficAreaCodeUnique(result);
            // Single element at index 0. A reply of true yields {true}, which the typed event args
            // receive as e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the posted SendOrPostCallback, on the context captured when the call started.
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase built from the begin and end
        /// outcome.
        /// </summary>
        private void OnValidateTrafficAreaCodeUniqueCompleted(object state) {
            // With no subscriber the result, including any error, is dropped without a trace.
            if ((this.ValidateTrafficAreaCodeUniqueCompleted != null)) {
                // The cast relies on ClientBase passing its own completion args as state;
                // InvokeAsync is the only caller set up in this code.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // On failure Error holds the exception and Results comes from an End step that
                // never returned. UserState is the object given to the three-argument overload, or
                // null from the two-argument one.
                this.ValidateTrafficAreaCodeUniqueCompleted(this, new ValidateTrafficAreaCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, so completions of overlapping calls cannot be
        /// told apart by UserState.
        /// </summary>
        public void ValidateTrafficAreaCodeUniqueAsync(int companyId, string code) {
            this.ValidateTrafficAreaCodeUniqueAsync(companyId, code, null);
        }
        
        /// <summary>
        /// Returns immediately after queuing the call; the result arrives only through
        /// ValidateTrafficAreaCodeUniqueCompleted. userState is handed back unchanged in the event
        /// args and can be used to match overlapping calls to their completions.
        /// </summary>
        public void ValidateTrafficAreaCodeUniqueAsync(int companyId, string code, object userState) {
            // The three adapters are created on the first call and kept in fields, so later calls
            // reuse the same instances.
            if ((this.onBeginValidateTrafficAreaCodeUniqueDelegate == null)) {
                this.onBeginValidateTrafficAreaCodeUniqueDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginValidateTrafficAreaCodeUnique);
            }
            if ((this.onEndValidateTrafficAreaCodeUniqueDelegate == null)) {
                this.onEndValidateTrafficAreaCodeUniqueDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndValidateTrafficAreaCodeUnique);
            }
            if ((this.onValidateTrafficAreaCodeUniqueCompletedDelegate == null)) {
                this.onValidateTrafficAreaCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateTrafficAreaCodeUniqueCompleted);
            }
            // The argument order here defines the indices read in
            // OnBeginValidateTrafficAreaCodeUnique. For example, swapping companyId and code here
            // without changing the OnBegin method would make the int unboxing fail on a string.
            base.InvokeAsync(this.onBeginValidateTrafficAreaCodeUniqueDelegate, new object[] {
                        companyId,
                        code}, this.onEndValidateTrafficAreaCodeUniqueDelegate, this.onValidateTrafficAreaCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding shape as the traffic-area pair, with templateType passed as the
        /// JobDefaultValueTemplateType enum to select which template's configuration is fetched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDefaultValueConfigurationCollection(companyId, templateType, callback, asyncState);
        }
        
        /// <summary>
        /// The configuration collection comes back as a single string rather than a typed list.
        /// Faults from the call are thrown here, as with every End method on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobDefaultValueConfigurationCollection(result);
        }
        
        /// <summary>
        /// Unpacks the two arguments in the order FetchJobDefaultValueConfigurationCollectionAsync
        /// stored them: companyId at index 0 and templateType at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobDefaultValueConfigurationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxes the enum value placed at index 1. The value is not range-checked here, so
            // whatever enum value the caller passed is sent on.
            Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType = ((Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobDefaultValueConfigurationCollection(companyId, templateType, callback, asyncState);
        }
        
        /// <summary>
        /// The End step for the fetch. Whatever string the End call returns, including null, is
        /// placed at Results[0] for the typed event args.
        /// </summary>
        private object[] OnEndFetchJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobDefaultValueConfigurationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same completion path as the traffic-area handler. The typed args receive the one-element
        /// string array as e.Results, together with Error, Cancelled and UserState.
        /// </summary>
        private void OnFetchJobDefaultValueConfigurationCollectionCompleted(object state) {
            // Without a subscriber the fetched string is discarded once the call completes.
            if ((this.FetchJobDefaultValueConfigurationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDefaultValueConfigurationCollectionCompleted(this, new FetchJobDefaultValueConfigurationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void FetchJobDefaultValueConfigurationCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType) {
            this.FetchJobDefaultValueConfigurationCollectionAsync(companyId, templateType, null);
        }
        
        /// <summary>
        /// Returns before the service replies; the string arrives through
        /// FetchJobDefaultValueConfigurationCollectionCompleted, along with the userState given
        /// here.
        /// </summary>
        public void FetchJobDefaultValueConfigurationCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, object userState) {
            // Creates the begin, end and completion adapters on first use and keeps them for later
            // fetches.
            if ((this.onBeginFetchJobDefaultValueConfigurationCollectionDelegate == null)) {
                this.onBeginFetchJobDefaultValueConfigurationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultValueConfigurationCollection);
            }
            if ((this.onEndFetchJobDefaultValueConfigurationCollectionDelegate == null)) {
                this.onEndFetchJobDefaultValueConfigurationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultValueConfigurationCollection);
            }
            if ((this.onFetchJobDefaultValueConfigurationCollectionCompletedDelegate == null)) {
                this.onFetchJobDefaultValueConfigurationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultValueConfigurationCollectionCompleted);
            }
            // The array order companyId, templateType must match the indices read in
            // OnBeginFetchJobDefaultValueConfigurationCollection.
            base.InvokeAsync(this.onBeginFetchJobDefaultValueConfigurationCollectionDelegate, new object[] {
                        companyId,
                        templateType}, this.onEndFetchJobDefaultValueConfigurationCollectionDelegate, this.onFetchJobDefaultValueConfigurationCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole ObservableCollection in one call for the given company and template
        /// type. The matching End method returns nothing, so success is signalled only by the
        /// absence of an error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobDefaultValueConfigurationCollection(companyId, templateType, jobDefaultValueConfigurationCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Void End: it must still be called with the Begin result so that completion and any fault
        /// are observed; a fault surfaces as a thrown exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
            base.Channel.EndSaveJobDefaultValueConfigurationCollection(result);
        }
        
        /// <summary>
        /// Unpacks three arguments by position: companyId at index 0, templateType at index 1 and
        /// the collection at index 2, in the order the Async overload builds the array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobDefaultValueConfigurationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType = ((Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType)(inValues[1]));
            // Reference cast, so a null collection passes through and is handed to the Begin call
            // unchanged.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration>)(inValues[2]));
            return ((ISecureDataService)(this)).BeginSaveJobDefaultValueConfigurationCollection(companyId, templateType, jobDefaultValueConfigurationCollection, callback, asyncState);
        }
        
        /// <summary>
        /// The End step for the save. It calls End so that errors reach ClientBase, then returns
        /// null because the operation has no results to pass on.
        /// </summary>
        private object[] OnEndSaveJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveJobDefaultValueConfigurationCollection(result);
            // A null Results array is consistent with the completion handler, which builds plain
            // AsyncCompletedEventArgs without reading results.
            return null;
        }
        
        /// <summary>
        /// Raises SaveJobDefaultValueConfigurationCollectionCompleted with only Error, Cancelled
        /// and UserState, since a save produces no value. Subscribers learn of success only by
        /// Error being null and Cancelled being false.
        /// </summary>
        private void OnSaveJobDefaultValueConfigurationCollectionCompleted(object state) {
            // As in the other handlers, with no subscriber the outcome of the save, including any
            // error, is not reported anywhere.
            if ((this.SaveJobDefaultValueConfigurationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No typed args are needed here, so the Results array from the End step is not
                // read.
                this.SaveJobDefaultValueConfigurationCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState to the four-argument overload, which
        /// starts the save through InvokeAsync.
        /// </summary>
        public void SaveJobDefaultValueConfigurationCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection) {
            this.SaveJobDefaultValueConfigurationCollectionAsync(companyId, templateType, jobDefaultValueConfigurationCollection, null);
        }
    }
}
