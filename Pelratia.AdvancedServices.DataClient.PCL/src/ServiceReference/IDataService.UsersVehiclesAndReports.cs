#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial interface IDataService {
        
        /// <summary>
        /// Every operation here is a Begin/End pair under the asynchronous pattern. WCF pairs
        /// BeginX with EndX by name, and only the Begin half carries the attribute. Renaming or
        /// removing one half without the other makes the contract invalid, and that surfaces when a
        /// channel or proxy for IDataService is built, not at compile time. The Action and
        /// ReplyAction strings are what the server dispatches on. They must equal the server's
        /// values character for character, and because they are given explicitly here they do not
        /// follow a renamed method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomersAvailableColumns", ReplyAction="http://tempuri.org/IDataService/SaveCustomersAvailableColumnsResponse")]
        System.IAsyncResult BeginSaveCustomersAvailableColumns(Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition availableColumnDefinition, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A void End method still has to be called, exactly once, with the IAsyncResult its own
        /// Begin returned. That call is where a server fault or transport error is rethrown, so a
        /// caller that skips it never sees a failed save. Passing an IAsyncResult from a different
        /// Begin call is rejected.
        /// </summary>
        void EndSaveCustomersAvailableColumns(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter names of a Begin method become the element names of the request message.
        /// Renaming userId or formName, even changing only its casing, stops the server from
        /// matching the value to its own parameter. The AsyncCallback and state object are never
        /// sent. The callback runs when the reply arrives, and the state comes back as
        /// IAsyncResult.AsyncState.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDisplayedColumnsCollection", ReplyAction="http://tempuri.org/IDataService/FetchDisplayedColumnsCollectionResponse")]
        System.IAsyncResult BeginFetchDisplayedColumnsCollection(int userId, string formName, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Most End methods return one string instead of typed data, so the caller parses the
        /// result itself. This contract does not fix the layout of that string, so the server that
        /// builds it and the client code that reads it have to change together.
        /// </summary>
        string EndFetchDisplayedColumnsCollection(System.IAsyncResult result);
        
        /// <summary>
        /// SaveDisplayedColumns and DeleteDisplayedColumns take the same DisplayedColumnDefinition
        /// argument. Only the Action tells the server which one to perform, so copying one
        /// attribute onto the other still compiles but calls the wrong operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDisplayedColumns", ReplyAction="http://tempuri.org/IDataService/SaveDisplayedColumnsResponse")]
        System.IAsyncResult BeginSaveDisplayedColumns(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns, System.AsyncCallback callback, object asyncState);
        
        void EndSaveDisplayedColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDisplayedColumns", ReplyAction="http://tempuri.org/IDataService/DeleteDisplayedColumnsResponse")]
        System.IAsyncResult BeginDeleteDisplayedColumns(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDisplayedColumns(System.IAsyncResult result);
        
        /// <summary>
        /// FetchFilters takes userId, companyId and formName, two ints side by side. Swapping the
        /// two ints still compiles, and the server then filters by the wrong keys.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFilters", ReplyAction="http://tempuri.org/IDataService/FetchFiltersResponse")]
        System.IAsyncResult BeginFetchFilters(int userId, int companyId, string formName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFilters(System.IAsyncResult result);
        
        /// <summary>
        /// SaveFilter returns a string but DeleteFilter returns nothing. Anything the caller needs
        /// back from a save, it can only get from that string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveFilter", ReplyAction="http://tempuri.org/IDataService/SaveFilterResponse")]
        System.IAsyncResult BeginSaveFilter(Pelratia.AdvancedServices.Core.UI.Filter filter, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFilter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteFilter", ReplyAction="http://tempuri.org/IDataService/DeleteFilterResponse")]
        System.IAsyncResult BeginDeleteFilter(Pelratia.AdvancedServices.Core.UI.Filter filter, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFilter(System.IAsyncResult result);
        
        /// <summary>
        /// FetchCompanyIndexCollectionFullList takes no company or user argument, so the caller
        /// cannot narrow its result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyIndexCollectionFullList", ReplyAction="http://tempuri.org/IDataService/FetchCompanyIndexCollectionFullListResponse")]
        System.IAsyncResult BeginFetchCompanyIndexCollectionFullList(System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyIndexCollectionFullList(System.IAsyncResult result);
        
        /// <summary>
        /// FetchCompanyIndexCollection and FetchCompanyIndexCollectionByOwner have the same
        /// single-int signature. Only the Action separates them, so they can be confused without
        /// any compile error.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyIndexCollection", ReplyAction="http://tempuri.org/IDataService/FetchCompanyIndexCollectionResponse")]
        System.IAsyncResult BeginFetchCompanyIndexCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyIndexCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyIndexCollectionByOwner", ReplyAction="http://tempuri.org/IDataService/FetchCompanyIndexCollectionByOwnerResponse")]
        System.IAsyncResult BeginFetchCompanyIndexCollectionByOwner(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyIndexCollectionByOwner(System.IAsyncResult result);
        
        /// <summary>
        /// FetchCompanyIndexCollectionForHauliers takes companyId and creatorId, both int and
        /// adjacent. Swapping them still compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyIndexCollectionForHauliers", ReplyAction="http://tempuri.org/IDataService/FetchCompanyIndexCollectionForHauliersResponse")]
        System.IAsyncResult BeginFetchCompanyIndexCollectionForHauliers(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyIndexCollectionForHauliers(System.IAsyncResult result);
        
        /// <summary>
        /// FetchTimeZoneNameCollection takes no arguments, so every caller gets the same
        /// collection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimeZoneNameCollection", ReplyAction="http://tempuri.org/IDataService/FetchTimeZoneNameCollectionResponse")]
        System.IAsyncResult BeginFetchTimeZoneNameCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimeZoneNameCollection(System.IAsyncResult result);
        
        /// <summary>
        /// userId is a long here but an int in FetchDisplayedColumnsCollection, FetchFilters and
        /// others. The declared type fixes the schema type on the wire, so changing it alters what
        /// the server must accept. A user id of 3,000,000,000 fits this long but would overflow the
        /// int overloads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimeZoneNameForUser", ReplyAction="http://tempuri.org/IDataService/FetchTimeZoneNameForUserResponse")]
        System.IAsyncResult BeginFetchTimeZoneNameForUser(long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimeZoneNameForUser(System.IAsyncResult result);
        
        /// <summary>
        /// The element name uTCDateTime must stay spelled exactly as written. A DateTime is sent
        /// with its Kind. A Utc value carries a Z suffix, a Local value carries its offset, and an
        /// Unspecified value carries neither, so how the server reads the instant depends on the
        /// Kind the caller sets.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimezoneOffset", ReplyAction="http://tempuri.org/IDataService/FetchTimezoneOffsetResponse")]
        System.IAsyncResult BeginFetchTimezoneOffset(long timeZoneId, System.DateTime uTCDateTime, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The offset comes back as a bare double, and the contract does not state its unit.
        /// </summary>
        double EndFetchTimezoneOffset(System.IAsyncResult result);
        
        /// <summary>
        /// FetchUserDefinedField is keyed by a long id. SaveUserDefinedField takes the whole entity
        /// and returns nothing, so the caller keeps no confirmation apart from the absence of an
        /// exception from its End call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserDefinedField", ReplyAction="http://tempuri.org/IDataService/FetchUserDefinedFieldResponse")]
        System.IAsyncResult BeginFetchUserDefinedField(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserDefinedField(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveUserDefinedField", ReplyAction="http://tempuri.org/IDataService/SaveUserDefinedFieldResponse")]
        System.IAsyncResult BeginSaveUserDefinedField(Pelratia.AdvancedServices.Core.UI.UserDefinedField userDefinedField, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUserDefinedField(System.IAsyncResult result);
        
        /// <summary>
        /// FetchUserDefinedFields is scoped by companyId and pageName. A different pageName value
        /// selects a different set, so it must match what the server stores.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserDefinedFields", ReplyAction="http://tempuri.org/IDataService/FetchUserDefinedFieldsResponse")]
        System.IAsyncResult BeginFetchUserDefinedFields(int companyId, string pageName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserDefinedFields(System.IAsyncResult result);
        
        /// <summary>
        /// From here the System types are written with global::, which always binds to the root
        /// System namespace. The unqualified System used elsewhere in this file would resolve to a
        /// namespace called System nested under Pelratia if one were ever declared. The two
        /// spellings name the same types today.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanySettingValue", ReplyAction="http://tempuri.org/IDataService/FetchCompanySettingValueResponse")]
        System.IAsyncResult BeginFetchCompanySettingValue(int companyId, string settingName, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanySettingValue(global::System.IAsyncResult result);
        
        /// <summary>
        /// FetchCompanySettingCollection returns all settings for a company as one string.
        /// FetchCompanySettingValue returns a single setting selected by settingName.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanySettingCollection", ReplyAction="http://tempuri.org/IDataService/FetchCompanySettingCollectionResponse")]
        System.IAsyncResult BeginFetchCompanySettingCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanySettingCollection(global::System.IAsyncResult result);
        
        /// <summary>
        /// FetchInterfaceSettings takes companyId and creatorId, two adjacent ints, so an argument
        /// swap still compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchInterfaceSettings", ReplyAction="http://tempuri.org/IDataService/FetchInterfaceSettingsResponse")]
        System.IAsyncResult BeginFetchInterfaceSettings(int companyId, int creatorId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchInterfaceSettings(global::System.IAsyncResult result);
        
        /// <summary>
        /// menuTitle is followed by three adjacent ints: companyId, creatorId and localeId. Any two
        /// of them can be swapped without a compile error.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTitleMenuCollection", ReplyAction="http://tempuri.org/IDataService/FetchTitleMenuCollectionResponse")]
        System.IAsyncResult BeginFetchTitleMenuCollection(string menuTitle, int companyId, int creatorId, int localeId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchTitleMenuCollection(global::System.IAsyncResult result);
        
        /// <summary>
        /// FetchUrlParameters is keyed by a long id, which the server looks up as given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUrlParameters", ReplyAction="http://tempuri.org/IDataService/FetchUrlParametersResponse")]
        System.IAsyncResult BeginFetchUrlParameters(long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchUrlParameters(global::System.IAsyncResult result);
        
        /// <summary>
        /// userId, companyId and creatorId are three adjacent ints, in this order. A misordered
        /// call compiles and queries the wrong scope.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDashboardItemCollection", ReplyAction="http://tempuri.org/IDataService/FetchDashboardItemCollectionResponse")]
        System.IAsyncResult BeginFetchDashboardItemCollection(int userId, int companyId, int creatorId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDashboardItemCollection(global::System.IAsyncResult result);
        
        /// <summary>
        /// FetchNextSubcontractorVatNumber takes no arguments. Whatever it returns is decided
        /// entirely by the server.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchNextSubcontractorVatNumber", ReplyAction="http://tempuri.org/IDataService/FetchNextSubcontractorVatNumberResponse")]
        System.IAsyncResult BeginFetchNextSubcontractorVatNumber(global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchNextSubcontractorVatNumber(global::System.IAsyncResult result);
        
        /// <summary>
        /// formName comes first here, while FetchDisplayedColumnsCollection and FetchFilters put
        /// their form name after the ids. Argument order is not consistent across this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDynamicFormContent", ReplyAction="http://tempuri.org/IDataService/FetchDynamicFormContentResponse")]
        System.IAsyncResult BeginFetchDynamicFormContent(string formName, int companyId, int creatorId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDynamicFormContent(global::System.IAsyncResult result);
        
        /// <summary>
        /// The Action and ReplyAction are split across lines with +, and the compiler joins
        /// constant strings. "…ForPlatformR" + "esponse" becomes the single value
        /// "…ForPlatformResponse". A split must never add a space or a line break inside the
        /// quotes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDynamicFormDefinitionCollectionForPlatform", ReplyAction="http://tempuri.org/IDataService/FetchDynamicFormDefinitionCollectionForPlatformR" +
            "esponse")]
        System.IAsyncResult BeginFetchDynamicFormDefinitionCollectionForPlatform(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDynamicFormDefinitionCollectionForPlatform(global::System.IAsyncResult result);
        
        /// <summary>
        /// FetchDynamicFormDefinitionCollection has the same companyId argument as the ForPlatform
        /// variant but no platform value, so it cannot be narrowed by ApplicationInterface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDynamicFormDefinitionCollection", ReplyAction="http://tempuri.org/IDataService/FetchDynamicFormDefinitionCollectionResponse")]
        System.IAsyncResult BeginFetchDynamicFormDefinitionCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDynamicFormDefinitionCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDynamicFormDefinition", ReplyAction="http://tempuri.org/IDataService/FetchDynamicFormDefinitionResponse")]
        System.IAsyncResult BeginFetchDynamicFormDefinition(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDynamicFormDefinition(System.IAsyncResult result);
        
        /// <summary>
        /// SaveDynamicFormDefinition returns a string, and DeleteDynamicFormDefinition returns
        /// nothing. Both take the full DynamicFormDefinition instance, not just an id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDynamicFormDefinition", ReplyAction="http://tempuri.org/IDataService/SaveDynamicFormDefinitionResponse")]
        System.IAsyncResult BeginSaveDynamicFormDefinition(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDynamicFormDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDynamicFormDefinition", ReplyAction="http://tempuri.org/IDataService/DeleteDynamicFormDefinitionResponse")]
        System.IAsyncResult BeginDeleteDynamicFormDefinition(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDynamicFormDefinition(System.IAsyncResult result);
        
        /// <summary>
        /// JobSelectionRule has the usual set: a collection by companyId, a single rule by long id,
        /// and save and delete taking the instance. Save returns a string and delete returns
        /// nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobSelectionRuleCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobSelectionRuleCollectionResponse")]
        System.IAsyncResult BeginFetchJobSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobSelectionRuleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobSelectionRule", ReplyAction="http://tempuri.org/IDataService/FetchJobSelectionRuleResponse")]
        System.IAsyncResult BeginFetchJobSelectionRule(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobSelectionRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobSelectionRule", ReplyAction="http://tempuri.org/IDataService/SaveJobSelectionRuleResponse")]
        System.IAsyncResult BeginSaveJobSelectionRule(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobSelectionRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobSelectionRule", ReplyAction="http://tempuri.org/IDataService/DeleteJobSelectionRuleResponse")]
        System.IAsyncResult BeginDeleteJobSelectionRule(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobSelectionRule(System.IAsyncResult result);
        
        /// <summary>
        /// AllowableProgressCode follows the same collection, single, save and delete layout as
        /// JobSelectionRule, with the same return shapes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAllowableProgressCodeCollection", ReplyAction="http://tempuri.org/IDataService/FetchAllowableProgressCodeCollectionResponse")]
        System.IAsyncResult BeginFetchAllowableProgressCodeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAllowableProgressCodeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAllowableProgressCode", ReplyAction="http://tempuri.org/IDataService/FetchAllowableProgressCodeResponse")]
        System.IAsyncResult BeginFetchAllowableProgressCode(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAllowableProgressCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveAllowableProgressCode", ReplyAction="http://tempuri.org/IDataService/SaveAllowableProgressCodeResponse")]
        System.IAsyncResult BeginSaveAllowableProgressCode(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveAllowableProgressCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteAllowableProgressCode", ReplyAction="http://tempuri.org/IDataService/DeleteAllowableProgressCodeResponse")]
        System.IAsyncResult BeginDeleteAllowableProgressCode(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteAllowableProgressCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyJobShare", ReplyAction="http://tempuri.org/IDataService/FetchCompanyJobShareResponse")]
        System.IAsyncResult BeginFetchCompanyJobShare(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyJobShare(System.IAsyncResult result);
        
        /// <summary>
        /// SaveCompanyJobShare returns nothing, unlike most save operations here. The caller gets
        /// no string back to learn the stored result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCompanyJobShare", ReplyAction="http://tempuri.org/IDataService/SaveCompanyJobShareResponse")]
        System.IAsyncResult BeginSaveCompanyJobShare(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare, System.AsyncCallback callback, object asyncState);
        
        void EndSaveCompanyJobShare(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCompanyJobShare", ReplyAction="http://tempuri.org/IDataService/DeleteCompanyJobShareResponse")]
        System.IAsyncResult BeginDeleteCompanyJobShare(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCompanyJobShare(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyJobShares", ReplyAction="http://tempuri.org/IDataService/FetchCompanyJobSharesResponse")]
        System.IAsyncResult BeginFetchCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyJobShares(System.IAsyncResult result);
        
        /// <summary>
        /// DeleteCompanyJobShares is keyed only by companyId, unlike DeleteCompanyJobShare, which
        /// takes one CompanyJobShare instance. The companyId passed here decides the whole scope of
        /// the delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCompanyJobShares", ReplyAction="http://tempuri.org/IDataService/DeleteCompanyJobSharesResponse")]
        System.IAsyncResult BeginDeleteCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCompanyJobShares(System.IAsyncResult result);
        
        /// <summary>
        /// SaveCompanyJobShareHeader takes a CompanyJobShareHeader, a different type from
        /// CompanyJobShare, and returns nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCompanyJobShareHeader", ReplyAction="http://tempuri.org/IDataService/SaveCompanyJobShareHeaderResponse")]
        System.IAsyncResult BeginSaveCompanyJobShareHeader(Pelratia.AdvancedServices.Settings.CompanyJobShareHeader companyJobShareHeader, System.AsyncCallback callback, object asyncState);
        
        void EndSaveCompanyJobShareHeader(System.IAsyncResult result);
        
        /// <summary>
        /// companyId comes before userId here, while FetchFilters and
        /// FetchDisplayedColumnsCollection put userId first. Both are int, so a swap compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportCriteriaDefinitions", ReplyAction="http://tempuri.org/IDataService/FetchReportCriteriaDefinitionsResponse")]
        System.IAsyncResult BeginFetchReportCriteriaDefinitions(int companyId, int userId, string formName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportCriteriaDefinitions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveReportCriteriaDefinition", ReplyAction="http://tempuri.org/IDataService/SaveReportCriteriaDefinitionResponse")]
        System.IAsyncResult BeginSaveReportCriteriaDefinition(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportCriteriaDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteReportCriteriaDefinition", ReplyAction="http://tempuri.org/IDataService/DeleteReportCriteriaDefinitionResponse")]
        System.IAsyncResult BeginDeleteReportCriteriaDefinition(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteReportCriteriaDefinition(System.IAsyncResult result);
        
        /// <summary>
        /// FetchUser is keyed by a long id, while FetchUsersForCompany and FetchUsersByOwner are
        /// keyed by an int companyId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUser", ReplyAction="http://tempuri.org/IDataService/FetchUserResponse")]
        System.IAsyncResult BeginFetchUser(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUser(System.IAsyncResult result);
        
        /// <summary>
        /// The element name companyid is all lower case, unlike companyId elsewhere. It must stay
        /// that way because the casing is part of the message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserByUserName", ReplyAction="http://tempuri.org/IDataService/FetchUserByUserNameResponse")]
        System.IAsyncResult BeginFetchUserByUserName(string username, int companyid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserByUserName(System.IAsyncResult result);
        
        /// <summary>
        /// FetchUsers and FetchUserIndexes take no arguments, so neither can be narrowed by
        /// company.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUsers", ReplyAction="http://tempuri.org/IDataService/FetchUsersResponse")]
        System.IAsyncResult BeginFetchUsers(System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUsersForCompany", ReplyAction="http://tempuri.org/IDataService/FetchUsersForCompanyResponse")]
        System.IAsyncResult BeginFetchUsersForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUsersByOwner", ReplyAction="http://tempuri.org/IDataService/FetchUsersByOwnerResponse")]
        System.IAsyncResult BeginFetchUsersByOwner(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersByOwner(System.IAsyncResult result);
        
        /// <summary>
        /// SaveUser returns nothing. SaveUserWithAccessRestrictions sends the same User together
        /// with the access-group ids and a podFilterSQL string in one call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveUser", ReplyAction="http://tempuri.org/IDataService/SaveUserResponse")]
        System.IAsyncResult BeginSaveUser(Pelratia.AdvancedServices.Settings.User user, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUser(System.IAsyncResult result);
        
        /// <summary>
        /// accessGroupIds goes on the wire as a sequence of long, and the client-side
        /// ObservableCollection type does not appear in the message. A null collection is sent as a
        /// nil element, while an empty one is sent as an element with no items. These two are
        /// distinguishable, so a caller must not treat them as the same.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveUserWithAccessRestrictions", ReplyAction="http://tempuri.org/IDataService/SaveUserWithAccessRestrictionsResponse")]
        System.IAsyncResult BeginSaveUserWithAccessRestrictions(Pelratia.AdvancedServices.Settings.User user, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUserWithAccessRestrictions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteUser", ReplyAction="http://tempuri.org/IDataService/DeleteUserResponse")]
        System.IAsyncResult BeginDeleteUser(Pelratia.AdvancedServices.Settings.User user, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserIndexes", ReplyAction="http://tempuri.org/IDataService/FetchUserIndexesResponse")]
        System.IAsyncResult BeginFetchUserIndexes(System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserIndexes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserIndexesForCompany", ReplyAction="http://tempuri.org/IDataService/FetchUserIndexesForCompanyResponse")]
        System.IAsyncResult BeginFetchUserIndexesForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserIndexesForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserIndexesByOwner", ReplyAction="http://tempuri.org/IDataService/FetchUserIndexesByOwnerResponse")]
        System.IAsyncResult BeginFetchUserIndexesByOwner(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserIndexesByOwner(System.IAsyncResult result);
        
        /// <summary>
        /// The ReplyAction is split across two string pieces. Joined, they must read
        /// "…AdditionalFiltersForUserResponse" with no added characters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPOD_FilterScreenAdditionalFiltersForUser", ReplyAction="http://tempuri.org/IDataService/FetchPOD_FilterScreenAdditionalFiltersForUserRes" +
            "ponse")]
        System.IAsyncResult BeginFetchPOD_FilterScreenAdditionalFiltersForUser(int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPOD_FilterScreenAdditionalFiltersForUser(System.IAsyncResult result);
        
        /// <summary>
        /// Save and Delete of POD_FilterScreenAdditionalFilters take the same argument type. Only
        /// the Action selects the operation, and both return nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePOD_FilterScreenAdditionalFilters", ReplyAction="http://tempuri.org/IDataService/SavePOD_FilterScreenAdditionalFiltersResponse")]
        System.IAsyncResult BeginSavePOD_FilterScreenAdditionalFilters(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState);
        
        void EndSavePOD_FilterScreenAdditionalFilters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePOD_FilterScreenAdditionalFilters", ReplyAction="http://tempuri.org/IDataService/DeletePOD_FilterScreenAdditionalFiltersResponse")]
        System.IAsyncResult BeginDeletePOD_FilterScreenAdditionalFilters(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePOD_FilterScreenAdditionalFilters(System.IAsyncResult result);
        
        /// <summary>
        /// FetchRestrictedAccessGroupsForCompany returns every group type. The ByType variant
        /// narrows the result by a RestrictedAccessGroupType enum, which is sent by member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRestrictedAccessGroupsForCompany", ReplyAction="http://tempuri.org/IDataService/FetchRestrictedAccessGroupsForCompanyResponse")]
        System.IAsyncResult BeginFetchRestrictedAccessGroupsForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRestrictedAccessGroupsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRestrictedAccessGroupsForCompanyByType", ReplyAction="http://tempuri.org/IDataService/FetchRestrictedAccessGroupsForCompanyByTypeRespo" +
            "nse")]
        System.IAsyncResult BeginFetchRestrictedAccessGroupsForCompanyByType(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRestrictedAccessGroupsForCompanyByType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRestrictedAccessGroup", ReplyAction="http://tempuri.org/IDataService/FetchRestrictedAccessGroupResponse")]
        System.IAsyncResult BeginFetchRestrictedAccessGroup(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRestrictedAccessGroup(System.IAsyncResult result);
        
        /// <summary>
        /// SaveRestrictedAccessGroup returns a string, and the matching delete returns nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveRestrictedAccessGroup", ReplyAction="http://tempuri.org/IDataService/SaveRestrictedAccessGroupResponse")]
        System.IAsyncResult BeginSaveRestrictedAccessGroup(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRestrictedAccessGroup(System.IAsyncResult result);
        
        /// <summary>
        /// The spelling in this Action and method name differs from SaveRestrictedAccessGroup. It
        /// has to match the server's operation exactly as written, so aligning the two spellings on
        /// the client alone breaks the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteRetrictedAccessGroup", ReplyAction="http://tempuri.org/IDataService/DeleteRetrictedAccessGroupResponse")]
        System.IAsyncResult BeginDeleteRetrictedAccessGroup(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRetrictedAccessGroup(System.IAsyncResult result);
        
        /// <summary>
        /// None of the WithoutRestrictedAccess variants take a userId, so no argument here can
        /// scope the result to one user. The variants without that suffix add a long userId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleCollectionWithoutRestrictedAccess", ReplyAction="http://tempuri.org/IDataService/FetchVehicleCollectionWithoutRestrictedAccessRes" +
            "ponse")]
        System.IAsyncResult BeginFetchVehicleCollectionWithoutRestrictedAccess(int companyid, long fleetid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        /// <summary>
        /// companyid and fleetid are lower case while userId is mixed case. Each name is sent as
        /// written and must match the server's parameter names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleCollection", ReplyAction="http://tempuri.org/IDataService/FetchVehicleCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleCollection(int companyid, long fleetid, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The Action is joined from "…WithoutRestrictedAcce" + "ss". Any change to either piece
        /// changes the dispatch address.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleIndexCollectionWithoutRestrictedAcce" +
            "ss", ReplyAction="http://tempuri.org/IDataService/FetchVehicleIndexCollectionWithoutRestrictedAcce" +
            "ssResponse")]
        System.IAsyncResult BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleIndexCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleIndexCollection", ReplyAction="http://tempuri.org/IDataService/FetchVehicleIndexCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleIndexCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleIndexCollection(System.IAsyncResult result);
        
        /// <summary>
        /// SaveVehicle returns a string, DeleteVehicle returns nothing, and both take the full
        /// Vehicle.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveVehicle", ReplyAction="http://tempuri.org/IDataService/SaveVehicleResponse")]
        System.IAsyncResult BeginSaveVehicle(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVehicle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteVehicle", ReplyAction="http://tempuri.org/IDataService/DeleteVehicleResponse")]
        System.IAsyncResult BeginDeleteVehicle(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteVehicle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicle", ReplyAction="http://tempuri.org/IDataService/FetchVehicleResponse")]
        System.IAsyncResult BeginFetchVehicle(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicle(System.IAsyncResult result);
        
        /// <summary>
        /// FetchVehicleByReg takes registration and companyId. The same registration under another
        /// companyId is a separate lookup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleByReg", ReplyAction="http://tempuri.org/IDataService/FetchVehicleByRegResponse")]
        System.IAsyncResult BeginFetchVehicleByReg(string registration, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleByReg(System.IAsyncResult result);
        
        /// <summary>
        /// Each of these Action strings is split in three places. The joined value must read
        /// "…WithoutArchivedFleetWithoutRestrictedAccess" and "…Response" exactly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleCollectionWithoutArchivedFleetWithou" +
            "tRestrictedAccess", ReplyAction="http://tempuri.org/IDataService/FetchVehicleCollectionWithoutArchivedFleetWithou" +
            "tRestrictedAccessResponse")]
        System.IAsyncResult BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleCollectionWithoutArchivedFleet", ReplyAction="http://tempuri.org/IDataService/FetchVehicleCollectionWithoutArchivedFleetRespon" +
            "se")]
        System.IAsyncResult BeginFetchVehicleCollectionWithoutArchivedFleet(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCollectionWithoutArchivedFleet(System.IAsyncResult result);
        
        /// <summary>
        /// The tractor, trailor and PDA collections each come in pairs. The WithoutRestrictedAccess
        /// form takes companyId only, and the other form also takes a long userId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleTractorCollectionWithoutRestrictedAc" +
            "cess", ReplyAction="http://tempuri.org/IDataService/FetchVehicleTractorCollectionWithoutRestrictedAc" +
            "cessResponse")]
        System.IAsyncResult BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTractorCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleTractorCollection", ReplyAction="http://tempuri.org/IDataService/FetchVehicleTractorCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleTractorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTractorCollection(System.IAsyncResult result);
        
        /// <summary>
        /// Trailor is the spelling the server's operation uses in both Action and ReplyAction.
        /// Changing it on the client alone stops dispatch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleTrailorCollectionWithoutRestrictedAc" +
            "cess", ReplyAction="http://tempuri.org/IDataService/FetchVehicleTrailorCollectionWithoutRestrictedAc" +
            "cessResponse")]
        System.IAsyncResult BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleTrailorCollection", ReplyAction="http://tempuri.org/IDataService/FetchVehicleTrailorCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleTrailorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrailorCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehiclePDACollectionWithoutRestrictedAccess", ReplyAction="http://tempuri.org/IDataService/FetchVehiclePDACollectionWithoutRestrictedAccess" +
            "Response")]
        System.IAsyncResult BeginFetchVehiclePDACollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclePDACollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehiclePDACollection", ReplyAction="http://tempuri.org/IDataService/FetchVehiclePDACollectionResponse")]
        System.IAsyncResult BeginFetchVehiclePDACollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclePDACollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleWithPDAWithoutRestrictedAccess", ReplyAction="http://tempuri.org/IDataService/FetchVehicleWithPDAWithoutRestrictedAccessRespon" +
            "se")]
        System.IAsyncResult BeginFetchVehicleWithPDAWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleWithPDAWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleWithPDA", ReplyAction="http://tempuri.org/IDataService/FetchVehicleWithPDAResponse")]
        System.IAsyncResult BeginFetchVehicleWithPDA(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleWithPDA(System.IAsyncResult result);
        
        /// <summary>
        /// FetchActiveVehicleCollection has no WithoutRestrictedAccess counterpart in this contract
        /// and always takes a userId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchActiveVehicleCollection", ReplyAction="http://tempuri.org/IDataService/FetchActiveVehicleCollectionResponse")]
        System.IAsyncResult BeginFetchActiveVehicleCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchActiveVehicleCollection(System.IAsyncResult result);
        
        /// <summary>
        /// ValidateVehicleIMEI sends the whole Vehicle and returns a string. IMEIExists sends only
        /// the IMEI string and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateVehicleIMEI", ReplyAction="http://tempuri.org/IDataService/ValidateVehicleIMEIResponse")]
        System.IAsyncResult BeginValidateVehicleIMEI(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState);
        
        string EndValidateVehicleIMEI(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/IMEIExists", ReplyAction="http://tempuri.org/IDataService/IMEIExistsResponse")]
        System.IAsyncResult BeginIMEIExists(string imei, System.AsyncCallback callback, object asyncState);
        
        bool EndIMEIExists(System.IAsyncResult result);
        
        /// <summary>
        /// FetchUnitAuditCollection is keyed by unitBuildDetailsId, while the vehicle audit calls
        /// below are keyed by unitId. The two ids are not interchangeable arguments even though
        /// both are long.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitAuditCollection", ReplyAction="http://tempuri.org/IDataService/FetchUnitAuditCollectionResponse")]
        System.IAsyncResult BeginFetchUnitAuditCollection(long unitBuildDetailsId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitAuditCollection(System.IAsyncResult result);
        
        /// <summary>
        /// ValidateRegistration and IsVehicleTracked have identical signatures and both return
        /// bool. Only the Action tells them apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateRegistration", ReplyAction="http://tempuri.org/IDataService/ValidateRegistrationResponse")]
        System.IAsyncResult BeginValidateRegistration(string registration, int companyid, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/IsVehicleTracked", ReplyAction="http://tempuri.org/IDataService/IsVehicleTrackedResponse")]
        System.IAsyncResult BeginIsVehicleTracked(string registration, int companyid, System.AsyncCallback callback, object asyncState);
        
        bool EndIsVehicleTracked(System.IAsyncResult result);
        
        /// <summary>
        /// FetchVehiclesForImei and FetchVehiclesForRegistration each take one string and no
        /// company, so their lookup is not limited to one company by any argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehiclesForImei", ReplyAction="http://tempuri.org/IDataService/FetchVehiclesForImeiResponse")]
        System.IAsyncResult BeginFetchVehiclesForImei(string imei, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclesForImei(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehiclesForRegistration", ReplyAction="http://tempuri.org/IDataService/FetchVehiclesForRegistrationResponse")]
        System.IAsyncResult BeginFetchVehiclesForRegistration(string reg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclesForRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/VehicleLicenceCheck", ReplyAction="http://tempuri.org/IDataService/VehicleLicenceCheckResponse")]
        System.IAsyncResult BeginVehicleLicenceCheck(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState);
        
        string EndVehicleLicenceCheck(System.IAsyncResult result);
        
        /// <summary>
        /// Recived in this Action differs from Received in the delete and clear operations below.
        /// Each must match the server's name exactly as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitDataRecived", ReplyAction="http://tempuri.org/IDataService/FetchUnitDataRecivedResponse")]
        System.IAsyncResult BeginFetchUnitDataRecived(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitDataRecived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteUnitDataReceived", ReplyAction="http://tempuri.org/IDataService/DeleteUnitDataReceivedResponse")]
        System.IAsyncResult BeginDeleteUnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUnitDataReceived(System.IAsyncResult result);
        
        /// <summary>
        /// ClearCANUnitDataReceived, ClearJ1587UnitDataReceived and ClearTachoUnitDataReceived take
        /// the same UnitDataReceived argument and all return nothing. The Action alone decides
        /// which data the server clears.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ClearCANUnitDataReceived", ReplyAction="http://tempuri.org/IDataService/ClearCANUnitDataReceivedResponse")]
        System.IAsyncResult BeginClearCANUnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState);
        
        void EndClearCANUnitDataReceived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ClearJ1587UnitDataReceived", ReplyAction="http://tempuri.org/IDataService/ClearJ1587UnitDataReceivedResponse")]
        System.IAsyncResult BeginClearJ1587UnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState);
        
        void EndClearJ1587UnitDataReceived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ClearTachoUnitDataReceived", ReplyAction="http://tempuri.org/IDataService/ClearTachoUnitDataReceivedResponse")]
        System.IAsyncResult BeginClearTachoUnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState);
        
        void EndClearTachoUnitDataReceived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleTrackingBoxSettings", ReplyAction="http://tempuri.org/IDataService/FetchVehicleTrackingBoxSettingsResponse")]
        System.IAsyncResult BeginFetchVehicleTrackingBoxSettings(long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrackingBoxSettings(System.IAsyncResult result);
        
        /// <summary>
        /// unitIds is sent as a sequence of long, and a null collection is distinguishable on the
        /// wire from an empty one. startDate and endDate carry their DateTime Kind, so mixing Utc
        /// and Local values sends two different offset forms. targetBufferRadius is a double, and
        /// this contract does not state its unit.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehiclesByLocationHistoryProximityDateRange", ReplyAction="http://tempuri.org/IDataService/FetchVehiclesByLocationHistoryProximityDateRange" +
            "Response")]
        System.IAsyncResult BeginFetchVehiclesByLocationHistoryProximityDateRange(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclesByLocationHistoryProximityDateRange(System.IAsyncResult result);
        
        /// <summary>
        /// SaveVehicleOffRoad returns a string and DeleteVehicleOffRoad returns nothing. Both take
        /// the full VehicleOffRoad instance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveVehicleOffRoad", ReplyAction="http://tempuri.org/IDataService/SaveVehicleOffRoadResponse")]
        System.IAsyncResult BeginSaveVehicleOffRoad(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVehicleOffRoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteVehicleOffRoad", ReplyAction="http://tempuri.org/IDataService/DeleteVehicleOffRoadResponse")]
        System.IAsyncResult BeginDeleteVehicleOffRoad(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteVehicleOffRoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAvailableTrackerBoxStock", ReplyAction="http://tempuri.org/IDataService/FetchAvailableTrackerBoxStockResponse")]
        System.IAsyncResult BeginFetchAvailableTrackerBoxStock(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableTrackerBoxStock(System.IAsyncResult result);
        
        /// <summary>
        /// SaveVehicleAudit takes a DriverVehicleAudit, and FetchVehicleAudit is keyed by a long
        /// unitId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveVehicleAudit", ReplyAction="http://tempuri.org/IDataService/SaveVehicleAuditResponse")]
        System.IAsyncResult BeginSaveVehicleAudit(Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit audit, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVehicleAudit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleAudit", ReplyAction="http://tempuri.org/IDataService/FetchVehicleAuditResponse")]
        System.IAsyncResult BeginFetchVehicleAudit(long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleAudit(System.IAsyncResult result);
        
        /// <summary>
        /// FetchActiveSessionsForDevice is keyed only by deviceSerial, with no company argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchActiveSessionsForDevice", ReplyAction="http://tempuri.org/IDataService/FetchActiveSessionsForDeviceResponse")]
        System.IAsyncResult BeginFetchActiveSessionsForDevice(string deviceSerial, System.AsyncCallback callback, object asyncState);
        
        string EndFetchActiveSessionsForDevice(System.IAsyncResult result);
        
        /// <summary>
        /// PushVehicleCollectionToDrivers returns nothing. Its End call is the only place a failure
        /// of the push becomes visible.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/PushVehicleCollectionToDrivers", ReplyAction="http://tempuri.org/IDataService/PushVehicleCollectionToDriversResponse")]
        System.IAsyncResult BeginPushVehicleCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndPushVehicleCollectionToDrivers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMT2TrackerBoxByRegistration", ReplyAction="http://tempuri.org/IDataService/FetchMT2TrackerBoxByRegistrationResponse")]
        System.IAsyncResult BeginFetchMT2TrackerBoxByRegistration(int companyId, string registration, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2TrackerBoxByRegistration(System.IAsyncResult result);
        
        /// <summary>
        /// ChangeMT2RecordNumber and ChangeMT2DataSuppressionCounter both select the vehicle by
        /// companyId and registration. recordNumber is a long, while dataSuppressionCounter is an
        /// int, so a value above 2,147,483,647 is representable only for the record number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ChangeMT2RecordNumber", ReplyAction="http://tempuri.org/IDataService/ChangeMT2RecordNumberResponse")]
        System.IAsyncResult BeginChangeMT2RecordNumber(int companyId, string registration, long recordNumber, System.AsyncCallback callback, object asyncState);
        
        void EndChangeMT2RecordNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ChangeMT2DataSuppressionCounter", ReplyAction="http://tempuri.org/IDataService/ChangeMT2DataSuppressionCounterResponse")]
        System.IAsyncResult BeginChangeMT2DataSuppressionCounter(int companyId, string registration, int dataSuppressionCounter, System.AsyncCallback callback, object asyncState);
        
        void EndChangeMT2DataSuppressionCounter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMT2DataAnalysisForVehicle", ReplyAction="http://tempuri.org/IDataService/FetchMT2DataAnalysisForVehicleResponse")]
        System.IAsyncResult BeginFetchMT2DataAnalysisForVehicle(int companyId, string registration, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2DataAnalysisForVehicle(System.IAsyncResult result);
        
        /// <summary>
        /// SaveTreeMenu returns a string and DeleteTreeMenu returns nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTreeMenu", ReplyAction="http://tempuri.org/IDataService/SaveTreeMenuResponse")]
        System.IAsyncResult BeginSaveTreeMenu(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTreeMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTreeMenu", ReplyAction="http://tempuri.org/IDataService/DeleteTreeMenuResponse")]
        System.IAsyncResult BeginDeleteTreeMenu(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTreeMenu(System.IAsyncResult result);
        
        /// <summary>
        /// FetchUsersTreeMenu takes an ApplicationInterface that FetchUsersTreeMenuCollection does
        /// not. Both send UserRole and ApplicationInterface by enum member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUsersTreeMenu", ReplyAction="http://tempuri.org/IDataService/FetchUsersTreeMenuResponse")]
        System.IAsyncResult BeginFetchUsersTreeMenu(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersTreeMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUsersTreeMenuCollection", ReplyAction="http://tempuri.org/IDataService/FetchUsersTreeMenuCollectionResponse")]
        System.IAsyncResult BeginFetchUsersTreeMenuCollection(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersTreeMenuCollection(System.IAsyncResult result);
        
        /// <summary>
        /// Favorites in FetchUsersMenuFavorites and Favourites in SaveUsersMenuFavourites are both
        /// the server's own names. Each must keep its own spelling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUsersMenuFavorites", ReplyAction="http://tempuri.org/IDataService/FetchUsersMenuFavoritesResponse")]
        System.IAsyncResult BeginFetchUsersMenuFavorites(int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersMenuFavorites(System.IAsyncResult result);
        
        /// <summary>
        /// The favourites go up as a single string named compressedFavourites. The client and
        /// server must agree on its encoding, which this contract does not define.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveUsersMenuFavourites", ReplyAction="http://tempuri.org/IDataService/SaveUsersMenuFavouritesResponse")]
        System.IAsyncResult BeginSaveUsersMenuFavourites(int userId, string compressedFavourites, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUsersMenuFavourites(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobQuickSearchCriteria", ReplyAction="http://tempuri.org/IDataService/SaveJobQuickSearchCriteriaResponse")]
        System.IAsyncResult BeginSaveJobQuickSearchCriteria(Pelratia.AdvancedServices.Jobs.QuickSearchCriteria quickSearchCriteria, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobQuickSearchCriteria(System.IAsyncResult result);
        
        /// <summary>
        /// unitIds is a single string here, not a collection of long as in
        /// FetchVehiclesByLocationHistoryProximityDateRange, so its separator and layout are
        /// whatever the server parses. variancePercentage is an int, so fractional percentages
        /// cannot be sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFuelDropItemCollection", ReplyAction="http://tempuri.org/IDataService/FetchFuelDropItemCollectionResponse")]
        System.IAsyncResult BeginFetchFuelDropItemCollection(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFuelDropItemCollection(System.IAsyncResult result);
        
        /// <summary>
        /// fromEventTime and toEventTime carry their DateTime Kind in the same way as the other
        /// date arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFuelDropTrackingEvents", ReplyAction="http://tempuri.org/IDataService/FetchFuelDropTrackingEventsResponse")]
        System.IAsyncResult BeginFetchFuelDropTrackingEvents(long unitId, System.DateTime fromEventTime, System.DateTime toEventTime, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFuelDropTrackingEvents(System.IAsyncResult result);
        
        /// <summary>
        /// SavePostcodeDeliverySlot returns a string and DeletePostcodeDeliverySlot returns
        /// nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePostcodeDeliverySlot", ReplyAction="http://tempuri.org/IDataService/SavePostcodeDeliverySlotResponse")]
        System.IAsyncResult BeginSavePostcodeDeliverySlot(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot, System.AsyncCallback callback, object asyncState);
        
        string EndSavePostcodeDeliverySlot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePostcodeDeliverySlot", ReplyAction="http://tempuri.org/IDataService/DeletePostcodeDeliverySlotResponse")]
        System.IAsyncResult BeginDeletePostcodeDeliverySlot(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePostcodeDeliverySlot(System.IAsyncResult result);
        
        /// <summary>
        /// FetchServerVersion takes no arguments and returns the value as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchServerVersion", ReplyAction="http://tempuri.org/IDataService/FetchServerVersionResponse")]
        System.IAsyncResult BeginFetchServerVersion(System.AsyncCallback callback, object asyncState);
        
        string EndFetchServerVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJargonCollection", ReplyAction="http://tempuri.org/IDataService/FetchJargonCollectionResponse")]
        System.IAsyncResult BeginFetchJargonCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJargonCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJargon", ReplyAction="http://tempuri.org/IDataService/FetchJargonResponse")]
        System.IAsyncResult BeginFetchJargon(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJargon(System.IAsyncResult result);
        
        /// <summary>
        /// JargonExists and FetchJargonForUser take the same companyId and regionCode pair. One
        /// returns a bool and the other a string, and only the Action separates them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/JargonExists", ReplyAction="http://tempuri.org/IDataService/JargonExistsResponse")]
        System.IAsyncResult BeginJargonExists(int companyId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        bool EndJargonExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJargon", ReplyAction="http://tempuri.org/IDataService/SaveJargonResponse")]
        System.IAsyncResult BeginSaveJargon(Pelratia.AdvancedServices.Settings.Jargon jargon, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJargon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJargon", ReplyAction="http://tempuri.org/IDataService/DeleteJargonResponse")]
        System.IAsyncResult BeginDeleteJargon(Pelratia.AdvancedServices.Settings.Jargon jargon, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJargon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJargonForUser", ReplyAction="http://tempuri.org/IDataService/FetchJargonForUserResponse")]
        System.IAsyncResult BeginFetchJargonForUser(int companyId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJargonForUser(System.IAsyncResult result);
        
        /// <summary>
        /// FetchJargonKeyCollection takes no arguments, so its result does not vary with company or
        /// region.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJargonKeyCollection", ReplyAction="http://tempuri.org/IDataService/FetchJargonKeyCollectionResponse")]
        System.IAsyncResult BeginFetchJargonKeyCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchJargonKeyCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportsUserRestrictionsCollection", ReplyAction="http://tempuri.org/IDataService/FetchReportsUserRestrictionsCollectionResponse")]
        System.IAsyncResult BeginFetchReportsUserRestrictionsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportsUserRestrictionsCollection(System.IAsyncResult result);
        
        /// <summary>
        /// SaveReportUserRestrictions and DeleteReportUserRestrictions take the
        /// ReportsUserRestrictions type. Its name is plural where the operation names are not, and
        /// both names must stay as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveReportUserRestrictions", ReplyAction="http://tempuri.org/IDataService/SaveReportUserRestrictionsResponse")]
        System.IAsyncResult BeginSaveReportUserRestrictions(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportUserRestrictions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteReportUserRestrictions", ReplyAction="http://tempuri.org/IDataService/DeleteReportUserRestrictionsResponse")]
        System.IAsyncResult BeginDeleteReportUserRestrictions(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteReportUserRestrictions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportUserFavourites", ReplyAction="http://tempuri.org/IDataService/FetchReportUserFavouritesResponse")]
        System.IAsyncResult BeginFetchReportUserFavourites(int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportUserFavourites(System.IAsyncResult result);
        
        /// <summary>
        /// SaveReportUserFavourite takes a ReportsUserFavourites instance, a plural type name for a
        /// singular operation. Save returns a string and delete returns nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveReportUserFavourite", ReplyAction="http://tempuri.org/IDataService/SaveReportUserFavouriteResponse")]
        System.IAsyncResult BeginSaveReportUserFavourite(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportUserFavourite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteReportUserFavourite", ReplyAction="http://tempuri.org/IDataService/DeleteReportUserFavouriteResponse")]
        System.IAsyncResult BeginDeleteReportUserFavourite(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteReportUserFavourite(System.IAsyncResult result);
        
        /// <summary>
        /// UnitStatusType is sent by enum member name. fromDate and toDate carry their Kind.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailyDurationItemCollection", ReplyAction="http://tempuri.org/IDataService/FetchDailyDurationItemCollectionResponse")]
        System.IAsyncResult BeginFetchDailyDurationItemCollection(long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyDurationItemCollection(System.IAsyncResult result);
        
        /// <summary>
        /// FetchEventLocationCollection and FetchStatusDurationCollection have identical
        /// signatures. Only the Action decides which result comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchEventLocationCollection", ReplyAction="http://tempuri.org/IDataService/FetchEventLocationCollectionResponse")]
        System.IAsyncResult BeginFetchEventLocationCollection(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventLocationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStatusDurationCollection", ReplyAction="http://tempuri.org/IDataService/FetchStatusDurationCollectionResponse")]
        System.IAsyncResult BeginFetchStatusDurationCollection(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusDurationCollection(System.IAsyncResult result);
        
        /// <summary>
        /// TimedReport and TimedBehaviourReport have parallel fetch, save, delete and collection
        /// operations with matching signatures. Only the entity type and the Action tell each pair
        /// apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimedReport", ReplyAction="http://tempuri.org/IDataService/FetchTimedReportResponse")]
        System.IAsyncResult BeginFetchTimedReport(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimedReport(System.IAsyncResult result);
        
        /// <summary>
        /// The save parameter is named timedReport for both TimedReport and TimedBehaviourReport.
        /// Each name is the element name on its own operation's message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTimedReport", ReplyAction="http://tempuri.org/IDataService/SaveTimedReportResponse")]
        System.IAsyncResult BeginSaveTimedReport(Pelratia.AdvancedServices.Settings.TimedReport timedReport, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTimedReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTimedReport", ReplyAction="http://tempuri.org/IDataService/DeleteTimedReportResponse")]
        System.IAsyncResult BeginDeleteTimedReport(Pelratia.AdvancedServices.Settings.TimedReport timedReport, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTimedReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimedReportCollection", ReplyAction="http://tempuri.org/IDataService/FetchTimedReportCollectionResponse")]
        System.IAsyncResult BeginFetchTimedReportCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimedReportCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimedBehaviourReport", ReplyAction="http://tempuri.org/IDataService/FetchTimedBehaviourReportResponse")]
        System.IAsyncResult BeginFetchTimedBehaviourReport(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimedBehaviourReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTimedBehaviourReport", ReplyAction="http://tempuri.org/IDataService/SaveTimedBehaviourReportResponse")]
        System.IAsyncResult BeginSaveTimedBehaviourReport(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTimedBehaviourReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTimedBehaviourReport", ReplyAction="http://tempuri.org/IDataService/DeleteTimedBehaviourReportResponse")]
        System.IAsyncResult BeginDeleteTimedBehaviourReport(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTimedBehaviourReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimedBehaviourReportCollection", ReplyAction="http://tempuri.org/IDataService/FetchTimedBehaviourReportCollectionResponse")]
        System.IAsyncResult BeginFetchTimedBehaviourReportCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimedBehaviourReportCollection(System.IAsyncResult result);
        
        /// <summary>
        /// FetchReportDefinition is keyed by a long named reportId, not id as in the other single
        /// fetches. The element name follows that parameter name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportDefinition", ReplyAction="http://tempuri.org/IDataService/FetchReportDefinitionResponse")]
        System.IAsyncResult BeginFetchReportDefinition(long reportId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportDefinition(System.IAsyncResult result);
        
        /// <summary>
        /// SaveLocationETAContact has no matching fetch or delete in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocationETAContact", ReplyAction="http://tempuri.org/IDataService/SaveLocationETAContactResponse")]
        System.IAsyncResult BeginSaveLocationETAContact(Pelratia.AdvancedServices.Geofencing.LocationETAContact contact, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationETAContact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceErrorNotificationDepots", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceErrorNotificationDepotsResponse")]
        System.IAsyncResult BeginFetchGeofenceErrorNotificationDepots(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceErrorNotificationDepots(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceErrorNotificationDepot", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceErrorNotificationDepotResponse")]
        System.IAsyncResult BeginFetchGeofenceErrorNotificationDepot(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceErrorNotificationDepot(System.IAsyncResult result);
        
        /// <summary>
        /// SaveGeofenceErrorNotificationDepot returns a string, and the delete returns nothing.
        /// Both take the full ErrorNotificationDepot.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveGeofenceErrorNotificationDepot", ReplyAction="http://tempuri.org/IDataService/SaveGeofenceErrorNotificationDepotResponse")]
        System.IAsyncResult BeginSaveGeofenceErrorNotificationDepot(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGeofenceErrorNotificationDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteGeofenceErrorNotificationDepot", ReplyAction="http://tempuri.org/IDataService/DeleteGeofenceErrorNotificationDepotResponse")]
        System.IAsyncResult BeginDeleteGeofenceErrorNotificationDepot(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceErrorNotificationDepot(System.IAsyncResult result);
        
        /// <summary>
        /// The element name rssfeed is all lower case and must stay as written. SaveRSSFeed returns
        /// a string and DeleteRSSFeed returns nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveRSSFeed", ReplyAction="http://tempuri.org/IDataService/SaveRSSFeedResponse")]
        System.IAsyncResult BeginSaveRSSFeed(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRSSFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteRSSFeed", ReplyAction="http://tempuri.org/IDataService/DeleteRSSFeedResponse")]
        System.IAsyncResult BeginDeleteRSSFeed(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRSSFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRSSFeed", ReplyAction="http://tempuri.org/IDataService/FetchRSSFeedResponse")]
        System.IAsyncResult BeginFetchRSSFeed(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeed(System.IAsyncResult result);
        
        /// <summary>
        /// FetchRSSFeeds, FetchRSSFeedsWithShortLoad and FetchRSSFeedInfosWithShortLoad take the
        /// same single companyId. Only the Action decides how much of each feed comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRSSFeeds", ReplyAction="http://tempuri.org/IDataService/FetchRSSFeedsResponse")]
        System.IAsyncResult BeginFetchRSSFeeds(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeeds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRSSFeedsWithShortLoad", ReplyAction="http://tempuri.org/IDataService/FetchRSSFeedsWithShortLoadResponse")]
        System.IAsyncResult BeginFetchRSSFeedsWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedsWithShortLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRSSFeedInfosWithShortLoad", ReplyAction="http://tempuri.org/IDataService/FetchRSSFeedInfosWithShortLoadResponse")]
        System.IAsyncResult BeginFetchRSSFeedInfosWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedInfosWithShortLoad(System.IAsyncResult result);
        
    }
}
