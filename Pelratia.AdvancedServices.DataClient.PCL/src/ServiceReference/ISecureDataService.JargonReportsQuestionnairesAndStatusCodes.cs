#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial interface ISecureDataService {
        
        /// <summary>
        /// Every operation here is a pair of methods. BeginX starts the call and returns an
        /// IAsyncResult straight away. EndX, given that same IAsyncResult, finishes the call, and
        /// it must be called exactly once. AsyncPattern=true only works if each Begin method
        /// returns IAsyncResult, ends with an AsyncCallback and an object, and has an End method of
        /// the same name that takes the IAsyncResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJargon", ReplyAction="http://dataservices.example/IDataService/FetchJargonResponse")]
        System.IAsyncResult BeginFetchJargon(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Faults and transport errors reach the caller only when the End method runs, not from
        /// Begin. So End must be called even when the caller ignores the result. The callback may
        /// run on a thread other than the one that called Begin. Whatever was passed as asyncState
        /// comes back as IAsyncResult.AsyncState.
        /// </summary>
        string EndFetchJargon(global::System.IAsyncResult result);
        
        /// <summary>
        /// The service matches requests and replies on the Action and ReplyAction strings. These
        /// name IDataService although this interface is ISecureDataService, and they must stay
        /// exactly as written. WCF also takes an operation name from the Begin method name without
        /// "Begin", and uses it and the parameter names to name the elements in the request body.
        /// Renaming a Begin method or a parameter therefore changes the message even when the
        /// Action stays the same.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/JargonExists", ReplyAction="http://dataservices.example/IDataService/JargonExistsResponse")]
        System.IAsyncResult BeginJargonExists(int companyId, string regionCode, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A false here is the service's answer. A call that failed does not return false; it
        /// throws from this method.
        /// </summary>
        bool EndJargonExists(global::System.IAsyncResult result);
        
        /// <summary>
        /// Save and Delete take the whole entity rather than an id. What the service sees is
        /// whatever the serializer writes from the instance when Begin is called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJargon", ReplyAction="http://dataservices.example/IDataService/SaveJargonResponse")]
        System.IAsyncResult BeginSaveJargon(int companyId, global::Pelratia.AdvancedServices.Settings.Jargon instance, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply comes back as a plain string, and this contract does not fix its format.
        /// Whatever reads it has to agree on that format with the service outside this interface.
        /// Most End methods here return a string in the same way.
        /// </summary>
        string EndSaveJargon(global::System.IAsyncResult result);
        
        /// <summary>
        /// This Delete takes the same Jargon type as SaveJargon. It is a separate operation with
        /// its own Action, so the two calls are not interchangeable even with the same instance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJargon", ReplyAction="http://dataservices.example/IDataService/DeleteJargonResponse")]
        System.IAsyncResult BeginDeleteJargon(int companyId, global::Pelratia.AdvancedServices.Settings.Jargon instance, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A void End method gives no reply value. The only sign of success is that this call
        /// returns without throwing.
        /// </summary>
        void EndDeleteJargon(global::System.IAsyncResult result);
        
        /// <summary>
        /// FetchJargonForUser is keyed by regionCode only. No user id is passed, although the name
        /// says "ForUser".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJargonForUser", ReplyAction="http://dataservices.example/IDataService/FetchJargonForUserResponse")]
        System.IAsyncResult BeginFetchJargonForUser(int companyId, string regionCode, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchJargonForUser(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJargonKeyCollection", ReplyAction="http://dataservices.example/IDataService/FetchJargonKeyCollectionResponse")]
        System.IAsyncResult BeginFetchJargonKeyCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchJargonKeyCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingSession", ReplyAction="http://dataservices.example/IDataService/FetchTrackingSessionResponse")]
        System.IAsyncResult BeginFetchTrackingSession(int companyId, string sessionId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingSession(global::System.IAsyncResult result);
        
        /// <summary>
        /// userId is an int and unitId is a long, side by side, so swapping them does not always
        /// fail to compile. Nothing in this signature limits the range of dateOrder. A DateTime is
        /// sent with its Kind. A Utc value is written with a Z, a Local value with an offset, and
        /// an Unspecified value with neither, so the same clock reading can mean different instants
        /// to the service depending on how the caller built it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackedUnit", ReplyAction="http://dataservices.example/IDataService/FetchTrackedUnitResponse")]
        System.IAsyncResult BeginFetchTrackedUnit(int companyId, int userId, long unitId, System.DateTime date, int dateOrder, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply is a string, as with the other fetches.
        /// </summary>
        string EndFetchTrackedUnit(global::System.IAsyncResult result);
        
        /// <summary>
        /// This takes the same arguments as FetchTrackedUnit without dateOrder. It has its own
        /// Action, so it is a separate operation on the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackedUnitAtSpecifiedTime", ReplyAction="http://dataservices.example/IDataService/FetchTrackedUnitAtSpecifiedTimeResponse")]
        System.IAsyncResult BeginFetchTrackedUnitAtSpecifiedTime(int companyId, int userId, long unitId, System.DateTime date, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackedUnitAtSpecifiedTime(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyTheme", ReplyAction="http://dataservices.example/IDataService/FetchCompanyThemeResponse")]
        System.IAsyncResult BeginFetchCompanyTheme(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyTheme(global::System.IAsyncResult result);
        
        /// <summary>
        /// SaveCompanyTheme and DeleteCompanyTheme both take a CompanyTheme instance. Only the Save
        /// returns a value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCompanyTheme", ReplyAction="http://dataservices.example/IDataService/SaveCompanyThemeResponse")]
        System.IAsyncResult BeginSaveCompanyTheme(int companyId, global::Pelratia.AdvancedServices.Settings.CompanyTheme instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSaveCompanyTheme(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteCompanyTheme", ReplyAction="http://dataservices.example/IDataService/DeleteCompanyThemeResponse")]
        System.IAsyncResult BeginDeleteCompanyTheme(int companyId, global::Pelratia.AdvancedServices.Settings.CompanyTheme instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCompanyTheme(global::System.IAsyncResult result);
        
        /// <summary>
        /// Collection fetches take only companyId. Any filtering beyond the company is up to the
        /// service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomerAreaCollection", ReplyAction="http://dataservices.example/IDataService/FetchCustomerAreaCollectionResponse")]
        System.IAsyncResult BeginFetchCustomerAreaCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerAreaCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCustomerArea", ReplyAction="http://dataservices.example/IDataService/FetchCustomerAreaResponse")]
        System.IAsyncResult BeginFetchCustomerArea(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerArea(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCustomerArea", ReplyAction="http://dataservices.example/IDataService/SaveCustomerAreaResponse")]
        System.IAsyncResult BeginSaveCustomerArea(int companyId, global::Pelratia.AdvancedServices.Jobs.CustomerArea instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomerArea(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteCustomerArea", ReplyAction="http://dataservices.example/IDataService/DeleteCustomerAreaResponse")]
        System.IAsyncResult BeginDeleteCustomerArea(int companyId, global::Pelratia.AdvancedServices.Jobs.CustomerArea instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCustomerArea(global::System.IAsyncResult result);
        
        /// <summary>
        /// The uniqueness check and a later SaveCustomerArea are two separate calls. A result from
        /// this check does not hold the code, and another save can take it in between. customerId
        /// is an int while the area ids elsewhere are longs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateCustomerAreaCodeUnique", ReplyAction="http://dataservices.example/IDataService/ValidateCustomerAreaCodeUniqueResponse")]
        System.IAsyncResult BeginValidateCustomerAreaCodeUnique(int companyId, string code, int customerId, global::System.AsyncCallback callback, object asyncState);
        
        bool EndValidateCustomerAreaCodeUnique(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrafficAreaCollection", ReplyAction="http://dataservices.example/IDataService/FetchTrafficAreaCollectionResponse")]
        System.IAsyncResult BeginFetchTrafficAreaCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficAreaCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrafficArea", ReplyAction="http://dataservices.example/IDataService/FetchTrafficAreaResponse")]
        System.IAsyncResult BeginFetchTrafficArea(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficArea(global::System.IAsyncResult result);
        
        /// <summary>
        /// From here on, most names are written as System.X and Pelratia.X without global::. If a
        /// namespace named System or Pelratia is ever added under
        /// Pelratia.AdvancedServices.DataClient, those names would bind to it and stop compiling,
        /// while the global:: names above would not. The attribute name
        /// System.ServiceModel.OperationContractAttribute is never qualified with global::, so it
        /// carries the same risk on every operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveTrafficArea", ReplyAction="http://dataservices.example/IDataService/SaveTrafficAreaResponse")]
        System.IAsyncResult BeginSaveTrafficArea(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTrafficArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteTrafficArea", ReplyAction="http://dataservices.example/IDataService/DeleteTrafficAreaResponse")]
        System.IAsyncResult BeginDeleteTrafficArea(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTrafficArea(System.IAsyncResult result);
        
        /// <summary>
        /// DeletePerformanceMatrix takes the whole PerformanceMatrix instance, in the same way as
        /// the other Delete operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePerformanceMatrix", ReplyAction="http://dataservices.example/IDataService/DeletePerformanceMatrixResponse")]
        System.IAsyncResult BeginDeletePerformanceMatrix(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePerformanceMatrix(System.IAsyncResult result);
        
        /// <summary>
        /// matrixIdToCopy names the source matrix. code and description are plain strings passed
        /// alongside it. copyWeights is one flag, sent as is. The reply is a string like the other
        /// fetches and saves.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CopyPerformanceMatrix", ReplyAction="http://dataservices.example/IDataService/CopyPerformanceMatrixResponse")]
        System.IAsyncResult BeginCopyPerformanceMatrix(int companyId, long matrixIdToCopy, string code, string description, bool copyWeights, System.AsyncCallback callback, object asyncState);
        
        string EndCopyPerformanceMatrix(System.IAsyncResult result);
        
        /// <summary>
        /// Action strings split across lines with + are joined at compile time into one constant. A
        /// split must not add or drop a character, or the Action no longer matches. unitIds is a
        /// single string, not a collection, so the list format inside it is agreed with the service
        /// outside this contract. fromWeekNumber and toWeekNumber are plain ints with no range
        /// fixed here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchWeeklyPerformanceBandCollection", ReplyAction="http://dataservices.example/IDataService/FetchWeeklyPerformanceBandCollectionRes" +
            "ponse")]
        System.IAsyncResult BeginFetchWeeklyPerformanceBandCollection(int companyId, string unitIds, int fromWeekNumber, int toWeekNumber, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply is a string like the others.
        /// </summary>
        string EndFetchWeeklyPerformanceBandCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The Action here is split in the middle of a word. Only the joined text counts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPerformanceMatrixTemplateCollectio" +
            "n", ReplyAction="http://dataservices.example/IDataService/FetchPerformanceMatrixTemplateCollectio" +
            "nResponse")]
        System.IAsyncResult BeginFetchPerformanceMatrixTemplateCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPerformanceMatrixTemplateCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPerformanceMatrixTemplate", ReplyAction="http://dataservices.example/IDataService/FetchPerformanceMatrixTemplateResponse")]
        System.IAsyncResult BeginFetchPerformanceMatrixTemplate(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPerformanceMatrixTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePerformanceMatrixTemplate", ReplyAction="http://dataservices.example/IDataService/SavePerformanceMatrixTemplateResponse")]
        System.IAsyncResult BeginSavePerformanceMatrixTemplate(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePerformanceMatrixTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePerformanceMatrixTemplate", ReplyAction="http://dataservices.example/IDataService/DeletePerformanceMatrixTemplateResponse")]
        System.IAsyncResult BeginDeletePerformanceMatrixTemplate(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePerformanceMatrixTemplate(System.IAsyncResult result);
        
        /// <summary>
        /// The operation name is spelled "Performace" in the Action and in both method names. WCF
        /// pairs the Begin and End methods by name and derives the operation name from them, so the
        /// spelling has to stay the same in all three places.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPerformaceIndicatorMaskCollection", ReplyAction="http://dataservices.example/IDataService/FetchPerformaceIndicatorMaskCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchPerformaceIndicatorMaskCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPerformaceIndicatorMaskCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMatrixComponentCollection", ReplyAction="http://dataservices.example/IDataService/FetchMatrixComponentCollectionResponse")]
        System.IAsyncResult BeginFetchMatrixComponentCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMatrixComponentCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The News operations follow the same Fetch-by-id, Save and Delete shape as the entities
        /// above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNews", ReplyAction="http://dataservices.example/IDataService/FetchNewsResponse")]
        System.IAsyncResult BeginFetchNews(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNews(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveNews", ReplyAction="http://dataservices.example/IDataService/SaveNewsResponse")]
        System.IAsyncResult BeginSaveNews(int companyId, Pelratia.AdvancedServices.Settings.News instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveNews(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteNews", ReplyAction="http://dataservices.example/IDataService/DeleteNewsResponse")]
        System.IAsyncResult BeginDeleteNews(int companyId, Pelratia.AdvancedServices.Settings.News instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteNews(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNewsEditableCollection", ReplyAction="http://dataservices.example/IDataService/FetchNewsEditableCollectionResponse")]
        System.IAsyncResult BeginFetchNewsEditableCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNewsEditableCollection(System.IAsyncResult result);
        
        /// <summary>
        /// companyId and creatorId are both ints and sit next to each other, so passing them in the
        /// wrong order compiles and is only caught, if at all, by the service. forDay is a DateTime
        /// and is sent with its Kind.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNewsDisplayCollection", ReplyAction="http://dataservices.example/IDataService/FetchNewsDisplayCollectionResponse")]
        System.IAsyncResult BeginFetchNewsDisplayCollection(int companyId, int creatorId, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNewsDisplayCollection(System.IAsyncResult result);
        
        /// <summary>
        /// TimedReport and TimedBehaviourReport below each have their own Fetch, Save, Delete and
        /// collection fetch, with separate Actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTimedReport", ReplyAction="http://dataservices.example/IDataService/FetchTimedReportResponse")]
        System.IAsyncResult BeginFetchTimedReport(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimedReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveTimedReport", ReplyAction="http://dataservices.example/IDataService/SaveTimedReportResponse")]
        System.IAsyncResult BeginSaveTimedReport(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTimedReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteTimedReport", ReplyAction="http://dataservices.example/IDataService/DeleteTimedReportResponse")]
        System.IAsyncResult BeginDeleteTimedReport(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTimedReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTimedReportCollection", ReplyAction="http://dataservices.example/IDataService/FetchTimedReportCollectionResponse")]
        System.IAsyncResult BeginFetchTimedReportCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimedReportCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTimedBehaviourReport", ReplyAction="http://dataservices.example/IDataService/FetchTimedBehaviourReportResponse")]
        System.IAsyncResult BeginFetchTimedBehaviourReport(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimedBehaviourReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveTimedBehaviourReport", ReplyAction="http://dataservices.example/IDataService/SaveTimedBehaviourReportResponse")]
        System.IAsyncResult BeginSaveTimedBehaviourReport(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTimedBehaviourReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteTimedBehaviourReport", ReplyAction="http://dataservices.example/IDataService/DeleteTimedBehaviourReportResponse")]
        System.IAsyncResult BeginDeleteTimedBehaviourReport(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTimedBehaviourReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTimedBehaviourReportCollection", ReplyAction="http://dataservices.example/IDataService/FetchTimedBehaviourReportCollectionResp" +
            "onse")]
        System.IAsyncResult BeginFetchTimedBehaviourReportCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimedBehaviourReportCollection(System.IAsyncResult result);
        
        /// <summary>
        /// FetchReportDefinition and FetchReportDefinitionWithUsers take the same arguments. Only
        /// the Action and operation name tell them apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportDefinition", ReplyAction="http://dataservices.example/IDataService/FetchReportDefinitionResponse")]
        System.IAsyncResult BeginFetchReportDefinition(int companyId, long reportId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportDefinitionWithUsers", ReplyAction="http://dataservices.example/IDataService/FetchReportDefinitionWithUsersResponse")]
        System.IAsyncResult BeginFetchReportDefinitionWithUsers(int companyId, long reportId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportDefinitionWithUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportDefinitionCollection", ReplyAction="http://dataservices.example/IDataService/FetchReportDefinitionCollectionResponse")]
        System.IAsyncResult BeginFetchReportDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportDefinitionCollection(System.IAsyncResult result);
        
        /// <summary>
        /// timedOnly is a single flag. The service decides what it filters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchScheduledReportDefinitionCollectio" +
            "n", ReplyAction="http://dataservices.example/IDataService/FetchScheduledReportDefinitionCollectio" +
            "nResponse")]
        System.IAsyncResult BeginFetchScheduledReportDefinitionCollection(int companyId, bool timedOnly, System.AsyncCallback callback, object asyncState);
        
        string EndFetchScheduledReportDefinitionCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveReportDefinition", ReplyAction="http://dataservices.example/IDataService/SaveReportDefinitionResponse")]
        System.IAsyncResult BeginSaveReportDefinition(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteReportDefinition", ReplyAction="http://dataservices.example/IDataService/DeleteReportDefinitionResponse")]
        System.IAsyncResult BeginDeleteReportDefinition(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteReportDefinition(System.IAsyncResult result);
        
        /// <summary>
        /// This operation names its key id, while FetchReportUserRestrictionsForCompany names its
        /// key reportId. The parameter name becomes the element name in the request, so each must
        /// keep its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportUserRestrictions", ReplyAction="http://dataservices.example/IDataService/FetchReportUserRestrictionsResponse")]
        System.IAsyncResult BeginFetchReportUserRestrictions(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportUserRestrictions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportUserRestrictionsForCompany", ReplyAction="http://dataservices.example/IDataService/FetchReportUserRestrictionsForCompanyRe" +
            "sponse")]
        System.IAsyncResult BeginFetchReportUserRestrictionsForCompany(int companyId, long reportId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportUserRestrictionsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportsUserRestrictionsCollection", ReplyAction="http://dataservices.example/IDataService/FetchReportsUserRestrictionsCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchReportsUserRestrictionsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportsUserRestrictionsCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The operation name says ReportUserRestrictions while the instance type is
        /// ReportsUserRestrictions. Each must keep its own spelling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveReportUserRestrictions", ReplyAction="http://dataservices.example/IDataService/SaveReportUserRestrictionsResponse")]
        System.IAsyncResult BeginSaveReportUserRestrictions(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportUserRestrictions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteReportUserRestrictions", ReplyAction="http://dataservices.example/IDataService/DeleteReportUserRestrictionsResponse")]
        System.IAsyncResult BeginDeleteReportUserRestrictions(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteReportUserRestrictions(System.IAsyncResult result);
        
        /// <summary>
        /// userId is an int here, as in most operations. The questionnaire response fetches below
        /// take it as a long.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportUserFavourites", ReplyAction="http://dataservices.example/IDataService/FetchReportUserFavouritesResponse")]
        System.IAsyncResult BeginFetchReportUserFavourites(int companyId, int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportUserFavourites(System.IAsyncResult result);
        
        /// <summary>
        /// SaveReportUserFavourite and DeleteReportUserFavourite take the type
        /// ReportsUserFavourites, which differs in spelling from the operation names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveReportUserFavourite", ReplyAction="http://dataservices.example/IDataService/SaveReportUserFavouriteResponse")]
        System.IAsyncResult BeginSaveReportUserFavourite(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportUserFavourite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteReportUserFavourite", ReplyAction="http://dataservices.example/IDataService/DeleteReportUserFavouriteResponse")]
        System.IAsyncResult BeginDeleteReportUserFavourite(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteReportUserFavourite(System.IAsyncResult result);
        
        /// <summary>
        /// Enum arguments such as unitStatusType go through the data contract serializer, which
        /// writes them by member name. A value cast from a number that has no matching member fails
        /// to serialize, and that failure surfaces as an exception rather than a request. fromDate
        /// and toDate are sent with their Kind, and this signature does not say whether toDate is
        /// inclusive.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDailyDurationItemCollection", ReplyAction="http://dataservices.example/IDataService/FetchDailyDurationItemCollectionRespons" +
            "e")]
        System.IAsyncResult BeginFetchDailyDurationItemCollection(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyDurationItemCollection(System.IAsyncResult result);
        
        /// <summary>
        /// FetchEventLocationCollection and FetchStatusDurationCollection take identical parameter
        /// lists. The Action alone decides which one runs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchEventLocationCollection", ReplyAction="http://dataservices.example/IDataService/FetchEventLocationCollectionResponse")]
        System.IAsyncResult BeginFetchEventLocationCollection(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventLocationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStatusDurationCollection", ReplyAction="http://dataservices.example/IDataService/FetchStatusDurationCollectionResponse")]
        System.IAsyncResult BeginFetchStatusDurationCollection(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusDurationCollection(System.IAsyncResult result);
        
        /// <summary>
        /// driverIds is sent as a list of longs. Only the start of the period, beginsOnDate, is
        /// passed; its length is not a parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriverHoursForPeriod", ReplyAction="http://dataservices.example/IDataService/FetchDriverHoursForPeriodResponse")]
        System.IAsyncResult BeginFetchDriverHoursForPeriod(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverHoursForPeriod(System.IAsyncResult result);
        
        /// <summary>
        /// fromDate and toDate bound a single driverId, and userId is passed alongside it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriverWorkingPattern", ReplyAction="http://dataservices.example/IDataService/FetchDriverWorkingPatternResponse")]
        System.IAsyncResult BeginFetchDriverWorkingPattern(int companyId, int userId, long driverId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverWorkingPattern(System.IAsyncResult result);
        
        /// <summary>
        /// FetchDriverDailyEventDuration and FetchDriverHoursDetailCollection both take one driver
        /// and one forDate.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriverDailyEventDuration", ReplyAction="http://dataservices.example/IDataService/FetchDriverDailyEventDurationResponse")]
        System.IAsyncResult BeginFetchDriverDailyEventDuration(int companyId, int userId, long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDailyEventDuration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriverHoursDetailCollection", ReplyAction="http://dataservices.example/IDataService/FetchDriverHoursDetailCollectionRespons" +
            "e")]
        System.IAsyncResult BeginFetchDriverHoursDetailCollection(int companyId, int userId, long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverHoursDetailCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFuelTypeCollection", ReplyAction="http://dataservices.example/IDataService/FetchFuelTypeCollectionResponse")]
        System.IAsyncResult BeginFetchFuelTypeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFuelTypeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFuelType", ReplyAction="http://dataservices.example/IDataService/FetchFuelTypeResponse")]
        System.IAsyncResult BeginFetchFuelType(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFuelType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveFuelType", ReplyAction="http://dataservices.example/IDataService/SaveFuelTypeResponse")]
        System.IAsyncResult BeginSaveFuelType(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFuelType(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike most Delete operations here, DeleteFuelType has a reply value. Changing
        /// EndDeleteFuelType to void, or the other Deletes to string, has to match what the service
        /// replies.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteFuelType", ReplyAction="http://dataservices.example/IDataService/DeleteFuelTypeResponse")]
        System.IAsyncResult BeginDeleteFuelType(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteFuelType(System.IAsyncResult result);
        
        /// <summary>
        /// SaveFuelCostPosting is the only Save here whose End returns a long rather than a string.
        /// The return type decides how the reply is read, so it must match the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveFuelCostPosting", ReplyAction="http://dataservices.example/IDataService/SaveFuelCostPostingResponse")]
        System.IAsyncResult BeginSaveFuelCostPosting(int companyId, Pelratia.AdvancedServices.Fuel.CostPosting instance, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The long is read straight from the reply. A call that failed throws here instead of
        /// returning a value.
        /// </summary>
        long EndSaveFuelCostPosting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportingGroup", ReplyAction="http://dataservices.example/IDataService/FetchReportingGroupResponse")]
        System.IAsyncResult BeginFetchReportingGroup(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportingGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveReportingGroup", ReplyAction="http://dataservices.example/IDataService/SaveReportingGroupResponse")]
        System.IAsyncResult BeginSaveReportingGroup(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportingGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteReportingGroup", ReplyAction="http://dataservices.example/IDataService/DeleteReportingGroupResponse")]
        System.IAsyncResult BeginDeleteReportingGroup(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteReportingGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportingGroupCollection", ReplyAction="http://dataservices.example/IDataService/FetchReportingGroupCollectionResponse")]
        System.IAsyncResult BeginFetchReportingGroupCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportingGroupCollection(System.IAsyncResult result);
        
        /// <summary>
        /// type is an enum and is sent by member name, so an undefined numeric value fails before
        /// the request is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchReportingGroupCollectionByType", ReplyAction="http://dataservices.example/IDataService/FetchReportingGroupCollectionByTypeResp" +
            "onse")]
        System.IAsyncResult BeginFetchReportingGroupCollectionByType(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportingGroupCollectionByType(System.IAsyncResult result);
        
        /// <summary>
        /// FetchPDALogons takes a DriverDefectParameters object instead of plain arguments. Every
        /// field that object serializes becomes part of the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDALogons", ReplyAction="http://dataservices.example/IDataService/FetchPDALogonsResponse")]
        System.IAsyncResult BeginFetchPDALogons(int companyId, Pelratia.AdvancedServices.PDAInspections.DriverDefectParameters driverDefectParameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDALogons(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter is named gUID, and XML element names are case-sensitive, so this casing is
        /// part of the request. Changing it to guid or Guid would send a different element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAInspection", ReplyAction="http://dataservices.example/IDataService/FetchPDAInspectionResponse")]
        System.IAsyncResult BeginFetchPDAInspection(int companyId, string gUID, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspection(System.IAsyncResult result);
        
        /// <summary>
        /// The inspection travels as one string that the caller has already compressed. The
        /// contract only sees a string, so the compression and text encoding must match what the
        /// service expects. The End method is void, so a save that failed shows up only as an
        /// exception from EndSavePDAInspection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAInspection", ReplyAction="http://dataservices.example/IDataService/SavePDAInspectionResponse")]
        System.IAsyncResult BeginSavePDAInspection(int companyId, string compressedInspection, System.AsyncCallback callback, object asyncState);
        
        void EndSavePDAInspection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDADefectMaskCollection", ReplyAction="http://dataservices.example/IDataService/FetchPDADefectMaskCollectionResponse")]
        System.IAsyncResult BeginFetchPDADefectMaskCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDADefectMaskCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDADefectMask", ReplyAction="http://dataservices.example/IDataService/FetchPDADefectMaskResponse")]
        System.IAsyncResult BeginFetchPDADefectMask(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDADefectMask(System.IAsyncResult result);
        
        /// <summary>
        /// The existence check takes a whole DefectMask, not just a code. The check and a later
        /// SavePDADefectMask are separate calls, so the answer can change in between.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CheckIfPDADefectMaskExists", ReplyAction="http://dataservices.example/IDataService/CheckIfPDADefectMaskExistsResponse")]
        System.IAsyncResult BeginCheckIfPDADefectMaskExists(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckIfPDADefectMaskExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDADefectMask", ReplyAction="http://dataservices.example/IDataService/SavePDADefectMaskResponse")]
        System.IAsyncResult BeginSavePDADefectMask(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDADefectMask(System.IAsyncResult result);
        
        /// <summary>
        /// DeletePDADefectMask returns a string from its End method, like DeleteFuelType and unlike
        /// the other Deletes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDADefectMask", ReplyAction="http://dataservices.example/IDataService/DeletePDADefectMaskResponse")]
        System.IAsyncResult BeginDeletePDADefectMask(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance, System.AsyncCallback callback, object asyncState);
        
        string EndDeletePDADefectMask(System.IAsyncResult result);
        
        /// <summary>
        /// parentGuid is a string. No Guid type appears anywhere in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDALogonsForParent", ReplyAction="http://dataservices.example/IDataService/FetchPDALogonsForParentResponse")]
        System.IAsyncResult BeginFetchPDALogonsForParent(int companyId, string parentGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDALogonsForParent(System.IAsyncResult result);
        
        /// <summary>
        /// workReference is sent as a plain string. Any matching rules are the service's.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SearchPDALogonByWorkReference", ReplyAction="http://dataservices.example/IDataService/SearchPDALogonByWorkReferenceResponse")]
        System.IAsyncResult BeginSearchPDALogonByWorkReference(int companyId, string workReference, System.AsyncCallback callback, object asyncState);
        
        string EndSearchPDALogonByWorkReference(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAInspectionDefinitionCollection", ReplyAction="http://dataservices.example/IDataService/FetchPDAInspectionDefinitionCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchPDAInspectionDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectionDefinitionCollection(System.IAsyncResult result);
        
        /// <summary>
        /// This has the same parameters as FetchPDAInspectionDefinitionCollection. Only the Action
        /// and operation name differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAInspectionDefinitionCollectionW" +
            "ithTemplates", ReplyAction="http://dataservices.example/IDataService/FetchPDAInspectionDefinitionCollectionW" +
            "ithTemplatesResponse")]
        System.IAsyncResult BeginFetchPDAInspectionDefinitionCollectionWithTemplates(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectionDefinitionCollectionWithTemplates(System.IAsyncResult result);
        
        /// <summary>
        /// The InspectionLocation operations switch back to global:: names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAInspectionLocation", ReplyAction="http://dataservices.example/IDataService/FetchPDAInspectionLocationResponse")]
        System.IAsyncResult BeginFetchPDAInspectionLocation(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectionLocation(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAInspectionLocation", ReplyAction="http://dataservices.example/IDataService/SavePDAInspectionLocationResponse")]
        System.IAsyncResult BeginSavePDAInspectionLocation(int companyId, global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAInspectionLocation(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDAInspectionLocation", ReplyAction="http://dataservices.example/IDataService/DeletePDAInspectionLocationResponse")]
        System.IAsyncResult BeginDeletePDAInspectionLocation(int companyId, global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAInspectionLocation(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAInspectionLocationCollection", ReplyAction="http://dataservices.example/IDataService/FetchPDAInspectionLocationCollectionRes" +
            "ponse")]
        System.IAsyncResult BeginFetchPDAInspectionLocationCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectionLocationCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireDefinition", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionResponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinition(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinition(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveQuestionnaireDefinition", ReplyAction="http://dataservices.example/IDataService/SaveQuestionnaireDefinitionResponse")]
        System.IAsyncResult BeginSaveQuestionnaireDefinition(int companyId, global::Pelratia.AdvancedServices.Questionnaires.Definition instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSaveQuestionnaireDefinition(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteQuestionnaireDefinition", ReplyAction="http://dataservices.example/IDataService/DeleteQuestionnaireDefinitionResponse")]
        System.IAsyncResult BeginDeleteQuestionnaireDefinition(int companyId, global::Pelratia.AdvancedServices.Questionnaires.Definition instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeleteQuestionnaireDefinition(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollection", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollection(global::System.IAsyncResult result);
        
        /// <summary>
        /// type is an enum and is sent by member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollectionB" +
            "yType", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollectionB" +
            "yTypeResponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionByType(int companyId, global::Pelratia.AdvancedServices.Questionnaires.TargetType type, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollectionByType(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollectionF" +
            "orDevice", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollectionF" +
            "orDeviceResponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionForDevice(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollectionForDevice(global::System.IAsyncResult result);
        
        /// <summary>
        /// applicationIdentifier is a plain string. CheckCompanyBundleIdentifierExits and
        /// FetchQuestionnaireResponsesBetweenDatesForUserByApplication take the same name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollectionB" +
            "yCompanyApplicationIdentifier", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollectionB" +
            "yCompanyApplicationIdentifierResponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(System.IAsyncResult result);
        
        /// <summary>
        /// FetchQuestionnaireDefinitionCollectionForDriverSession and
        /// FetchQuestionnaireResponseViewInfoCollection both take a ResponseSearchParameter. Each
        /// sends every field that the object serializes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollectionF" +
            "orDriverSession", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireDefinitionCollectionF" +
            "orDriverSessionResponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionForDriverSession(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollectionForDriverSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireResponsesByCompany", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireResponsesByCompanyRes" +
            "ponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesByCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesByCompany(System.IAsyncResult result);
        
        /// <summary>
        /// userId is a long here, while most other operations take it as an int. An int converts
        /// implicitly when passed in, but a long kept from here needs a cast before it can go to
        /// the int operations, and that cast can overflow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireResponsesByUser", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireResponsesByUserRespon" +
            "se")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesByUser(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesByUser(System.IAsyncResult result);
        
        /// <summary>
        /// subjectType is a free string. Nothing in the contract restricts its values.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBySubjectTyp" +
            "e", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBySubjectTyp" +
            "eResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBySubjectType(int companyId, string subjectType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBySubjectType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBySubjectId", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBySubjectIdR" +
            "esponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBySubjectId(int companyId, string subjectType, long subjectId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBySubjectId(System.IAsyncResult result);
        
        /// <summary>
        /// The two operations here spell "Betweeen" with three e's, while
        /// FetchQuestionnaireResponsesBetweenDatesForUserByApplication spells "Between". Each Begin
        /// and End pair must keep the spelling of its own Action. start and end are sent with their
        /// Kind, and the signature does not say whether end is inclusive.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBetweeenDate" +
            "sForCompany", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBetweeenDate" +
            "sForCompanyResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(int companyId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBetweeenDatesForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBetweeenDate" +
            "sForUser", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBetweeenDate" +
            "sForUserResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBetweeenDatesForUser(int companyId, long userId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBetweeenDatesForUser(System.IAsyncResult result);
        
        /// <summary>
        /// applicationIdentifier comes last before the callback, after the dates. Every argument
        /// here is positional, so the order matters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBetweenDates" +
            "ForUserByApplication", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireResponsesBetweenDates" +
            "ForUserByApplicationResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(int companyId, long userId, System.DateTime start, System.DateTime end, string applicationIdentifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireResponseViewInfoColle" +
            "ction", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireResponseViewInfoColle" +
            "ctionResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponseViewInfoCollection(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponseViewInfoCollection(System.IAsyncResult result);
        
        /// <summary>
        /// SaveQuestionnaireResponse takes the whole Response instance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveQuestionnaireResponse", ReplyAction="http://dataservices.example/IDataService/SaveQuestionnaireResponseResponse")]
        System.IAsyncResult BeginSaveQuestionnaireResponse(int companyId, Pelratia.AdvancedServices.Questionnaires.Response instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveQuestionnaireResponse(System.IAsyncResult result);
        
        /// <summary>
        /// FetchCompletedDefinition and FetchCompletedDefinitionForCompany take the same two
        /// arguments. responseIdentifier is a string rather than a numeric id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompletedDefinition", ReplyAction="http://dataservices.example/IDataService/FetchCompletedDefinitionResponse")]
        System.IAsyncResult BeginFetchCompletedDefinition(int companyId, string responseIdentifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompletedDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompletedDefinitionForCompany", ReplyAction="http://dataservices.example/IDataService/FetchCompletedDefinitionForCompanyRespo" +
            "nse")]
        System.IAsyncResult BeginFetchCompletedDefinitionForCompany(int companyId, string responseIdentifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompletedDefinitionForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireSelectionRuleCollecti" +
            "on", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireSelectionRuleCollecti" +
            "onResponse")]
        System.IAsyncResult BeginFetchQuestionnaireSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireSelectionRuleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQuestionnaireSelectionRule", ReplyAction="http://dataservices.example/IDataService/FetchQuestionnaireSelectionRuleResponse")]
        System.IAsyncResult BeginFetchQuestionnaireSelectionRule(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireSelectionRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveQuestionnaireSelectionRule", ReplyAction="http://dataservices.example/IDataService/SaveQuestionnaireSelectionRuleResponse")]
        System.IAsyncResult BeginSaveQuestionnaireSelectionRule(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveQuestionnaireSelectionRule(System.IAsyncResult result);
        
        /// <summary>
        /// GetTrackerResponseInfoItemsForCompany uses the Get prefix instead of Fetch. The name is
        /// part of the operation, so it must stay as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/GetTrackerResponseInfoItemsForCompany", ReplyAction="http://dataservices.example/IDataService/GetTrackerResponseInfoItemsForCompanyRe" +
            "sponse")]
        System.IAsyncResult BeginGetTrackerResponseInfoItemsForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndGetTrackerResponseInfoItemsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPublicHolidayCalendars", ReplyAction="http://dataservices.example/IDataService/FetchPublicHolidayCalendarsResponse")]
        System.IAsyncResult BeginFetchPublicHolidayCalendars(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPublicHolidayCalendars(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyPublicHolidayCalendar", ReplyAction="http://dataservices.example/IDataService/FetchCompanyPublicHolidayCalendarRespon" +
            "se")]
        System.IAsyncResult BeginFetchCompanyPublicHolidayCalendar(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyPublicHolidayCalendar(System.IAsyncResult result);
        
        /// <summary>
        /// This check takes only companyId. A true or false is the service's answer, and a failed
        /// call throws from the End method instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CheckIfCompanyPublicHolidayCalendarExis" +
            "ts", ReplyAction="http://dataservices.example/IDataService/CheckIfCompanyPublicHolidayCalendarExis" +
            "tsResponse")]
        System.IAsyncResult BeginCheckIfCompanyPublicHolidayCalendarExists(int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckIfCompanyPublicHolidayCalendarExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePublicHolidayCalendar", ReplyAction="http://dataservices.example/IDataService/SavePublicHolidayCalendarResponse")]
        System.IAsyncResult BeginSavePublicHolidayCalendar(int companyId, global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePublicHolidayCalendar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePublicHolidayCalendar", ReplyAction="http://dataservices.example/IDataService/DeletePublicHolidayCalendarResponse")]
        System.IAsyncResult BeginDeletePublicHolidayCalendar(int companyId, global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePublicHolidayCalendar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchHelpArticleCollection", ReplyAction="http://dataservices.example/IDataService/FetchHelpArticleCollectionResponse")]
        System.IAsyncResult BeginFetchHelpArticleCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpArticleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchHelpArticle", ReplyAction="http://dataservices.example/IDataService/FetchHelpArticleResponse")]
        System.IAsyncResult BeginFetchHelpArticle(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpArticle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveHelpArticle", ReplyAction="http://dataservices.example/IDataService/SaveHelpArticleResponse")]
        System.IAsyncResult BeginSaveHelpArticle(int companyId, global::Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveHelpArticle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteHelpArticle", ReplyAction="http://dataservices.example/IDataService/DeleteHelpArticleResponse")]
        System.IAsyncResult BeginDeleteHelpArticle(int companyId, global::Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteHelpArticle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchHelpLibraryCollection", ReplyAction="http://dataservices.example/IDataService/FetchHelpLibraryCollectionResponse")]
        System.IAsyncResult BeginFetchHelpLibraryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpLibraryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchHelpLibrary", ReplyAction="http://dataservices.example/IDataService/FetchHelpLibraryResponse")]
        System.IAsyncResult BeginFetchHelpLibrary(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpLibrary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveHelpLibrary", ReplyAction="http://dataservices.example/IDataService/SaveHelpLibraryResponse")]
        System.IAsyncResult BeginSaveHelpLibrary(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveHelpLibrary(System.IAsyncResult result);
        
        /// <summary>
        /// DeleteHelpLibrary names its parameter library, where the other Deletes use instance.
        /// That name is written into the request, so it must not be aligned with the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteHelpLibrary", ReplyAction="http://dataservices.example/IDataService/DeleteHelpLibraryResponse")]
        System.IAsyncResult BeginDeleteHelpLibrary(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library library, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteHelpLibrary(System.IAsyncResult result);
        
        /// <summary>
        /// sessionId is a string. It is sent in the body next to companyId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchHelpLibraryViaSession", ReplyAction="http://dataservices.example/IDataService/FetchHelpLibraryViaSessionResponse")]
        System.IAsyncResult BeginFetchHelpLibraryViaSession(int companyId, string sessionId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpLibraryViaSession(System.IAsyncResult result);
        
        /// <summary>
        /// HelpTopicSearchQuery is sent as one object. Its serialized fields make up the search.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SearchHelpTopics", ReplyAction="http://dataservices.example/IDataService/SearchHelpTopicsResponse")]
        System.IAsyncResult BeginSearchHelpTopics(int companyId, Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, System.AsyncCallback callback, object asyncState);
        
        string EndSearchHelpTopics(System.IAsyncResult result);
        
        /// <summary>
        /// This is the only operation whose first argument is not companyId. creatorId comes first,
        /// and both are ints, so a call written by habit with companyId first compiles and sends
        /// the two values swapped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCalririaJobsForDay", ReplyAction="http://dataservices.example/IDataService/FetchCalririaJobsForDayResponse")]
        System.IAsyncResult BeginFetchCalririaJobsForDay(int creatorId, int companyId, System.DateTime forDate, string jobType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalririaJobsForDay(System.IAsyncResult result);
        
        /// <summary>
        /// jobId is a string, not a long like the other ids.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCalririaOrderLine", ReplyAction="http://dataservices.example/IDataService/FetchCalririaOrderLineResponse")]
        System.IAsyncResult BeginFetchCalririaOrderLine(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalririaOrderLine(System.IAsyncResult result);
        
        /// <summary>
        /// The instance type is Jobs.ElvoniaOrderLine. Its data contract decides what is sent,
        /// whatever the operation is called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCalririaOrderLine", ReplyAction="http://dataservices.example/IDataService/SaveCalririaOrderLineResponse")]
        System.IAsyncResult BeginSaveCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCalririaOrderLine(System.IAsyncResult result);
        
        /// <summary>
        /// The tracking unit Delete takes a TrackerConfiguration.Unit, under the parameter name
        /// trackingUnit.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteTrackingUnit", ReplyAction="http://dataservices.example/IDataService/DeleteTrackingUnitResponse")]
        System.IAsyncResult BeginDeleteTrackingUnit(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTrackingUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingUnitTypes", ReplyAction="http://dataservices.example/IDataService/FetchTrackingUnitTypesResponse")]
        System.IAsyncResult BeginFetchTrackingUnitTypes(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingUnitTesters", ReplyAction="http://dataservices.example/IDataService/FetchTrackingUnitTestersResponse")]
        System.IAsyncResult BeginFetchTrackingUnitTesters(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitTesters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingUnitTestDefinitions", ReplyAction="http://dataservices.example/IDataService/FetchTrackingUnitTestDefinitionsRespons" +
            "e")]
        System.IAsyncResult BeginFetchTrackingUnitTestDefinitions(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitTestDefinitions(System.IAsyncResult result);
        
        /// <summary>
        /// SaveTest takes a UnitTestResult under the parameter name unitTestResult. Its End method
        /// returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveTest", ReplyAction="http://dataservices.example/IDataService/SaveTestResponse")]
        System.IAsyncResult BeginSaveTest(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchProductionRuns", ReplyAction="http://dataservices.example/IDataService/FetchProductionRunsResponse")]
        System.IAsyncResult BeginFetchProductionRuns(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchProductionRuns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitTestsForUnit", ReplyAction="http://dataservices.example/IDataService/FetchUnitTestsForUnitResponse")]
        System.IAsyncResult BeginFetchUnitTestsForUnit(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitTestsForUnit(System.IAsyncResult result);
        
        /// <summary>
        /// status is a plain int with no enum, so this contract does not check its range.
        /// createdAfterDate is sent with its Kind.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitCommandSetCollection", ReplyAction="http://dataservices.example/IDataService/FetchUnitCommandSetCollectionResponse")]
        System.IAsyncResult BeginFetchUnitCommandSetCollection(int companyId, int status, System.DateTime createdAfterDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitCommandSetCollection(System.IAsyncResult result);
        
        /// <summary>
        /// imei is a long here but a string in FetchMT2TrackerBox. Converting the string to a long
        /// drops any leading zeros, and a value longer than a long can hold does not convert.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitCommandSetCollectionForImei", ReplyAction="http://dataservices.example/IDataService/FetchUnitCommandSetCollectionForImeiRes" +
            "ponse")]
        System.IAsyncResult BeginFetchUnitCommandSetCollectionForImei(int companyId, long imei, int status, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result);
        
        /// <summary>
        /// UnitCommandSetCancel is void. Success shows only as the End method returning without an
        /// exception.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/UnitCommandSetCancel", ReplyAction="http://dataservices.example/IDataService/UnitCommandSetCancelResponse")]
        System.IAsyncResult BeginUnitCommandSetCancel(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        void EndUnitCommandSetCancel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitCommandCollection", ReplyAction="http://dataservices.example/IDataService/FetchUnitCommandCollectionResponse")]
        System.IAsyncResult BeginFetchUnitCommandCollection(int companyId, long unitCommandSetId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitCommandCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMT2TrackerBoxCollection", ReplyAction="http://dataservices.example/IDataService/FetchMT2TrackerBoxCollectionResponse")]
        System.IAsyncResult BeginFetchMT2TrackerBoxCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2TrackerBoxCollection(System.IAsyncResult result);
        
        /// <summary>
        /// imei is a string here, unlike the long in FetchUnitCommandSetCollectionForImei.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMT2TrackerBox", ReplyAction="http://dataservices.example/IDataService/FetchMT2TrackerBoxResponse")]
        System.IAsyncResult BeginFetchMT2TrackerBox(int companyId, string imei, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2TrackerBox(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPeripheralCollection", ReplyAction="http://dataservices.example/IDataService/FetchPeripheralCollectionResponse")]
        System.IAsyncResult BeginFetchPeripheralCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPeripheralCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitConfigCollection", ReplyAction="http://dataservices.example/IDataService/FetchUnitConfigCollectionResponse")]
        System.IAsyncResult BeginFetchUnitConfigCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitConfigCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnallocatedLeedsVehicles", ReplyAction="http://dataservices.example/IDataService/FetchUnallocatedLeedsVehiclesResponse")]
        System.IAsyncResult BeginFetchUnallocatedLeedsVehicles(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnallocatedLeedsVehicles(System.IAsyncResult result);
        
        /// <summary>
        /// boxType is an enum and is sent by member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackerBoxCommandTemplateCollectio" +
            "n", ReplyAction="http://dataservices.example/IDataService/FetchTrackerBoxCommandTemplateCollectio" +
            "nResponse")]
        System.IAsyncResult BeginFetchTrackerBoxCommandTemplateCollection(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxType boxType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackerBoxCommandTemplateCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveTrackerBoxCommandTemplate", ReplyAction="http://dataservices.example/IDataService/SaveTrackerBoxCommandTemplateResponse")]
        System.IAsyncResult BeginSaveTrackerBoxCommandTemplate(int companyId, global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTrackerBoxCommandTemplate(System.IAsyncResult result);
        
        /// <summary>
        /// This operation is spelled DeleteTracerBoxCommandTemplate, while the Save beside it uses
        /// Tracker. Both the Action and the method names carry that spelling, so they must stay as
        /// they are.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteTracerBoxCommandTemplate", ReplyAction="http://dataservices.example/IDataService/DeleteTracerBoxCommandTemplateResponse")]
        System.IAsyncResult BeginDeleteTracerBoxCommandTemplate(int companyId, global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTracerBoxCommandTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFavoriteLocationCollection", ReplyAction="http://dataservices.example/IDataService/FetchFavoriteLocationCollectionResponse")]
        System.IAsyncResult BeginFetchFavoriteLocationCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFavoriteLocationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFavoriteLocation", ReplyAction="http://dataservices.example/IDataService/FetchFavoriteLocationResponse")]
        System.IAsyncResult BeginFetchFavoriteLocation(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFavoriteLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveFavoriteLocation", ReplyAction="http://dataservices.example/IDataService/SaveFavoriteLocationResponse")]
        System.IAsyncResult BeginSaveFavoriteLocation(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocation instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFavoriteLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteFavoriteLocation", ReplyAction="http://dataservices.example/IDataService/DeleteFavoriteLocationResponse")]
        System.IAsyncResult BeginDeleteFavoriteLocation(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocation instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFavoriteLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFavoriteLocationGroupCollection", ReplyAction="http://dataservices.example/IDataService/FetchFavoriteLocationGroupCollectionRes" +
            "ponse")]
        System.IAsyncResult BeginFetchFavoriteLocationGroupCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFavoriteLocationGroupCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFavoriteLocationGroup", ReplyAction="http://dataservices.example/IDataService/FetchFavoriteLocationGroupResponse")]
        System.IAsyncResult BeginFetchFavoriteLocationGroup(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFavoriteLocationGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveFavoriteLocationGroup", ReplyAction="http://dataservices.example/IDataService/SaveFavoriteLocationGroupResponse")]
        System.IAsyncResult BeginSaveFavoriteLocationGroup(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocationGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFavoriteLocationGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteFavoriteLocationGroup", ReplyAction="http://dataservices.example/IDataService/DeleteFavoriteLocationGroupResponse")]
        System.IAsyncResult BeginDeleteFavoriteLocationGroup(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocationGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFavoriteLocationGroup(System.IAsyncResult result);
        
        /// <summary>
        /// This returns a bool for a given group. It is a separate call from
        /// DeleteFavoriteLocationGroup, so the answer can change before the Delete runs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletionAllowedFavoriteLocationGroup", ReplyAction="http://dataservices.example/IDataService/DeletionAllowedFavoriteLocationGroupRes" +
            "ponse")]
        System.IAsyncResult BeginDeletionAllowedFavoriteLocationGroup(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocationGroup instance, System.AsyncCallback callback, object asyncState);
        
        bool EndDeletionAllowedFavoriteLocationGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyBundleIdentifierCollection", ReplyAction="http://dataservices.example/IDataService/FetchCompanyBundleIdentifierCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchCompanyBundleIdentifierCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyBundleIdentifierCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyBundleIdentifier", ReplyAction="http://dataservices.example/IDataService/FetchCompanyBundleIdentifierResponse")]
        System.IAsyncResult BeginFetchCompanyBundleIdentifier(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyBundleIdentifier(System.IAsyncResult result);
        
        /// <summary>
        /// The operation is spelled CheckCompanyBundleIdentifierExits in the Action and in both
        /// method names, and all three must keep that spelling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CheckCompanyBundleIdentifierExits", ReplyAction="http://dataservices.example/IDataService/CheckCompanyBundleIdentifierExitsRespon" +
            "se")]
        System.IAsyncResult BeginCheckCompanyBundleIdentifierExits(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckCompanyBundleIdentifierExits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveCompanyBundleIdentifier", ReplyAction="http://dataservices.example/IDataService/SaveCompanyBundleIdentifierResponse")]
        System.IAsyncResult BeginSaveCompanyBundleIdentifier(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCompanyBundleIdentifier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteCompanyBundleIdentifier", ReplyAction="http://dataservices.example/IDataService/DeleteCompanyBundleIdentifierResponse")]
        System.IAsyncResult BeginDeleteCompanyBundleIdentifier(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCompanyBundleIdentifier(System.IAsyncResult result);
        
        /// <summary>
        /// The ping arrives as one string that the caller has already compressed. The compression
        /// and encoding must match what the service expects. The End method is void.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveVehiclePing", ReplyAction="http://dataservices.example/IDataService/SaveVehiclePingResponse")]
        System.IAsyncResult BeginSaveVehiclePing(int companyId, string compressedVehiclePing, System.AsyncCallback callback, object asyncState);
        
        void EndSaveVehiclePing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchSQLUpdate", ReplyAction="http://dataservices.example/IDataService/FetchSQLUpdateResponse")]
        System.IAsyncResult BeginFetchSQLUpdate(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSQLUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveSQLUpdates", ReplyAction="http://dataservices.example/IDataService/SaveSQLUpdatesResponse")]
        System.IAsyncResult BeginSaveSQLUpdates(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSQLUpdates(System.IAsyncResult result);
        
        /// <summary>
        /// AddSQLUpdateStates takes the same SQLUpdates type as SaveSQLUpdates and
        /// DeleteSQLUpdates. Only the Action tells the service which of the three it is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/AddSQLUpdateStates", ReplyAction="http://dataservices.example/IDataService/AddSQLUpdateStatesResponse")]
        System.IAsyncResult BeginAddSQLUpdateStates(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, System.AsyncCallback callback, object asyncState);
        
        string EndAddSQLUpdateStates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteSQLUpdates", ReplyAction="http://dataservices.example/IDataService/DeleteSQLUpdatesResponse")]
        System.IAsyncResult BeginDeleteSQLUpdates(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteSQLUpdates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchSQLUpdates", ReplyAction="http://dataservices.example/IDataService/FetchSQLUpdatesResponse")]
        System.IAsyncResult BeginFetchSQLUpdates(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSQLUpdates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchSQLUpdateState", ReplyAction="http://dataservices.example/IDataService/FetchSQLUpdateStateResponse")]
        System.IAsyncResult BeginFetchSQLUpdateState(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSQLUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveSQLUpdateState", ReplyAction="http://dataservices.example/IDataService/SaveSQLUpdateStateResponse")]
        System.IAsyncResult BeginSaveSQLUpdateState(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSQLUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteSQLUpdateState", ReplyAction="http://dataservices.example/IDataService/DeleteSQLUpdateStateResponse")]
        System.IAsyncResult BeginDeleteSQLUpdateState(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteSQLUpdateState(System.IAsyncResult result);
        
        /// <summary>
        /// updatesId selects the parent SQLUpdates, while FetchSQLUpdateState takes the id of a
        /// single state.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchSQLUpdateStates", ReplyAction="http://dataservices.example/IDataService/FetchSQLUpdateStatesResponse")]
        System.IAsyncResult BeginFetchSQLUpdateStates(int companyId, long updatesId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSQLUpdateStates(System.IAsyncResult result);
        
        /// <summary>
        /// vehicleReg is a plain string. The End method is void, so the caller learns of a failure
        /// only as an exception.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ReprocessPDAImages", ReplyAction="http://dataservices.example/IDataService/ReprocessPDAImagesResponse")]
        System.IAsyncResult BeginReprocessPDAImages(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState);
        
        void EndReprocessPDAImages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchConformanceReason", ReplyAction="http://dataservices.example/IDataService/FetchConformanceReasonResponse")]
        System.IAsyncResult BeginFetchConformanceReason(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceReason(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveConformanceReason", ReplyAction="http://dataservices.example/IDataService/SaveConformanceReasonResponse")]
        System.IAsyncResult BeginSaveConformanceReason(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveConformanceReason(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteConformanceReason", ReplyAction="http://dataservices.example/IDataService/DeleteConformanceReasonResponse")]
        System.IAsyncResult BeginDeleteConformanceReason(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteConformanceReason(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchConformanceReasons", ReplyAction="http://dataservices.example/IDataService/FetchConformanceReasonsResponse")]
        System.IAsyncResult BeginFetchConformanceReasons(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceReasons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchConformanceReasonsByGroup", ReplyAction="http://dataservices.example/IDataService/FetchConformanceReasonsByGroupResponse")]
        System.IAsyncResult BeginFetchConformanceReasonsByGroup(int companyId, long groupId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceReasonsByGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchConformanceGroup", ReplyAction="http://dataservices.example/IDataService/FetchConformanceGroupResponse")]
        System.IAsyncResult BeginFetchConformanceGroup(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceGroup(System.IAsyncResult result);
        
        /// <summary>
        /// FetchConformanceGroupByName and FetchStatusCodeGroupGroupByName take a name string
        /// instead of an id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchConformanceGroupByName", ReplyAction="http://dataservices.example/IDataService/FetchConformanceGroupByNameResponse")]
        System.IAsyncResult BeginFetchConformanceGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceGroupByName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveConformanceGroup", ReplyAction="http://dataservices.example/IDataService/SaveConformanceGroupResponse")]
        System.IAsyncResult BeginSaveConformanceGroup(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveConformanceGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteConformanceGroup", ReplyAction="http://dataservices.example/IDataService/DeleteConformanceGroupResponse")]
        System.IAsyncResult BeginDeleteConformanceGroup(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteConformanceGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchConformanceGroups", ReplyAction="http://dataservices.example/IDataService/FetchConformanceGroupsResponse")]
        System.IAsyncResult BeginFetchConformanceGroups(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceGroups(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStatusCode", ReplyAction="http://dataservices.example/IDataService/FetchStatusCodeResponse")]
        System.IAsyncResult BeginFetchStatusCode(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveStatusCode", ReplyAction="http://dataservices.example/IDataService/SaveStatusCodeResponse")]
        System.IAsyncResult BeginSaveStatusCode(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStatusCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteStatusCode", ReplyAction="http://dataservices.example/IDataService/DeleteStatusCodeResponse")]
        System.IAsyncResult BeginDeleteStatusCode(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStatusCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStatusCodes", ReplyAction="http://dataservices.example/IDataService/FetchStatusCodesResponse")]
        System.IAsyncResult BeginFetchStatusCodes(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStatusCodesByGroup", ReplyAction="http://dataservices.example/IDataService/FetchStatusCodesByGroupResponse")]
        System.IAsyncResult BeginFetchStatusCodesByGroup(int companyId, long groupId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodesByGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStatusCodeGroup", ReplyAction="http://dataservices.example/IDataService/FetchStatusCodeGroupResponse")]
        System.IAsyncResult BeginFetchStatusCodeGroup(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodeGroup(System.IAsyncResult result);
        
        /// <summary>
        /// The word Group appears twice in this operation name, and it must stay so to match the
        /// Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStatusCodeGroupGroupByName", ReplyAction="http://dataservices.example/IDataService/FetchStatusCodeGroupGroupByNameResponse")]
        System.IAsyncResult BeginFetchStatusCodeGroupGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodeGroupGroupByName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveStatusCodeGroup", ReplyAction="http://dataservices.example/IDataService/SaveStatusCodeGroupResponse")]
        System.IAsyncResult BeginSaveStatusCodeGroup(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStatusCodeGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteStatusCodeGroup", ReplyAction="http://dataservices.example/IDataService/DeleteStatusCodeGroupResponse")]
        System.IAsyncResult BeginDeleteStatusCodeGroup(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStatusCodeGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStatusCodeGroups", ReplyAction="http://dataservices.example/IDataService/FetchStatusCodeGroupsResponse")]
        System.IAsyncResult BeginFetchStatusCodeGroups(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodeGroups(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDownloadQueueItems", ReplyAction="http://dataservices.example/IDataService/FetchDownloadQueueItemsResponse")]
        System.IAsyncResult BeginFetchDownloadQueueItems(int companyId, string reg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDownloadQueueItems(System.IAsyncResult result);
        
        /// <summary>
        /// The 100 appears only in the name. No count is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTop100Downloads", ReplyAction="http://dataservices.example/IDataService/FetchTop100DownloadsResponse")]
        System.IAsyncResult BeginFetchTop100Downloads(int companyId, string reg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTop100Downloads(System.IAsyncResult result);
        
        /// <summary>
        /// The items to cancel arrive as one compressed string, not a list. Its format must match
        /// what the service expects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CancelDownloadQueueItems", ReplyAction="http://dataservices.example/IDataService/CancelDownloadQueueItemsResponse")]
        System.IAsyncResult BeginCancelDownloadQueueItems(int companyId, string compressedDownloadItems, System.AsyncCallback callback, object asyncState);
        
        void EndCancelDownloadQueueItems(System.IAsyncResult result);
        
        /// <summary>
        /// dateFrom and dateTo come before reg here, while the other download and queue operations
        /// take reg straight after companyId. Both dates are sent with their Kind.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMessageQueueItemsForVehicle", ReplyAction="http://dataservices.example/IDataService/FetchMessageQueueItemsForVehicleRespons" +
            "e")]
        System.IAsyncResult BeginFetchMessageQueueItemsForVehicle(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageQueueItemsForVehicle(System.IAsyncResult result);
        
        /// <summary>
        /// user is a string here, not an id. It comes after the two dates, in the same order as the
        /// vehicle form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMessageQueueItemsForUser", ReplyAction="http://dataservices.example/IDataService/FetchMessageQueueItemsForUserResponse")]
        System.IAsyncResult BeginFetchMessageQueueItemsForUser(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageQueueItemsForUser(System.IAsyncResult result);
        
    }
}
