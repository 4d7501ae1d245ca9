#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial interface ISecureDataService {
        
        /// <summary>
        /// Each operation here is an asynchronous Begin/End pair. With AsyncPattern set, WCF takes
        /// the operation name from the Begin method minus its Begin prefix. It then looks up an End
        /// method with that name whose only parameter is the IAsyncResult, and it rejects the
        /// contract if that method is missing. Because of this, a Begin method and its End method
        /// can only be renamed together. Action and ReplyAction are set explicitly, so renaming the
        /// interface or a method does not change the URIs in the messages. Those URIs must equal
        /// the service's own actions character for character, or the request is not dispatched. The
        /// callback runs when the reply or an error arrives, possibly on a thread other than the
        /// caller's. asyncState comes back unchanged as IAsyncResult.AsyncState.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteConformanceNotification", ReplyAction="http://dataservices.example/IDataService/DeleteConformanceNotificationResponse")]
        System.IAsyncResult BeginDeleteConformanceNotification(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A void End method still has to be called. An error reply or a communication failure is
        /// thrown from here, not from the Begin call, so skipping it hides a failed delete. Pass
        /// only the IAsyncResult that the matching Begin returned, and pass it once.
        /// </summary>
        void EndDeleteConformanceNotification(System.IAsyncResult result);
        
        /// <summary>
        /// KeywordType is an enum, and the data contract serializer sends enums by member name. The
        /// client and the service must agree on member names. Renumbering members without renaming
        /// them does not change the message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAlertKeywordCollection", ReplyAction="http://dataservices.example/IDataService/FetchAlertKeywordCollectionResponse")]
        System.IAsyncResult BeginFetchAlertKeywordCollection(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Most End methods here hand back the reply as one string rather than a typed result. A
        /// mismatch between what the service sends and what the caller expects therefore shows up
        /// at run time in the caller's parsing, not at compile time.
        /// </summary>
        string EndFetchAlertKeywordCollection(System.IAsyncResult result);
        
        /// <summary>
        /// stageGuid is a string, not System.Guid, so nothing on the client checks its format.
        /// Whatever text is given is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchBarcodeTransactions", ReplyAction="http://dataservices.example/IDataService/FetchBarcodeTransactionsResponse")]
        System.IAsyncResult BeginFetchBarcodeTransactions(int companyId, string stageGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchBarcodeTransactions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchBarcodeLinks", ReplyAction="http://dataservices.example/IDataService/FetchBarcodeLinksResponse")]
        System.IAsyncResult BeginFetchBarcodeLinks(int companyId, string linkGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchBarcodeLinks(System.IAsyncResult result);
        
        /// <summary>
        /// type is a plain int, not an enum, so any value compiles and is sent as it is. The
        /// meaning of each number is set by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobsByCompanyAndDate", ReplyAction="http://dataservices.example/IDataService/FetchJobsByCompanyAndDateResponse")]
        System.IAsyncResult BeginFetchJobsByCompanyAndDate(int companyId, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobsByCompanyAndDate(System.IAsyncResult result);
        
        /// <summary>
        /// Several companies travel as one string in companyIds instead of a collection. Its layout
        /// is set by the service, and this contract does no parsing or validation of it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobsByCompanyRangeAndDate", ReplyAction="http://dataservices.example/IDataService/FetchJobsByCompanyRangeAndDateResponse")]
        System.IAsyncResult BeginFetchJobsByCompanyRangeAndDate(string companyIds, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobsByCompanyRangeAndDate(System.IAsyncResult result);
        
        /// <summary>
        /// fromDate and toDate are adjacent DateTime parameters, so swapping them compiles. Each
        /// DateTime is serialized with its Kind: a Utc value is written with a Z suffix, a Local
        /// value with the machine's offset, and an Unspecified value with neither. The same clock
        /// reading can therefore reach the service as different instants, depending on how the
        /// caller built it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobsByReportRange", ReplyAction="http://dataservices.example/IDataService/FetchJobsByReportRangeResponse")]
        System.IAsyncResult BeginFetchJobsByReportRange(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobsByReportRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomerRefFromView", ReplyAction="http://dataservices.example/IDataService/FetchCustomerRefFromViewResponse")]
        System.IAsyncResult BeginFetchCustomerRefFromView(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerRefFromView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGUIDFromJob", ReplyAction="http://dataservices.example/IDataService/FetchGUIDFromJobResponse")]
        System.IAsyncResult BeginFetchGUIDFromJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGUIDFromJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGUIDFromStage", ReplyAction="http://dataservices.example/IDataService/FetchGUIDFromStageResponse")]
        System.IAsyncResult BeginFetchGUIDFromStage(int companyId, string jobId, int stage, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGUIDFromStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchManifestByStage", ReplyAction="http://dataservices.example/IDataService/FetchManifestByStageResponse")]
        System.IAsyncResult BeginFetchManifestByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestByStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStatusItemsByJobId", ReplyAction="http://dataservices.example/IDataService/FetchJobStatusItemsByJobIdResponse")]
        System.IAsyncResult BeginFetchJobStatusItemsByJobId(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusItemsByJobId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobLatestStatus", ReplyAction="http://dataservices.example/IDataService/FetchJobLatestStatusResponse")]
        System.IAsyncResult BeginFetchJobLatestStatus(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLatestStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobActions", ReplyAction="http://dataservices.example/IDataService/FetchJobActionsResponse")]
        System.IAsyncResult BeginFetchJobActions(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobActions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobByManpack3JobNumber", ReplyAction="http://dataservices.example/IDataService/FetchJobByManpack3JobNumberResponse")]
        System.IAsyncResult BeginFetchJobByManpack3JobNumber(int companyId, string manpack3JobNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobByManpack3JobNumber(System.IAsyncResult result);
        
        /// <summary>
        /// jobGuid is a string as well; no Guid parsing happens before the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobByJobGuid", ReplyAction="http://dataservices.example/IDataService/FetchJobByJobGuidResponse")]
        System.IAsyncResult BeginFetchJobByJobGuid(int companyId, string jobGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobByJobGuid(System.IAsyncResult result);
        
        /// <summary>
        /// parameters is a single object serialized as a whole. If it is null, a nil element is
        /// sent rather than an empty search.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobsBySearchCriteria", ReplyAction="http://dataservices.example/IDataService/FetchJobsBySearchCriteriaResponse")]
        System.IAsyncResult BeginFetchJobsBySearchCriteria(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobsBySearchCriteria(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStatusHistoryCollection", ReplyAction="http://dataservices.example/IDataService/FetchJobStatusHistoryCollectionResponse")]
        System.IAsyncResult BeginFetchJobStatusHistoryCollection(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusHistoryCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The Action and ReplyAction literals are split only to keep the line short. The compiler
        /// joins "...CollectionRespon" + "se" into one constant ending in
        /// "FetchCustomCutOffHeaderCollectionResponse". An edit to either piece changes the action
        /// that is sent, and the joined text must still match the service's.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomCutOffHeaderCollection", ReplyAction="http://dataservices.example/IDataService/FetchCustomCutOffHeaderCollectionRespon" +
            "se")]
        System.IAsyncResult BeginFetchCustomCutOffHeaderCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffHeaderCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomCutOffHeader", ReplyAction="http://dataservices.example/IDataService/FetchCustomCutOffHeaderResponse")]
        System.IAsyncResult BeginFetchCustomCutOffHeader(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// id is long here. The header id used by the field operations below is also long, so an id
        /// from one can be passed to the other without a cast.
        /// </summary>
        string EndFetchCustomCutOffHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomCutOffHeaderByPageName", ReplyAction="http://dataservices.example/IDataService/FetchCustomCutOffHeaderByPageNameRespon" +
            "se")]
        System.IAsyncResult BeginFetchCustomCutOffHeaderByPageName(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffHeaderByPageName(System.IAsyncResult result);
        
        /// <summary>
        /// This has the same parameters as FetchCustomCutOffHeaderByPageName, so only the Action
        /// and the name separate the two. WCF refuses a contract in which two operations share an
        /// Action, so copying an attribute from one operation to the other breaks the whole client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomCutOffHeaderIfExists", ReplyAction="http://dataservices.example/IDataService/FetchCustomCutOffHeaderIfExistsResponse")]
        System.IAsyncResult BeginFetchCustomCutOffHeaderIfExists(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffHeaderIfExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCustomCutOffHeader", ReplyAction="http://dataservices.example/IDataService/SaveCustomCutOffHeaderResponse")]
        System.IAsyncResult BeginSaveCustomCutOffHeader(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomCutOffHeader(System.IAsyncResult result);
        
        /// <summary>
        /// Delete operations in this contract take the whole instance rather than an id, so the
        /// full object is serialized and sent. A null instance is written as a nil element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteCustomCutOffHeader", ReplyAction="http://dataservices.example/IDataService/DeleteCustomCutOffHeaderResponse")]
        System.IAsyncResult BeginDeleteCustomCutOffHeader(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCustomCutOffHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomCutOffFieldCollectionByHeade" +
            "r", ReplyAction="http://dataservices.example/IDataService/FetchCustomCutOffFieldCollectionByHeade" +
            "rResponse")]
        System.IAsyncResult BeginFetchCustomCutOffFieldCollectionByHeader(int companyId, long headerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffFieldCollectionByHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCustomCutOffField", ReplyAction="http://dataservices.example/IDataService/SaveCustomCutOffFieldResponse")]
        System.IAsyncResult BeginSaveCustomCutOffField(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomCutOffField(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteCustomCutOffField", ReplyAction="http://dataservices.example/IDataService/DeleteCustomCutOffFieldResponse")]
        System.IAsyncResult BeginDeleteCustomCutOffField(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCustomCutOffField(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomCutOffAvailableFieldNames", ReplyAction="http://dataservices.example/IDataService/FetchCustomCutOffAvailableFieldNamesRes" +
            "ponse")]
        System.IAsyncResult BeginFetchCustomCutOffAvailableFieldNames(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffAvailableFieldNames(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomCutOffAvailableFieldNamesByH" +
            "eader", ReplyAction="http://dataservices.example/IDataService/FetchCustomCutOffAvailableFieldNamesByH" +
            "eaderResponse")]
        System.IAsyncResult BeginFetchCustomCutOffAvailableFieldNamesByHeader(int companyId, long headerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffAvailableFieldNamesByHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomCutOffAvailableFieldValues", ReplyAction="http://dataservices.example/IDataService/FetchCustomCutOffAvailableFieldValuesRe" +
            "sponse")]
        System.IAsyncResult BeginFetchCustomCutOffAvailableFieldValues(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffAvailableFieldValues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceIn", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceInResponse")]
        System.IAsyncResult BeginFetchGeofenceIn(int companyId, long fenceId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceOut", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceOutResponse")]
        System.IAsyncResult BeginFetchGeofenceOut(int companyId, long fenceId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteGeofenceIn", ReplyAction="http://dataservices.example/IDataService/DeleteGeofenceInResponse")]
        System.IAsyncResult BeginDeleteGeofenceIn(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteGeofenceOut", ReplyAction="http://dataservices.example/IDataService/DeleteGeofenceOutResponse")]
        System.IAsyncResult BeginDeleteGeofenceOut(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofencesByStage", ReplyAction="http://dataservices.example/IDataService/FetchGeofencesByStageResponse")]
        System.IAsyncResult BeginFetchGeofencesByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofencesByStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofencesByVehicleReg", ReplyAction="http://dataservices.example/IDataService/FetchGeofencesByVehicleRegResponse")]
        System.IAsyncResult BeginFetchGeofencesByVehicleReg(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofencesByVehicleReg(System.IAsyncResult result);
        
        /// <summary>
        /// loadDate is sent with its DateTime Kind, so a Local value carries the caller's offset.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofencesByLoad", ReplyAction="http://dataservices.example/IDataService/FetchGeofencesByLoadResponse")]
        System.IAsyncResult BeginFetchGeofencesByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofencesByLoad(System.IAsyncResult result);
        
        /// <summary>
        /// The same Kind rule applies to loadDate here, alongside the partial load id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SearchForManifestGroupByPartialLoadId", ReplyAction="http://dataservices.example/IDataService/SearchForManifestGroupByPartialLoadIdRe" +
            "sponse")]
        System.IAsyncResult BeginSearchForManifestGroupByPartialLoadId(int companyId, string partialLoadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndSearchForManifestGroupByPartialLoadId(System.IAsyncResult result);
        
        /// <summary>
        /// actionIds also packs several ids into one string, with the same lack of checking as
        /// companyIds.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofencesByActionIds", ReplyAction="http://dataservices.example/IDataService/FetchGeofencesByActionIdsResponse")]
        System.IAsyncResult BeginFetchGeofencesByActionIds(int companyId, string actionIds, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofencesByActionIds(System.IAsyncResult result);
        
        /// <summary>
        /// Parameter names become element names in the request body. Renaming Id to id here, or
        /// fleetid and uTCDateTime elsewhere, changes the message, and the service binds arguments
        /// by those element names. The casing therefore has to stay as the service declares it,
        /// even where it differs from the neighbouring operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceTurnaroundTimes", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceTurnaroundTimesResponse")]
        System.IAsyncResult BeginFetchGeofenceTurnaroundTimes(int companyId, long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceTurnaroundTimes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceTurnaroundTimesByFence", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceTurnaroundTimesByFenceResp" +
            "onse")]
        System.IAsyncResult BeginFetchGeofenceTurnaroundTimesByFence(int companyId, long fenceId, string ruleType, int direction, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceTurnaroundTimesByFence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceTurnaroundTimesByStage", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceTurnaroundTimesByStageResp" +
            "onse")]
        System.IAsyncResult BeginFetchGeofenceTurnaroundTimesByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceTurnaroundTimesByStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceCreationError", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceCreationErrorResponse")]
        System.IAsyncResult BeginFetchGeofenceCreationError(int companyId, long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceCreationError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceCreationErrorsByStage", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceCreationErrorsByStageRespo" +
            "nse")]
        System.IAsyncResult BeginFetchGeofenceCreationErrorsByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceCreationErrorsByStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceCreationErrorsByLoad", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceCreationErrorsByLoadRespon" +
            "se")]
        System.IAsyncResult BeginFetchGeofenceCreationErrorsByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceCreationErrorsByLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationCategory", ReplyAction="http://dataservices.example/IDataService/FetchLocationCategoryResponse")]
        System.IAsyncResult BeginFetchLocationCategory(int companyId, long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationCategories", ReplyAction="http://dataservices.example/IDataService/FetchLocationCategoriesResponse")]
        System.IAsyncResult BeginFetchLocationCategories(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocationCategory", ReplyAction="http://dataservices.example/IDataService/SaveLocationCategoryResponse")]
        System.IAsyncResult BeginSaveLocationCategory(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteLocationCategory", ReplyAction="http://dataservices.example/IDataService/DeleteLocationCategoryResponse")]
        System.IAsyncResult BeginDeleteLocationCategory(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocationCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationCategorisation", ReplyAction="http://dataservices.example/IDataService/FetchLocationCategorisationResponse")]
        System.IAsyncResult BeginFetchLocationCategorisation(int companyId, long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategorisation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationCategorisations", ReplyAction="http://dataservices.example/IDataService/FetchLocationCategorisationsResponse")]
        System.IAsyncResult BeginFetchLocationCategorisations(int companyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategorisations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationCategorisationsForCompany", ReplyAction="http://dataservices.example/IDataService/FetchLocationCategorisationsForCompanyR" +
            "esponse")]
        System.IAsyncResult BeginFetchLocationCategorisationsForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategorisationsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocationCategorisation", ReplyAction="http://dataservices.example/IDataService/SaveLocationCategorisationResponse")]
        System.IAsyncResult BeginSaveLocationCategorisation(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationCategorisation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteLocationCategorisation", ReplyAction="http://dataservices.example/IDataService/DeleteLocationCategorisationResponse")]
        System.IAsyncResult BeginDeleteLocationCategorisation(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocationCategorisation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocation", ReplyAction="http://dataservices.example/IDataService/FetchLocationResponse")]
        System.IAsyncResult BeginFetchLocation(int companyId, long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationByMp3Code", ReplyAction="http://dataservices.example/IDataService/FetchLocationByMp3CodeResponse")]
        System.IAsyncResult BeginFetchLocationByMp3Code(int companyId, string Mp3Code, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationByMp3Code(System.IAsyncResult result);
        
        /// <summary>
        /// GeofenceType comes from the Core namespace, unlike the Geofencing types used by the save
        /// and delete operations nearby. It is sent by member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocations", ReplyAction="http://dataservices.example/IDataService/FetchLocationsResponse")]
        System.IAsyncResult BeginFetchLocations(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationsWithBoundaries", ReplyAction="http://dataservices.example/IDataService/FetchLocationsWithBoundariesResponse")]
        System.IAsyncResult BeginFetchLocationsWithBoundaries(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationsWithBoundaries(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocation", ReplyAction="http://dataservices.example/IDataService/SaveLocationResponse")]
        System.IAsyncResult BeginSaveLocation(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocation(System.IAsyncResult result);
        
        /// <summary>
        /// locations is serialized whole. A null collection is written as a nil element and an
        /// empty one as an element with no items, so the service can tell the two apart. Which of
        /// them it accepts is up to the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocations", ReplyAction="http://dataservices.example/IDataService/SaveLocationsResponse")]
        System.IAsyncResult BeginSaveLocations(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// SaveLocations returns nothing. Errors from the batch are thrown from this End.
        /// </summary>
        void EndSaveLocations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocationNotificationsAndCategories", ReplyAction="http://dataservices.example/IDataService/SaveLocationNotificationsAndCategoriesR" +
            "esponse")]
        System.IAsyncResult BeginSaveLocationNotificationsAndCategories(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveLocationNotificationsAndCategories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteLocation", ReplyAction="http://dataservices.example/IDataService/DeleteLocationResponse")]
        System.IAsyncResult BeginDeleteLocation(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocation(System.IAsyncResult result);
        
        /// <summary>
        /// Three enums here (UserRole, ViaProductIdentifier and ApplicationInterface) go by member
        /// name. creatorId and userId are adjacent ints, so swapping them compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchViaStartupInformation", ReplyAction="http://dataservices.example/IDataService/FetchViaStartupInformationResponse")]
        System.IAsyncResult BeginFetchViaStartupInformation(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface, System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaStartupInformation(System.IAsyncResult result);
        
        /// <summary>
        /// userId is long here, but it is int in the hub startup operations below. An int widens to
        /// this parameter implicitly, but a long taken from here needs an explicit cast before it
        /// can be passed to those.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStartupInformation", ReplyAction="http://dataservices.example/IDataService/FetchStartupInformationResponse")]
        System.IAsyncResult BeginFetchStartupInformation(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchManifestsStartupInformation", ReplyAction="http://dataservices.example/IDataService/FetchManifestsStartupInformationRespons" +
            "e")]
        System.IAsyncResult BeginFetchManifestsStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsStartupInformation(System.IAsyncResult result);
        
        /// <summary>
        /// This takes the same parameters as FetchManifestsStartupInformation, and both End methods
        /// return string. The types therefore do not stop a caller from handling one reply as if it
        /// were the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchManifestsStartupInformationCompres" +
            "sed", ReplyAction="http://dataservices.example/IDataService/FetchManifestsStartupInformationCompres" +
            "sedResponse")]
        System.IAsyncResult BeginFetchManifestsStartupInformationCompressed(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsStartupInformationCompressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchHumanResourcesStartupInformation", ReplyAction="http://dataservices.example/IDataService/FetchHumanResourcesStartupInformationRe" +
            "sponse")]
        System.IAsyncResult BeginFetchHumanResourcesStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHumanResourcesStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNavigationStartupInformation", ReplyAction="http://dataservices.example/IDataService/FetchNavigationStartupInformationRespon" +
            "se")]
        System.IAsyncResult BeginFetchNavigationStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNavigationStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMtSmartStartupInformation", ReplyAction="http://dataservices.example/IDataService/FetchMtSmartStartupInformationResponse")]
        System.IAsyncResult BeginFetchMtSmartStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMtSmartStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchBehaviourHubStartupInformation", ReplyAction="http://dataservices.example/IDataService/FetchBehaviourHubStartupInformationResp" +
            "onse")]
        System.IAsyncResult BeginFetchBehaviourHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchBehaviourHubStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriverTrainingHubStartupInformatio" +
            "n", ReplyAction="http://dataservices.example/IDataService/FetchDriverTrainingHubStartupInformatio" +
            "nResponse")]
        System.IAsyncResult BeginFetchDriverTrainingHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverTrainingHubStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchSubcontractorHubStartupInformation", ReplyAction="http://dataservices.example/IDataService/FetchSubcontractorHubStartupInformation" +
            "Response")]
        System.IAsyncResult BeginFetchSubcontractorHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSubcontractorHubStartupInformation(System.IAsyncResult result);
        
        /// <summary>
        /// This is the only hub startup operation that takes creatorId. It sits directly before
        /// userId, and both are int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomerServicesHubStartupInformat" +
            "ion", ReplyAction="http://dataservices.example/IDataService/FetchCustomerServicesHubStartupInformat" +
            "ionResponse")]
        System.IAsyncResult BeginFetchCustomerServicesHubStartupInformation(int companyId, int creatorId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerServicesHubStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchApplicationHubStartupInformation", ReplyAction="http://dataservices.example/IDataService/FetchApplicationHubStartupInformationRe" +
            "sponse")]
        System.IAsyncResult BeginFetchApplicationHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchApplicationHubStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDatabaseDetailsCollection", ReplyAction="http://dataservices.example/IDataService/FetchDatabaseDetailsCollectionResponse")]
        System.IAsyncResult BeginFetchDatabaseDetailsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDatabaseDetailsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchSession", ReplyAction="http://dataservices.example/IDataService/FetchSessionResponse")]
        System.IAsyncResult BeginFetchSession(int companyId, string sessionid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSession(System.IAsyncResult result);
        
        /// <summary>
        /// id is int here, while most fetch-by-id operations in this contract take long. A long id
        /// needs an explicit narrowing cast, and a value above Int32.MaxValue does not fit.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompany", ReplyAction="http://dataservices.example/IDataService/FetchCompanyResponse")]
        System.IAsyncResult BeginFetchCompany(int companyId, int id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompany(System.IAsyncResult result);
        
        /// <summary>
        /// This is one of two operations here with no companyId parameter; the company is selected
        /// by companyCode, with creatorId alongside.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyByCode", ReplyAction="http://dataservices.example/IDataService/FetchCompanyByCodeResponse")]
        System.IAsyncResult BeginFetchCompanyByCode(string companyCode, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyByCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCompany", ReplyAction="http://dataservices.example/IDataService/SaveCompanyResponse")]
        System.IAsyncResult BeginSaveCompany(int companyId, Pelratia.AdvancedServices.Settings.Company instance, bool saveUserDefinedFields, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// SaveCompany returns nothing. A caller that needs the stored state afterwards has to
        /// fetch the company again. Errors still surface only when this End is called.
        /// </summary>
        void EndSaveCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanies", ReplyAction="http://dataservices.example/IDataService/FetchCompaniesResponse")]
        System.IAsyncResult BeginFetchCompanies(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanies(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompaniesByOwner", ReplyAction="http://dataservices.example/IDataService/FetchCompaniesByOwnerResponse")]
        System.IAsyncResult BeginFetchCompaniesByOwner(int companyId, int id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompaniesByOwner(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMyCustomers", ReplyAction="http://dataservices.example/IDataService/FetchMyCustomersResponse")]
        System.IAsyncResult BeginFetchMyCustomers(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMyCustomers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMyCustomersAlphabetic", ReplyAction="http://dataservices.example/IDataService/FetchMyCustomersAlphabeticResponse")]
        System.IAsyncResult BeginFetchMyCustomersAlphabetic(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMyCustomersAlphabetic(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchIsTemperatureCompany", ReplyAction="http://dataservices.example/IDataService/FetchIsTemperatureCompanyResponse")]
        System.IAsyncResult BeginFetchIsTemperatureCompany(int companyId, int id, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// This End returns a typed bool rather than a string. A failed call throws from here
        /// instead of yielding false, so a returned false is always the service's own answer.
        /// </summary>
        bool EndFetchIsTemperatureCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAvailableColumnsCollection", ReplyAction="http://dataservices.example/IDataService/FetchAvailableColumnsCollectionResponse")]
        System.IAsyncResult BeginFetchAvailableColumnsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableColumnsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAvailableColumnsById", ReplyAction="http://dataservices.example/IDataService/FetchAvailableColumnsByIdResponse")]
        System.IAsyncResult BeginFetchAvailableColumnsById(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableColumnsById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAvailableColumns", ReplyAction="http://dataservices.example/IDataService/FetchAvailableColumnsResponse")]
        System.IAsyncResult BeginFetchAvailableColumns(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAvailableColumnsToEdit", ReplyAction="http://dataservices.example/IDataService/FetchAvailableColumnsToEditResponse")]
        System.IAsyncResult BeginFetchAvailableColumnsToEdit(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableColumnsToEdit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCustomersAvailableColumns", ReplyAction="http://dataservices.example/IDataService/SaveCustomersAvailableColumnsResponse")]
        System.IAsyncResult BeginSaveCustomersAvailableColumns(int companyId, Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveCustomersAvailableColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDisplayedColumnsCollection", ReplyAction="http://dataservices.example/IDataService/FetchDisplayedColumnsCollectionResponse")]
        System.IAsyncResult BeginFetchDisplayedColumnsCollection(int companyId, int userId, string formName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayedColumnsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDisplayedColumns", ReplyAction="http://dataservices.example/IDataService/SaveDisplayedColumnsResponse")]
        System.IAsyncResult BeginSaveDisplayedColumns(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveDisplayedColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteDisplayedColumns", ReplyAction="http://dataservices.example/IDataService/DeleteDisplayedColumnsResponse")]
        System.IAsyncResult BeginDeleteDisplayedColumns(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDisplayedColumns(System.IAsyncResult result);
        
        /// <summary>
        /// userId comes before companyId here, the reverse of most operations in this contract.
        /// Both are int, so passing them in the usual order compiles and asks for the wrong user
        /// and company.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFilters", ReplyAction="http://dataservices.example/IDataService/FetchFiltersResponse")]
        System.IAsyncResult BeginFetchFilters(int userId, int companyId, string formName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFilters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveFilter", ReplyAction="http://dataservices.example/IDataService/SaveFilterResponse")]
        System.IAsyncResult BeginSaveFilter(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFilter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteFilter", ReplyAction="http://dataservices.example/IDataService/DeleteFilterResponse")]
        System.IAsyncResult BeginDeleteFilter(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFilter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyIndexCollectionFullList", ReplyAction="http://dataservices.example/IDataService/FetchCompanyIndexCollectionFullListResp" +
            "onse")]
        System.IAsyncResult BeginFetchCompanyIndexCollectionFullList(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyIndexCollectionFullList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyIndexCollection", ReplyAction="http://dataservices.example/IDataService/FetchCompanyIndexCollectionResponse")]
        System.IAsyncResult BeginFetchCompanyIndexCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyIndexCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyIndexCollectionByOwner", ReplyAction="http://dataservices.example/IDataService/FetchCompanyIndexCollectionByOwnerRespo" +
            "nse")]
        System.IAsyncResult BeginFetchCompanyIndexCollectionByOwner(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyIndexCollectionByOwner(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyIndexCollectionForHauliers", ReplyAction="http://dataservices.example/IDataService/FetchCompanyIndexCollectionForHauliersR" +
            "esponse")]
        System.IAsyncResult BeginFetchCompanyIndexCollectionForHauliers(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyIndexCollectionForHauliers(System.IAsyncResult result);
        
        /// <summary>
        /// sessionId and the selected CompanyIndexItem go in one request. The reply comes back as a
        /// string like most others here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CompanyIndexItemSelectCompany", ReplyAction="http://dataservices.example/IDataService/CompanyIndexItemSelectCompanyResponse")]
        System.IAsyncResult BeginCompanyIndexItemSelectCompany(int companyId, string sessionId, Pelratia.AdvancedServices.Settings.CompanyIndexItem instance, System.AsyncCallback callback, object asyncState);
        
        string EndCompanyIndexItemSelectCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTimeZoneNameCollection", ReplyAction="http://dataservices.example/IDataService/FetchTimeZoneNameCollectionResponse")]
        System.IAsyncResult BeginFetchTimeZoneNameCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimeZoneNameCollection(System.IAsyncResult result);
        
        /// <summary>
        /// userId is long here, as in FetchStartupInformation, not int as in FetchFilters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTimeZoneNameForUser", ReplyAction="http://dataservices.example/IDataService/FetchTimeZoneNameForUserResponse")]
        System.IAsyncResult BeginFetchTimeZoneNameForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimeZoneNameForUser(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter name uTCDateTime does not convert anything. The serializer sends whatever
        /// Kind the value carries, so a Local or Unspecified value goes out as it is. The result is
        /// a bare double, and the contract gives it no unit.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTimezoneOffset", ReplyAction="http://dataservices.example/IDataService/FetchTimezoneOffsetResponse")]
        System.IAsyncResult BeginFetchTimezoneOffset(int companyId, long timeZoneId, System.DateTime uTCDateTime, System.AsyncCallback callback, object asyncState);
        
        double EndFetchTimezoneOffset(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserDefinedField", ReplyAction="http://dataservices.example/IDataService/FetchUserDefinedFieldResponse")]
        System.IAsyncResult BeginFetchUserDefinedField(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserDefinedField(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveUserDefinedField", ReplyAction="http://dataservices.example/IDataService/SaveUserDefinedFieldResponse")]
        System.IAsyncResult BeginSaveUserDefinedField(int companyId, Pelratia.AdvancedServices.Core.UI.UserDefinedField instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUserDefinedField(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserDefinedFields", ReplyAction="http://dataservices.example/IDataService/FetchUserDefinedFieldsResponse")]
        System.IAsyncResult BeginFetchUserDefinedFields(int companyId, string pageName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserDefinedFields(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanySettingValue", ReplyAction="http://dataservices.example/IDataService/FetchCompanySettingValueResponse")]
        System.IAsyncResult BeginFetchCompanySettingValue(int companyId, string settingName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanySettingValue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanySettingCollection", ReplyAction="http://dataservices.example/IDataService/FetchCompanySettingCollectionResponse")]
        System.IAsyncResult BeginFetchCompanySettingCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanySettingCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchInterfaceSettings", ReplyAction="http://dataservices.example/IDataService/FetchInterfaceSettingsResponse")]
        System.IAsyncResult BeginFetchInterfaceSettings(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchInterfaceSettings(System.IAsyncResult result);
        
        /// <summary>
        /// menuTitle is first, followed by three adjacent ints: companyId, creatorId and localeId.
        /// Any swap among the ints compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTitleMenuCollection", ReplyAction="http://dataservices.example/IDataService/FetchTitleMenuCollectionResponse")]
        System.IAsyncResult BeginFetchTitleMenuCollection(string menuTitle, int companyId, int creatorId, int localeId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTitleMenuCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUrlParameters", ReplyAction="http://dataservices.example/IDataService/FetchUrlParametersResponse")]
        System.IAsyncResult BeginFetchUrlParameters(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUrlParameters(System.IAsyncResult result);
        
        /// <summary>
        /// userId, companyId and creatorId are three adjacent ints, with userId first. Any swap
        /// among them compiles without warning.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDashboardItemCollection", ReplyAction="http://dataservices.example/IDataService/FetchDashboardItemCollectionResponse")]
        System.IAsyncResult BeginFetchDashboardItemCollection(int userId, int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDashboardItemCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNextSubcontractorVatNumber", ReplyAction="http://dataservices.example/IDataService/FetchNextSubcontractorVatNumberResponse")]
        System.IAsyncResult BeginFetchNextSubcontractorVatNumber(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNextSubcontractorVatNumber(System.IAsyncResult result);
        
        /// <summary>
        /// formName sits between companyId and creatorId here, whereas FetchAvailableColumns puts
        /// creatorId before formName. Callers copying one call to write the other get a compile
        /// error only because string and int differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDynamicFormContent", ReplyAction="http://dataservices.example/IDataService/FetchDynamicFormContentResponse")]
        System.IAsyncResult BeginFetchDynamicFormContent(int companyId, string formName, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDynamicFormContent(System.IAsyncResult result);
        
        /// <summary>
        /// platform uses the same ApplicationInterface enum as FetchViaStartupInformation, so both
        /// depend on matching member names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDynamicFormDefinitionCollectionFor" +
            "Platform", ReplyAction="http://dataservices.example/IDataService/FetchDynamicFormDefinitionCollectionFor" +
            "PlatformResponse")]
        System.IAsyncResult BeginFetchDynamicFormDefinitionCollectionForPlatform(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDynamicFormDefinitionCollectionForPlatform(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDynamicFormDefinitionCollection", ReplyAction="http://dataservices.example/IDataService/FetchDynamicFormDefinitionCollectionRes" +
            "ponse")]
        System.IAsyncResult BeginFetchDynamicFormDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDynamicFormDefinitionCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDynamicFormDefinition", ReplyAction="http://dataservices.example/IDataService/FetchDynamicFormDefinitionResponse")]
        System.IAsyncResult BeginFetchDynamicFormDefinition(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDynamicFormDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDynamicFormDefinition", ReplyAction="http://dataservices.example/IDataService/SaveDynamicFormDefinitionResponse")]
        System.IAsyncResult BeginSaveDynamicFormDefinition(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDynamicFormDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteDynamicFormDefinition", ReplyAction="http://dataservices.example/IDataService/DeleteDynamicFormDefinitionResponse")]
        System.IAsyncResult BeginDeleteDynamicFormDefinition(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDynamicFormDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobSelectionRuleCollection", ReplyAction="http://dataservices.example/IDataService/FetchJobSelectionRuleCollectionResponse")]
        System.IAsyncResult BeginFetchJobSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobSelectionRuleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobSelectionRule", ReplyAction="http://dataservices.example/IDataService/FetchJobSelectionRuleResponse")]
        System.IAsyncResult BeginFetchJobSelectionRule(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobSelectionRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobSelectionRule", ReplyAction="http://dataservices.example/IDataService/SaveJobSelectionRuleResponse")]
        System.IAsyncResult BeginSaveJobSelectionRule(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobSelectionRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJobSelectionRule", ReplyAction="http://dataservices.example/IDataService/DeleteJobSelectionRuleResponse")]
        System.IAsyncResult BeginDeleteJobSelectionRule(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobSelectionRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAllowableProgressCodeCollection", ReplyAction="http://dataservices.example/IDataService/FetchAllowableProgressCodeCollectionRes" +
            "ponse")]
        System.IAsyncResult BeginFetchAllowableProgressCodeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAllowableProgressCodeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAllowableProgressCode", ReplyAction="http://dataservices.example/IDataService/FetchAllowableProgressCodeResponse")]
        System.IAsyncResult BeginFetchAllowableProgressCode(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAllowableProgressCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveAllowableProgressCode", ReplyAction="http://dataservices.example/IDataService/SaveAllowableProgressCodeResponse")]
        System.IAsyncResult BeginSaveAllowableProgressCode(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveAllowableProgressCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteAllowableProgressCode", ReplyAction="http://dataservices.example/IDataService/DeleteAllowableProgressCodeResponse")]
        System.IAsyncResult BeginDeleteAllowableProgressCode(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteAllowableProgressCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyJobShare", ReplyAction="http://dataservices.example/IDataService/FetchCompanyJobShareResponse")]
        System.IAsyncResult BeginFetchCompanyJobShare(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyJobShare(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCompanyJobShare", ReplyAction="http://dataservices.example/IDataService/SaveCompanyJobShareResponse")]
        System.IAsyncResult BeginSaveCompanyJobShare(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveCompanyJobShare(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteCompanyJobShare", ReplyAction="http://dataservices.example/IDataService/DeleteCompanyJobShareResponse")]
        System.IAsyncResult BeginDeleteCompanyJobShare(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCompanyJobShare(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyJobShares", ReplyAction="http://dataservices.example/IDataService/FetchCompanyJobSharesResponse")]
        System.IAsyncResult BeginFetchCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyJobShares(System.IAsyncResult result);
        
        /// <summary>
        /// Only companyId is passed, with no instance or id, so nothing narrower than the company
        /// goes in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteCompanyJobShares", ReplyAction="http://dataservices.example/IDataService/DeleteCompanyJobSharesResponse")]
        System.IAsyncResult BeginDeleteCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCompanyJobShares(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCompanyJobShareHeader", ReplyAction="http://dataservices.example/IDataService/SaveCompanyJobShareHeaderResponse")]
        System.IAsyncResult BeginSaveCompanyJobShareHeader(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShareHeader instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveCompanyJobShareHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportCriteriaDefinitions", ReplyAction="http://dataservices.example/IDataService/FetchReportCriteriaDefinitionsResponse")]
        System.IAsyncResult BeginFetchReportCriteriaDefinitions(int companyId, int userId, string formName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportCriteriaDefinitions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveReportCriteriaDefinition", ReplyAction="http://dataservices.example/IDataService/SaveReportCriteriaDefinitionResponse")]
        System.IAsyncResult BeginSaveReportCriteriaDefinition(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportCriteriaDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteReportCriteriaDefinition", ReplyAction="http://dataservices.example/IDataService/DeleteReportCriteriaDefinitionResponse")]
        System.IAsyncResult BeginDeleteReportCriteriaDefinition(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteReportCriteriaDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUser", ReplyAction="http://dataservices.example/IDataService/FetchUserResponse")]
        System.IAsyncResult BeginFetchUser(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUser(System.IAsyncResult result);
        
        /// <summary>
        /// username comes before companyId here, while the ForHaulier variant puts companyId first
        /// and adds customerId. The two calls are not interchangeable by position.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserByUserName", ReplyAction="http://dataservices.example/IDataService/FetchUserByUserNameResponse")]
        System.IAsyncResult BeginFetchUserByUserName(string username, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserByUserName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserByUserNameForHaulier", ReplyAction="http://dataservices.example/IDataService/FetchUserByUserNameForHaulierResponse")]
        System.IAsyncResult BeginFetchUserByUserNameForHaulier(int companyId, string username, int customerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserByUserNameForHaulier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUsers", ReplyAction="http://dataservices.example/IDataService/FetchUsersResponse")]
        System.IAsyncResult BeginFetchUsers(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUsersForCompany", ReplyAction="http://dataservices.example/IDataService/FetchUsersForCompanyResponse")]
        System.IAsyncResult BeginFetchUsersForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUsersByOwner", ReplyAction="http://dataservices.example/IDataService/FetchUsersByOwnerResponse")]
        System.IAsyncResult BeginFetchUsersByOwner(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersByOwner(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveUser", ReplyAction="http://dataservices.example/IDataService/SaveUserResponse")]
        System.IAsyncResult BeginSaveUser(int companyId, Pelratia.AdvancedServices.Settings.User user, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUser(System.IAsyncResult result);
        
        /// <summary>
        /// accessGroupIds is an ObservableCollection of long. Null and empty are written
        /// differently, as for SaveLocations. The instance, the ids and podFilterSQL go in a single
        /// message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveUserWithAccessRestrictions", ReplyAction="http://dataservices.example/IDataService/SaveUserWithAccessRestrictionsResponse")]
        System.IAsyncResult BeginSaveUserWithAccessRestrictions(int companyId, Pelratia.AdvancedServices.Settings.User instance, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUserWithAccessRestrictions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteUser", ReplyAction="http://dataservices.example/IDataService/DeleteUserResponse")]
        System.IAsyncResult BeginDeleteUser(int companyId, Pelratia.AdvancedServices.Settings.User instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserIndexes", ReplyAction="http://dataservices.example/IDataService/FetchUserIndexesResponse")]
        System.IAsyncResult BeginFetchUserIndexes(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserIndexes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserIndexesForCompany", ReplyAction="http://dataservices.example/IDataService/FetchUserIndexesForCompanyResponse")]
        System.IAsyncResult BeginFetchUserIndexesForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserIndexesForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserIndexesByOwner", ReplyAction="http://dataservices.example/IDataService/FetchUserIndexesByOwnerResponse")]
        System.IAsyncResult BeginFetchUserIndexesByOwner(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserIndexesByOwner(System.IAsyncResult result);
        
        /// <summary>
        /// This is the other operation without companyId; it is called with userId alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPOD_FilterScreenAdditionalFiltersF" +
            "orUser", ReplyAction="http://dataservices.example/IDataService/FetchPOD_FilterScreenAdditionalFiltersF" +
            "orUserResponse")]
        System.IAsyncResult BeginFetchPOD_FilterScreenAdditionalFiltersForUser(int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPOD_FilterScreenAdditionalFiltersForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePOD_FilterScreenAdditionalFilters", ReplyAction="http://dataservices.example/IDataService/SavePOD_FilterScreenAdditionalFiltersRe" +
            "sponse")]
        System.IAsyncResult BeginSavePOD_FilterScreenAdditionalFilters(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState);
        
        void EndSavePOD_FilterScreenAdditionalFilters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePOD_FilterScreenAdditionalFilters", ReplyAction="http://dataservices.example/IDataService/DeletePOD_FilterScreenAdditionalFilters" +
            "Response")]
        System.IAsyncResult BeginDeletePOD_FilterScreenAdditionalFilters(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePOD_FilterScreenAdditionalFilters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRestrictedAccessGroupsForCompany", ReplyAction="http://dataservices.example/IDataService/FetchRestrictedAccessGroupsForCompanyRe" +
            "sponse")]
        System.IAsyncResult BeginFetchRestrictedAccessGroupsForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRestrictedAccessGroupsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRestrictedAccessGroupsForCompanyBy" +
            "Type", ReplyAction="http://dataservices.example/IDataService/FetchRestrictedAccessGroupsForCompanyBy" +
            "TypeResponse")]
        System.IAsyncResult BeginFetchRestrictedAccessGroupsForCompanyByType(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRestrictedAccessGroupsForCompanyByType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRestrictedAccessGroup", ReplyAction="http://dataservices.example/IDataService/FetchRestrictedAccessGroupResponse")]
        System.IAsyncResult BeginFetchRestrictedAccessGroup(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRestrictedAccessGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveRestrictedAccessGroup", ReplyAction="http://dataservices.example/IDataService/SaveRestrictedAccessGroupResponse")]
        System.IAsyncResult BeginSaveRestrictedAccessGroup(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRestrictedAccessGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteRetrictedAccessGroup", ReplyAction="http://dataservices.example/IDataService/DeleteRetrictedAccessGroupResponse")]
        System.IAsyncResult BeginDeleteRetrictedAccessGroup(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRetrictedAccessGroup(System.IAsyncResult result);
        
        /// <summary>
        /// This has the same shape as FetchVehicleCollection minus userId. Choosing between the two
        /// operations is what decides whether a userId is sent at all.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleCollectionWithoutRestricted" +
            "Access", ReplyAction="http://dataservices.example/IDataService/FetchVehicleCollectionWithoutRestricted" +
            "AccessResponse")]
        System.IAsyncResult BeginFetchVehicleCollectionWithoutRestrictedAccess(int companyId, long fleetid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        /// <summary>
        /// fleetid and userId are adjacent longs, so swapping them compiles and sends each value
        /// under the other's name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleCollection", ReplyAction="http://dataservices.example/IDataService/FetchVehicleCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleCollection(int companyId, long fleetid, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleIndexCollectionWithoutRestr" +
            "ictedAccess", ReplyAction="http://dataservices.example/IDataService/FetchVehicleIndexCollectionWithoutRestr" +
            "ictedAccessResponse")]
        System.IAsyncResult BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleIndexCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleIndexCollection", ReplyAction="http://dataservices.example/IDataService/FetchVehicleIndexCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleIndexCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleIndexCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleTractorCollectionWithoutRes" +
            "trictedAccess", ReplyAction="http://dataservices.example/IDataService/FetchVehicleTractorCollectionWithoutRes" +
            "trictedAccessResponse")]
        System.IAsyncResult BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTractorCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleTractorCollection", ReplyAction="http://dataservices.example/IDataService/FetchVehicleTractorCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleTractorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTractorCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleTrailorCollectionWithoutRes" +
            "trictedAccess", ReplyAction="http://dataservices.example/IDataService/FetchVehicleTrailorCollectionWithoutRes" +
            "trictedAccessResponse")]
        System.IAsyncResult BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleTrailorCollection", ReplyAction="http://dataservices.example/IDataService/FetchVehicleTrailorCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleTrailorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrailorCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehiclesForRegistration", ReplyAction="http://dataservices.example/IDataService/FetchVehiclesForRegistrationResponse")]
        System.IAsyncResult BeginFetchVehiclesForRegistration(int companyId, string reg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclesForRegistration(System.IAsyncResult result);
        
        /// <summary>
        /// Vehicles.Vehicle is a partial name. It is resolved by searching the enclosing namespaces
        /// from ServiceReference outward. It reaches the same type that SaveVehicle names in full
        /// only while no nearer namespace called Vehicles exists. Adding one would either rebind
        /// this parameter or stop the file compiling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/VehicleLicenceCheck", ReplyAction="http://dataservices.example/IDataService/VehicleLicenceCheckResponse")]
        System.IAsyncResult BeginVehicleLicenceCheck(int companyId, Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState);
        
        string EndVehicleLicenceCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitDataRecived", ReplyAction="http://dataservices.example/IDataService/FetchUnitDataRecivedResponse")]
        System.IAsyncResult BeginFetchUnitDataRecived(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitDataRecived(System.IAsyncResult result);
        
        /// <summary>
        /// Vehicles.UnitDataReceived resolves the same way as Vehicles.Vehicle above. The three
        /// Clear operations below depend on the same lookup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteUnitDataReceived", ReplyAction="http://dataservices.example/IDataService/DeleteUnitDataReceivedResponse")]
        System.IAsyncResult BeginDeleteUnitDataReceived(int companyId, Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUnitDataReceived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ClearCANUnitDataReceived", ReplyAction="http://dataservices.example/IDataService/ClearCANUnitDataReceivedResponse")]
        System.IAsyncResult BeginClearCANUnitDataReceived(int companyId, Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState);
        
        void EndClearCANUnitDataReceived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ClearJ1587UnitDataReceived", ReplyAction="http://dataservices.example/IDataService/ClearJ1587UnitDataReceivedResponse")]
        System.IAsyncResult BeginClearJ1587UnitDataReceived(int companyId, Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState);
        
        void EndClearJ1587UnitDataReceived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ClearTachoUnitDataReceived", ReplyAction="http://dataservices.example/IDataService/ClearTachoUnitDataReceivedResponse")]
        System.IAsyncResult BeginClearTachoUnitDataReceived(int companyId, Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState);
        
        void EndClearTachoUnitDataReceived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehiclePDACollectionWithoutRestric" +
            "tedAccess", ReplyAction="http://dataservices.example/IDataService/FetchVehiclePDACollectionWithoutRestric" +
            "tedAccessResponse")]
        System.IAsyncResult BeginFetchVehiclePDACollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclePDACollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehiclePDACollection", ReplyAction="http://dataservices.example/IDataService/FetchVehiclePDACollectionResponse")]
        System.IAsyncResult BeginFetchVehiclePDACollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclePDACollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveVehicle", ReplyAction="http://dataservices.example/IDataService/SaveVehicleResponse")]
        System.IAsyncResult BeginSaveVehicle(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVehicle(System.IAsyncResult result);
        
        /// <summary>
        /// fleetid and userId are again adjacent longs after the collection, with the same swap
        /// hazard. vehicles follows the null-versus-empty rule described for SaveLocations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveVehicleCollection", ReplyAction="http://dataservices.example/IDataService/SaveVehicleCollectionResponse")]
        System.IAsyncResult BeginSaveVehicleCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Vehicles.Vehicle> vehicles, long fleetid, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVehicleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteVehicle", ReplyAction="http://dataservices.example/IDataService/DeleteVehicleResponse")]
        System.IAsyncResult BeginDeleteVehicle(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteVehicle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicle", ReplyAction="http://dataservices.example/IDataService/FetchVehicleResponse")]
        System.IAsyncResult BeginFetchVehicle(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleByReg", ReplyAction="http://dataservices.example/IDataService/FetchVehicleByRegResponse")]
        System.IAsyncResult BeginFetchVehicleByReg(int companyId, string registration, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleByReg(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleCollectionWithoutArchivedFl" +
            "eetWithoutRestrictedAccess", ReplyAction="http://dataservices.example/IDataService/FetchVehicleCollectionWithoutArchivedFl" +
            "eetWithoutRestrictedAccessResponse")]
        System.IAsyncResult BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleCollectionWithoutArchivedFl" +
            "eet", ReplyAction="http://dataservices.example/IDataService/FetchVehicleCollectionWithoutArchivedFl" +
            "eetResponse")]
        System.IAsyncResult BeginFetchVehicleCollectionWithoutArchivedFleet(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCollectionWithoutArchivedFleet(System.IAsyncResult result);
        
        /// <summary>
        /// Ids are passed instead of an instance. userId is int and feedId is long, so neither can
        /// be passed in the other's position without a cast.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveUserFavouriteTrafficFeed", ReplyAction="http://dataservices.example/IDataService/SaveUserFavouriteTrafficFeedResponse")]
        System.IAsyncResult BeginSaveUserFavouriteTrafficFeed(int companyId, int userId, long feedId, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUserFavouriteTrafficFeed(System.IAsyncResult result);
        
        /// <summary>
        /// unitIdCollection follows the same null-versus-empty rule. searchDate is sent with its
        /// DateTime Kind, and ManifestDateOrder goes by member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchManifestsForVehicleCollection", ReplyAction="http://dataservices.example/IDataService/FetchManifestsForVehicleCollectionRespo" +
            "nse")]
        System.IAsyncResult BeginFetchManifestsForVehicleCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsForVehicleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPeerGroupCollection", ReplyAction="http://dataservices.example/IDataService/FetchPeerGroupCollectionResponse")]
        System.IAsyncResult BeginFetchPeerGroupCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPeerGroupCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPeerGroup", ReplyAction="http://dataservices.example/IDataService/FetchPeerGroupResponse")]
        System.IAsyncResult BeginFetchPeerGroup(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPeerGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePeerGroup", ReplyAction="http://dataservices.example/IDataService/SavePeerGroupResponse")]
        System.IAsyncResult BeginSavePeerGroup(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePeerGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePeerGroup", ReplyAction="http://dataservices.example/IDataService/DeletePeerGroupResponse")]
        System.IAsyncResult BeginDeletePeerGroup(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePeerGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDrivrPeerGroupForDriver", ReplyAction="http://dataservices.example/IDataService/FetchDrivrPeerGroupForDriverResponse")]
        System.IAsyncResult BeginFetchDrivrPeerGroupForDriver(int companyId, long driverId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDrivrPeerGroupForDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyThemeCollection", ReplyAction="http://dataservices.example/IDataService/FetchCompanyThemeCollectionResponse")]
        System.IAsyncResult BeginFetchCompanyThemeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyThemeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyThemeCollectionForDesktop", ReplyAction="http://dataservices.example/IDataService/FetchCompanyThemeCollectionForDesktopRe" +
            "sponse")]
        System.IAsyncResult BeginFetchCompanyThemeCollectionForDesktop(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyThemeCollectionForDesktop(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteQuestionnaireSelectionRule", ReplyAction="http://dataservices.example/IDataService/DeleteQuestionnaireSelectionRuleRespons" +
            "e")]
        System.IAsyncResult BeginDeleteQuestionnaireSelectionRule(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteQuestionnaireSelectionRule(System.IAsyncResult result);
        
        /// <summary>
        /// Only companyId is sent and the End is void. Calling the End method is the only way to
        /// learn whether the push failed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/PushQuestionnaireDefinitionCollectionTo" +
            "Drivers", ReplyAction="http://dataservices.example/IDataService/PushQuestionnaireDefinitionCollectionTo" +
            "DriversResponse")]
        System.IAsyncResult BeginPushQuestionnaireDefinitionCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndPushQuestionnaireDefinitionCollectionToDrivers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchWarehouseDataServiceUrl", ReplyAction="http://dataservices.example/IDataService/FetchWarehouseDataServiceUrlResponse")]
        System.IAsyncResult BeginFetchWarehouseDataServiceUrl(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWarehouseDataServiceUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchWarehouseOptions", ReplyAction="http://dataservices.example/IDataService/FetchWarehouseOptionsResponse")]
        System.IAsyncResult BeginFetchWarehouseOptions(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWarehouseOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobTermsAndConditionsCollection", ReplyAction="http://dataservices.example/IDataService/FetchJobTermsAndConditionsCollectionRes" +
            "ponse")]
        System.IAsyncResult BeginFetchJobTermsAndConditionsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobTermsAndConditionsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobTermsAndConditions", ReplyAction="http://dataservices.example/IDataService/FetchJobTermsAndConditionsResponse")]
        System.IAsyncResult BeginFetchJobTermsAndConditions(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobTermsAndConditions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobTermsAndConditions", ReplyAction="http://dataservices.example/IDataService/SaveJobTermsAndConditionsResponse")]
        System.IAsyncResult BeginSaveJobTermsAndConditions(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobTermsAndConditions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJobTermsAndConditions", ReplyAction="http://dataservices.example/IDataService/DeleteJobTermsAndConditionsResponse")]
        System.IAsyncResult BeginDeleteJobTermsAndConditions(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobTermsAndConditions(System.IAsyncResult result);
        
        /// <summary>
        /// The audit query parameters travel as one object; a null object is written as nil.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobTermsAndConditionsAuditCollecti" +
            "on", ReplyAction="http://dataservices.example/IDataService/FetchJobTermsAndConditionsAuditCollecti" +
            "onResponse")]
        System.IAsyncResult BeginFetchJobTermsAndConditionsAuditCollection(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobTermsAndConditionsAuditCollection(System.IAsyncResult result);
        
    }
}
