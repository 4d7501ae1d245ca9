#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial interface IDataService {
        
        /// <summary>
        /// Each Begin/End pair here is one operation under the asynchronous pattern. Only the Begin
        /// method carries the OperationContract. The End method with the same name after End is
        /// bound to it by that name, so renaming one side alone breaks the contract. On the wire
        /// the operation name is the method name without Begin. Action and ReplyAction are matched
        /// character for character against what the service declares.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDAUserLogon", ReplyAction="http://tempuri.org/IDataService/DeletePDAUserLogonResponse")]
        System.IAsyncResult BeginDeletePDAUserLogon(Pelratia.AdvancedServices.PDA.UserLogons userLogon, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// End must be given the IAsyncResult that the paired Begin call returned. A fault raised
        /// by the service is thrown here, not from Begin. So an End with no return value still has
        /// to be called to learn whether the delete failed.
        /// </summary>
        void EndDeletePDAUserLogon(System.IAsyncResult result);
        
        /// <summary>
        /// The callback passed to a Begin method may run on a thread other than the caller's.
        /// asyncState comes back to it as result.AsyncState, so any context the callback needs is
        /// carried there.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAUserLogons", ReplyAction="http://tempuri.org/IDataService/FetchPDAUserLogonsResponse")]
        System.IAsyncResult BeginFetchPDAUserLogons(int companyId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply comes back as a string rather than a typed object. As with most Fetch and Save
        /// operations here, turning it into objects is left to the caller.
        /// </summary>
        string EndFetchPDAUserLogons(System.IAsyncResult result);
        
        /// <summary>
        /// Parameters travel as named elements of the request body, in declaration order. Renaming
        /// or reordering them changes the message even though the C# call still compiles. That is
        /// why userid and companyid keep this casing here although other operations spell it
        /// companyId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidatePDAUserLogon", ReplyAction="http://tempuri.org/IDataService/ValidatePDAUserLogonResponse")]
        System.IAsyncResult BeginValidatePDAUserLogon(string userid, int companyid, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The true or false answer exists only in the reply; Begin returns before it is known.
        /// </summary>
        bool EndValidatePDAUserLogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdateCollection", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateCollectionResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdateCollectionForUnit", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateCollectionForUnitResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateCollectionForUnit(long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateCollectionForUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdate", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdate(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAAppUpdate", ReplyAction="http://tempuri.org/IDataService/SavePDAAppUpdateResponse")]
        System.IAsyncResult BeginSavePDAAppUpdate(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAAppUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAAppUpdateState", ReplyAction="http://tempuri.org/IDataService/SavePDAAppUpdateStateResponse")]
        System.IAsyncResult BeginSavePDAAppUpdateState(Pelratia.AdvancedServices.PDA.AppUpdateState state, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAAppUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDAAppUpdateState", ReplyAction="http://tempuri.org/IDataService/DeletePDAAppUpdateStateResponse")]
        System.IAsyncResult BeginDeletePDAAppUpdateState(Pelratia.AdvancedServices.PDA.AppUpdateState state, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAAppUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdateStateCollection", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateStateCollectionResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateStateCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateStateCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdateStateCollectionByUpdate", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateStateCollectionByUpdateResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateStateCollectionByUpdate(long updateId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateStateCollectionByUpdate(System.IAsyncResult result);
        
        /// <summary>
        /// The pieces joined with + form one compile-time constant, and where the split falls has
        /// no effect on the value. Any space or character added at the join would change the Action
        /// the service sees, and the call would not be routed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdateFileStateViewItemCollection", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateFileStateViewItemCollectionResp" +
            "onse")]
        System.IAsyncResult BeginFetchPDAAppUpdateFileStateViewItemCollection(long updateId, long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateFileStateViewItemCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveClientUpdates", ReplyAction="http://tempuri.org/IDataService/SaveClientUpdatesResponse")]
        System.IAsyncResult BeginSaveClientUpdates(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> clientUpdates, System.AsyncCallback callback, object asyncState);
        
        string EndSaveClientUpdates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriver", ReplyAction="http://tempuri.org/IDataService/FetchDriverResponse")]
        System.IAsyncResult BeginFetchDriver(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDriver", ReplyAction="http://tempuri.org/IDataService/SaveDriverResponse")]
        System.IAsyncResult BeginSaveDriver(Pelratia.AdvancedServices.Vehicles.Driver driver, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDriver(System.IAsyncResult result);
        
        /// <summary>
        /// Deletes send the whole object, not just its id. Every data member of the object is
        /// serialized into the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDriver", ReplyAction="http://tempuri.org/IDataService/DeleteDriverResponse")]
        System.IAsyncResult BeginDeleteDriver(Pelratia.AdvancedServices.Vehicles.Driver driver, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DriverCardIdValid", ReplyAction="http://tempuri.org/IDataService/DriverCardIdValidResponse")]
        System.IAsyncResult BeginDriverCardIdValid(Pelratia.AdvancedServices.Vehicles.Driver driver, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The validity answer comes only from the service. Begin returns before it is known, and
        /// End blocks if called before the reply arrives.
        /// </summary>
        bool EndDriverCardIdValid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverCollection", ReplyAction="http://tempuri.org/IDataService/FetchDriverCollectionResponse")]
        System.IAsyncResult BeginFetchDriverCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverCollectionWithoutRestrictedAccess", ReplyAction="http://tempuri.org/IDataService/FetchDriverCollectionWithoutRestrictedAccessResp" +
            "onse")]
        System.IAsyncResult BeginFetchDriverCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter is named Id with a capital I, and that name becomes the request element
        /// name. Changing it to match the lowercase id used elsewhere would change the message the
        /// service reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDepartment", ReplyAction="http://tempuri.org/IDataService/FetchDepartmentResponse")]
        System.IAsyncResult BeginFetchDepartment(long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDepartment", ReplyAction="http://tempuri.org/IDataService/SaveDepartmentResponse")]
        System.IAsyncResult BeginSaveDepartment(Pelratia.AdvancedServices.Vehicles.Department department, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDepartment", ReplyAction="http://tempuri.org/IDataService/DeleteDepartmentResponse")]
        System.IAsyncResult BeginDeleteDepartment(Pelratia.AdvancedServices.Vehicles.Department department, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDepartmentCollection", ReplyAction="http://tempuri.org/IDataService/FetchDepartmentCollectionResponse")]
        System.IAsyncResult BeginFetchDepartmentCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDepartmentCollection(System.IAsyncResult result);
        
        /// <summary>
        /// DateTime values are serialized with their Kind. Utc carries a Z suffix, Local carries
        /// the machine's offset, and Unspecified carries neither. The same clock reading can
        /// therefore stand for different instants to the service, depending on how the caller built
        /// the value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailyScoreCardCollection", ReplyAction="http://tempuri.org/IDataService/FetchDailyScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchDailyScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyScoreCardCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailyRangeScoreCardCollection", ReplyAction="http://tempuri.org/IDataService/FetchDailyRangeScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchDailyRangeScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyRangeScoreCardCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPreviousDailyScoreCard", ReplyAction="http://tempuri.org/IDataService/FetchPreviousDailyScoreCardResponse")]
        System.IAsyncResult BeginFetchPreviousDailyScoreCard(long unitId, System.DateTime lastDatePeriod, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPreviousDailyScoreCard(System.IAsyncResult result);
        
        /// <summary>
        /// weekNumber is a plain int with no range check on the client; any value, including zero
        /// or negative, is sent as is. The same holds for the month and year numbers below.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWeeklyScoreCardCollection", ReplyAction="http://tempuri.org/IDataService/FetchWeeklyScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchWeeklyScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int weekNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWeeklyScoreCardCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMonthlyScoreCardCollection", ReplyAction="http://tempuri.org/IDataService/FetchMonthlyScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchMonthlyScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int monthNumber, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchMonthlyScoreCardCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchYearlyScoreCardCollection", ReplyAction="http://tempuri.org/IDataService/FetchYearlyScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchYearlyScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int yearNumber, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchYearlyScoreCardCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPreviousWeeklyScoreCard", ReplyAction="http://tempuri.org/IDataService/FetchPreviousWeeklyScoreCardResponse")]
        System.IAsyncResult BeginFetchPreviousWeeklyScoreCard(long unitId, int companyId, int lastWeekNumber, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchPreviousWeeklyScoreCard(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPreviousMonthlyScoreCard", ReplyAction="http://tempuri.org/IDataService/FetchPreviousMonthlyScoreCardResponse")]
        System.IAsyncResult BeginFetchPreviousMonthlyScoreCard(long unitId, int companyId, int lastMonthNumber, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchPreviousMonthlyScoreCard(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitBandedFieldCurrentSettingCollection", ReplyAction="http://tempuri.org/IDataService/FetchUnitBandedFieldCurrentSettingCollectionResp" +
            "onse")]
        System.IAsyncResult BeginFetchUnitBandedFieldCurrentSettingCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitBandedFieldCurrentSettingCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailyListScoreCardCollection", ReplyAction="http://tempuri.org/IDataService/FetchDailyListScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchDailyListScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyListScoreCardCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWeeklyListScoreCardCollection", ReplyAction="http://tempuri.org/IDataService/FetchWeeklyListScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchWeeklyListScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchWeeklyListScoreCardCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMonthlyListScoreCardCollection", ReplyAction="http://tempuri.org/IDataService/FetchMonthlyListScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchMonthlyListScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchMonthlyListScoreCardCollection(global::System.IAsyncResult result);
        
        /// <summary>
        /// The operation name and Action are matched literally against the service, so they keep
        /// exactly the spelling they have here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPeformanceMatrixCollection", ReplyAction="http://tempuri.org/IDataService/FetchPeformanceMatrixCollectionResponse")]
        System.IAsyncResult BeginFetchPeformanceMatrixCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPeformanceMatrixCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPerformanceMatrix", ReplyAction="http://tempuri.org/IDataService/FetchPerformanceMatrixResponse")]
        System.IAsyncResult BeginFetchPerformanceMatrix(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPerformanceMatrix(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePerformanceMatrix", ReplyAction="http://tempuri.org/IDataService/SavePerformanceMatrixResponse")]
        System.IAsyncResult BeginSavePerformanceMatrix(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix, System.AsyncCallback callback, object asyncState);
        
        string EndSavePerformanceMatrix(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePerformanceMatrixColumn", ReplyAction="http://tempuri.org/IDataService/SavePerformanceMatrixColumnResponse")]
        System.IAsyncResult BeginSavePerformanceMatrixColumn(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn, System.AsyncCallback callback, object asyncState);
        
        void EndSavePerformanceMatrixColumn(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike the column save, whose End returns nothing, the column delete answers with a
        /// bool. That answer is available only after End.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePerformanceMatrixColumn", ReplyAction="http://tempuri.org/IDataService/DeletePerformanceMatrixColumnResponse")]
        System.IAsyncResult BeginDeletePerformanceMatrixColumn(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A fault from the delete is thrown from this End call rather than reported through the
        /// bool.
        /// </summary>
        bool EndDeletePerformanceMatrixColumn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePerformanceMatrix", ReplyAction="http://tempuri.org/IDataService/DeletePerformanceMatrixResponse")]
        System.IAsyncResult BeginDeletePerformanceMatrix(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePerformanceMatrix(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CopyPerformanceMatrix", ReplyAction="http://tempuri.org/IDataService/CopyPerformanceMatrixResponse")]
        System.IAsyncResult BeginCopyPerformanceMatrix(long matrixIdToCopy, string code, string description, bool copyWeights, System.AsyncCallback callback, object asyncState);
        
        string EndCopyPerformanceMatrix(System.IAsyncResult result);
        
        /// <summary>
        /// Unit ids go as one string here, not as the collection of longs the other score card
        /// operations take. The client builds and checks nothing about its format.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWeeklyPerformanceBandCollection", ReplyAction="http://tempuri.org/IDataService/FetchWeeklyPerformanceBandCollectionResponse")]
        System.IAsyncResult BeginFetchWeeklyPerformanceBandCollection(string unitIds, int fromWeekNumber, int toWeekNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWeeklyPerformanceBandCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPerformanceMatrixTemplateCollection", ReplyAction="http://tempuri.org/IDataService/FetchPerformanceMatrixTemplateCollectionResponse")]
        System.IAsyncResult BeginFetchPerformanceMatrixTemplateCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPerformanceMatrixTemplateCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPerformanceMatrixTemplate", ReplyAction="http://tempuri.org/IDataService/FetchPerformanceMatrixTemplateResponse")]
        System.IAsyncResult BeginFetchPerformanceMatrixTemplate(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPerformanceMatrixTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePerformanceMatrixTemplate", ReplyAction="http://tempuri.org/IDataService/SavePerformanceMatrixTemplateResponse")]
        System.IAsyncResult BeginSavePerformanceMatrixTemplate(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate, System.AsyncCallback callback, object asyncState);
        
        string EndSavePerformanceMatrixTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePerformanceMatrixTemplate", ReplyAction="http://tempuri.org/IDataService/DeletePerformanceMatrixTemplateResponse")]
        System.IAsyncResult BeginDeletePerformanceMatrixTemplate(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePerformanceMatrixTemplate(System.IAsyncResult result);
        
        /// <summary>
        /// Matched literally against the service, so the operation name and Action keep this
        /// spelling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPerformaceIndicatorMaskCollection", ReplyAction="http://tempuri.org/IDataService/FetchPerformaceIndicatorMaskCollectionResponse")]
        System.IAsyncResult BeginFetchPerformaceIndicatorMaskCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchPerformaceIndicatorMaskCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMatrixComponentCollection", ReplyAction="http://tempuri.org/IDataService/FetchMatrixComponentCollectionResponse")]
        System.IAsyncResult BeginFetchMatrixComponentCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchMatrixComponentCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchNews", ReplyAction="http://tempuri.org/IDataService/FetchNewsResponse")]
        System.IAsyncResult BeginFetchNews(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNews(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveNews", ReplyAction="http://tempuri.org/IDataService/SaveNewsResponse")]
        System.IAsyncResult BeginSaveNews(Pelratia.AdvancedServices.Settings.News news, System.AsyncCallback callback, object asyncState);
        
        string EndSaveNews(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteNews", ReplyAction="http://tempuri.org/IDataService/DeleteNewsResponse")]
        System.IAsyncResult BeginDeleteNews(Pelratia.AdvancedServices.Settings.News news, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteNews(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchNewsEditableCollection", ReplyAction="http://tempuri.org/IDataService/FetchNewsEditableCollectionResponse")]
        System.IAsyncResult BeginFetchNewsEditableCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNewsEditableCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchNewsDisplayCollection", ReplyAction="http://tempuri.org/IDataService/FetchNewsDisplayCollectionResponse")]
        System.IAsyncResult BeginFetchNewsDisplayCollection(int companyId, int creatorId, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNewsDisplayCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationETAMessage", ReplyAction="http://tempuri.org/IDataService/FetchLocationETAMessageResponse")]
        System.IAsyncResult BeginFetchLocationETAMessage(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationETAMessages", ReplyAction="http://tempuri.org/IDataService/FetchLocationETAMessagesResponse")]
        System.IAsyncResult BeginFetchLocationETAMessages(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAMessages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationETAMessagesByCustomerId", ReplyAction="http://tempuri.org/IDataService/FetchLocationETAMessagesByCustomerIdResponse")]
        System.IAsyncResult BeginFetchLocationETAMessagesByCustomerId(int companyId, int customerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAMessagesByCustomerId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocationETAMessage", ReplyAction="http://tempuri.org/IDataService/SaveLocationETAMessageResponse")]
        System.IAsyncResult BeginSaveLocationETAMessage(Pelratia.AdvancedServices.Geofencing.LocationETAMessage message, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationETAMessage(System.IAsyncResult result);
        
        /// <summary>
        /// Id is capitalised and sent as the element name, so it stays exactly as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationETAWarning", ReplyAction="http://tempuri.org/IDataService/FetchLocationETAWarningResponse")]
        System.IAsyncResult BeginFetchLocationETAWarning(long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAWarning(System.IAsyncResult result);
        
        /// <summary>
        /// CompanyId and LocationId are capitalised, unlike companyId and locationId in
        /// neighbouring operations. Each operation is matched against its own element names, so
        /// neither set can be brought in line with the other here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationETAWarnings", ReplyAction="http://tempuri.org/IDataService/FetchLocationETAWarningsResponse")]
        System.IAsyncResult BeginFetchLocationETAWarnings(int CompanyId, long LocationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAWarnings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocationETAWarning", ReplyAction="http://tempuri.org/IDataService/SaveLocationETAWarningResponse")]
        System.IAsyncResult BeginSaveLocationETAWarning(Pelratia.AdvancedServices.Geofencing.LocationETAWarning warning, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationETAWarning(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobDefaultGeoFenceBoundary", ReplyAction="http://tempuri.org/IDataService/FetchJobDefaultGeoFenceBoundaryResponse")]
        System.IAsyncResult BeginFetchJobDefaultGeoFenceBoundary(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultGeoFenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobDefaultGeoFenceBoundary", ReplyAction="http://tempuri.org/IDataService/SaveJobDefaultGeoFenceBoundaryResponse")]
        System.IAsyncResult BeginSaveJobDefaultGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobDefaultGeoFenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobDefaultGeoFenceBoundary", ReplyAction="http://tempuri.org/IDataService/DeleteJobDefaultGeoFenceBoundaryResponse")]
        System.IAsyncResult BeginDeleteJobDefaultGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobDefaultGeoFenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobDefaultGeofenceBoundaryCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobDefaultGeofenceBoundaryCollectionRespons" +
            "e")]
        System.IAsyncResult BeginFetchJobDefaultGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultGeofenceBoundaryCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The split falls in the middle of a word. The joined constant still reads as one unbroken
        /// Action, and nothing may be inserted at the join.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobDefaultGeofenceRuleCollectionByUseLocati" +
            "onGeneralFence", ReplyAction="http://tempuri.org/IDataService/FetchJobDefaultGeofenceRuleCollectionByUseLocati" +
            "onGeneralFenceResponse")]
        System.IAsyncResult BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobCustomerGeoFenceBoundary", ReplyAction="http://tempuri.org/IDataService/FetchJobCustomerGeoFenceBoundaryResponse")]
        System.IAsyncResult BeginFetchJobCustomerGeoFenceBoundary(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobCustomerGeoFenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobCustomerGeoFenceBoundary", ReplyAction="http://tempuri.org/IDataService/SaveJobCustomerGeoFenceBoundaryResponse")]
        System.IAsyncResult BeginSaveJobCustomerGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobCustomerGeoFenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobCustomerGeoFenceBoundary", ReplyAction="http://tempuri.org/IDataService/DeleteJobCustomerGeoFenceBoundaryResponse")]
        System.IAsyncResult BeginDeleteJobCustomerGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobCustomerGeoFenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobCustomerGeofenceBoundaryCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobCustomerGeofenceBoundaryCollectionRespon" +
            "se")]
        System.IAsyncResult BeginFetchJobCustomerGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobCustomerGeofenceBoundaryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStandardAddressGeoFenceBoundary", ReplyAction="http://tempuri.org/IDataService/FetchJobStandardAddressGeoFenceBoundaryResponse")]
        System.IAsyncResult BeginFetchJobStandardAddressGeoFenceBoundary(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStandardAddressGeoFenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobStandardAddressGeoFenceBoundary", ReplyAction="http://tempuri.org/IDataService/SaveJobStandardAddressGeoFenceBoundaryResponse")]
        System.IAsyncResult BeginSaveJobStandardAddressGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobStandardAddressGeoFenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobStandardAddressGeoFenceBoundary", ReplyAction="http://tempuri.org/IDataService/DeleteJobStandardAddressGeoFenceBoundaryResponse")]
        System.IAsyncResult BeginDeleteJobStandardAddressGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobStandardAddressGeoFenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStandardAddressGeofenceBoundaryCollectio" +
            "n", ReplyAction="http://tempuri.org/IDataService/FetchJobStandardAddressGeofenceBoundaryCollectio" +
            "nResponse")]
        System.IAsyncResult BeginFetchJobStandardAddressGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStandardAddressGeofenceBoundaryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobCustomerGeofenceExceptions", ReplyAction="http://tempuri.org/IDataService/FetchJobCustomerGeofenceExceptionsResponse")]
        System.IAsyncResult BeginFetchJobCustomerGeofenceExceptions(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobCustomerGeofenceExceptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobCustomerGeofenceException", ReplyAction="http://tempuri.org/IDataService/SaveJobCustomerGeofenceExceptionResponse")]
        System.IAsyncResult BeginSaveJobCustomerGeofenceException(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobCustomerGeofenceException(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobCustomerGeofenceException", ReplyAction="http://tempuri.org/IDataService/DeleteJobCustomerGeofenceExceptionResponse")]
        System.IAsyncResult BeginDeleteJobCustomerGeofenceException(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobCustomerGeofenceException(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobCustomerGeofenceOverrides", ReplyAction="http://tempuri.org/IDataService/FetchJobCustomerGeofenceOverridesResponse")]
        System.IAsyncResult BeginFetchJobCustomerGeofenceOverrides(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobCustomerGeofenceOverrides(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobCustomerGeofenceOverride", ReplyAction="http://tempuri.org/IDataService/SaveJobCustomerGeofenceOverrideResponse")]
        System.IAsyncResult BeginSaveJobCustomerGeofenceOverride(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobCustomerGeofenceOverride(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobCustomerGeofenceOverride", ReplyAction="http://tempuri.org/IDataService/DeleteJobCustomerGeofenceOverrideResponse")]
        System.IAsyncResult BeginDeleteJobCustomerGeofenceOverride(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobCustomerGeofenceOverride(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceAllowedAccounts", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceAllowedAccountsResponse")]
        System.IAsyncResult BeginFetchGeofenceAllowedAccounts(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAllowedAccounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceAllowedAccount", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceAllowedAccountResponse")]
        System.IAsyncResult BeginFetchGeofenceAllowedAccount(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAllowedAccount(System.IAsyncResult result);
        
        /// <summary>
        /// saveExistingCustomers is sent as its own element after the account. Its position and
        /// name are part of the request, so it cannot be moved ahead of allowedAccount.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveGeofenceAllowedAccount", ReplyAction="http://tempuri.org/IDataService/SaveGeofenceAllowedAccountResponse")]
        System.IAsyncResult BeginSaveGeofenceAllowedAccount(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount, bool saveExistingCustomers, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGeofenceAllowedAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteGeofenceAllowedAccount", ReplyAction="http://tempuri.org/IDataService/DeleteGeofenceAllowedAccountResponse")]
        System.IAsyncResult BeginDeleteGeofenceAllowedAccount(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceAllowedAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStandardAddress", ReplyAction="http://tempuri.org/IDataService/FetchStandardAddressResponse")]
        System.IAsyncResult BeginFetchStandardAddress(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveStandardAddress", ReplyAction="http://tempuri.org/IDataService/SaveStandardAddressResponse")]
        System.IAsyncResult BeginSaveStandardAddress(Pelratia.AdvancedServices.Jobs.StandardAddress standardAddress, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStandardAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStandardAddressConfigCollection", ReplyAction="http://tempuri.org/IDataService/FetchStandardAddressConfigCollectionResponse")]
        System.IAsyncResult BeginFetchStandardAddressConfigCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardAddressConfigCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStandardAddressConfig", ReplyAction="http://tempuri.org/IDataService/FetchStandardAddressConfigResponse")]
        System.IAsyncResult BeginFetchStandardAddressConfig(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardAddressConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveStandardAddressConfig", ReplyAction="http://tempuri.org/IDataService/SaveStandardAddressConfigResponse")]
        System.IAsyncResult BeginSaveStandardAddressConfig(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStandardAddressConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteStandardAddressConfig", ReplyAction="http://tempuri.org/IDataService/DeleteStandardAddressConfigResponse")]
        System.IAsyncResult BeginDeleteStandardAddressConfig(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStandardAddressConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobLocationGeofenceRules", ReplyAction="http://tempuri.org/IDataService/FetchJobLocationGeofenceRulesResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceRules(int companyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceRules(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobLocationGeofenceRulesByLocation", ReplyAction="http://tempuri.org/IDataService/FetchJobLocationGeofenceRulesByLocationResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceRulesByLocation(long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceRulesByLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobLocationGeofenceRule", ReplyAction="http://tempuri.org/IDataService/FetchJobLocationGeofenceRuleResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceRule(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobLocationGeofenceBoundariesByLocation", ReplyAction="http://tempuri.org/IDataService/FetchJobLocationGeofenceBoundariesByLocationResp" +
            "onse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByLocation(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceBoundariesByLocation(System.IAsyncResult result);
        
        /// <summary>
        /// fenceDirection is a free string; the client does not limit it to any set of values.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobLocationGeofenceBoundariesByGeofence", ReplyAction="http://tempuri.org/IDataService/FetchJobLocationGeofenceBoundariesByGeofenceResp" +
            "onse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByGeofence(long fenceId, string fenceDirection, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceBoundariesByGeofence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobLocationGeofenceBoundariesByRule", ReplyAction="http://tempuri.org/IDataService/FetchJobLocationGeofenceBoundariesByRuleResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByRule(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceBoundariesByRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobLocationGeofenceBoundary", ReplyAction="http://tempuri.org/IDataService/FetchJobLocationGeofenceBoundaryResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceBoundary(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStandardJobs", ReplyAction="http://tempuri.org/IDataService/FetchStandardJobsResponse")]
        System.IAsyncResult BeginFetchStandardJobs(int companyid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStandardJob", ReplyAction="http://tempuri.org/IDataService/FetchStandardJobResponse")]
        System.IAsyncResult BeginFetchStandardJob(long jobid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/RecordChargeableRouting", ReplyAction="http://tempuri.org/IDataService/RecordChargeableRoutingResponse")]
        System.IAsyncResult BeginRecordChargeableRouting(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Nothing comes back on success, but a fault from the service still surfaces when End is
        /// called.
        /// </summary>
        void EndRecordChargeableRouting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchNavteqChargingCollectionByUniquePeriod", ReplyAction="http://tempuri.org/IDataService/FetchNavteqChargingCollectionByUniquePeriodRespo" +
            "nse")]
        System.IAsyncResult BeginFetchNavteqChargingCollectionByUniquePeriod(System.AsyncCallback callback, object asyncState);
        
        string EndFetchNavteqChargingCollectionByUniquePeriod(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/VehicleHistoryShowTrail", ReplyAction="http://tempuri.org/IDataService/VehicleHistoryShowTrailResponse")]
        System.IAsyncResult BeginVehicleHistoryShowTrail(string sessionId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects, System.AsyncCallback callback, object asyncState);
        
        string EndVehicleHistoryShowTrail(System.IAsyncResult result);
        
        /// <summary>
        /// Enum parameters are serialized by member name. A value cast from a number that matches
        /// no member of ManifestDateOrder cannot be serialized, and the call fails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchManifestsForVehicle", ReplyAction="http://tempuri.org/IDataService/FetchManifestsForVehicleResponse")]
        System.IAsyncResult BeginFetchManifestsForVehicle(int companyId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsForVehicle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/JobDisplayGetCurrentLocations", ReplyAction="http://tempuri.org/IDataService/JobDisplayGetCurrentLocationsResponse")]
        System.IAsyncResult BeginJobDisplayGetCurrentLocations(string sessionId, string jobId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// This End returns a typed collection of UnitCurrentLocation rather than the string reply
        /// used by the operations around it. That type's data contract has to match the service's
        /// for the reply to deserialize.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> EndJobDisplayGetCurrentLocations(System.IAsyncResult result);
        
        /// <summary>
        /// The containment test runs on the service. Every check is a full round trip carrying the
        /// whole polygon in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CheckPolygonContainsPoint", ReplyAction="http://tempuri.org/IDataService/CheckPolygonContainsPointResponse")]
        System.IAsyncResult BeginCheckPolygonContainsPoint(System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The answer exists only in the reply, so a caller that never calls End never learns it.
        /// </summary>
        bool EndCheckPolygonContainsPoint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveRouteSetting", ReplyAction="http://tempuri.org/IDataService/SaveRouteSettingResponse")]
        System.IAsyncResult BeginSaveRouteSetting(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRouteSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteRouteSetting", ReplyAction="http://tempuri.org/IDataService/DeleteRouteSettingResponse")]
        System.IAsyncResult BeginDeleteRouteSetting(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRouteSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRouteSetting", ReplyAction="http://tempuri.org/IDataService/FetchRouteSettingResponse")]
        System.IAsyncResult BeginFetchRouteSetting(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRouteSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRouteSettingsByCompany", ReplyAction="http://tempuri.org/IDataService/FetchRouteSettingsByCompanyResponse")]
        System.IAsyncResult BeginFetchRouteSettingsByCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRouteSettingsByCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveMapSetting", ReplyAction="http://tempuri.org/IDataService/SaveMapSettingResponse")]
        System.IAsyncResult BeginSaveMapSetting(Pelratia.AdvancedServices.Settings.MapSetting mapSetting, System.AsyncCallback callback, object asyncState);
        
        void EndSaveMapSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteMapSetting", ReplyAction="http://tempuri.org/IDataService/DeleteMapSettingResponse")]
        System.IAsyncResult BeginDeleteMapSetting(Pelratia.AdvancedServices.Settings.MapSetting mapSetting, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMapSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapSetting", ReplyAction="http://tempuri.org/IDataService/FetchMapSettingResponse")]
        System.IAsyncResult BeginFetchMapSetting(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapSettingByUser", ReplyAction="http://tempuri.org/IDataService/FetchMapSettingByUserResponse")]
        System.IAsyncResult BeginFetchMapSettingByUser(long userId, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapSettingByUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAppropriateMapSetting", ReplyAction="http://tempuri.org/IDataService/FetchAppropriateMapSettingResponse")]
        System.IAsyncResult BeginFetchAppropriateMapSetting(long userId, int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAppropriateMapSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapSettings", ReplyAction="http://tempuri.org/IDataService/FetchMapSettingsResponse")]
        System.IAsyncResult BeginFetchMapSettings(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveMapDefaultView", ReplyAction="http://tempuri.org/IDataService/SaveMapDefaultViewResponse")]
        System.IAsyncResult BeginSaveMapDefaultView(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView, System.AsyncCallback callback, object asyncState);
        
        void EndSaveMapDefaultView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteMapDefaultView", ReplyAction="http://tempuri.org/IDataService/DeleteMapDefaultViewResponse")]
        System.IAsyncResult BeginDeleteMapDefaultView(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMapDefaultView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapDefaultView", ReplyAction="http://tempuri.org/IDataService/FetchMapDefaultViewResponse")]
        System.IAsyncResult BeginFetchMapDefaultView(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapDefaultView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapDefaultViews", ReplyAction="http://tempuri.org/IDataService/FetchMapDefaultViewsResponse")]
        System.IAsyncResult BeginFetchMapDefaultViews(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapDefaultViews(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapDefaultViewCollectionForUser", ReplyAction="http://tempuri.org/IDataService/FetchMapDefaultViewCollectionForUserResponse")]
        System.IAsyncResult BeginFetchMapDefaultViewCollectionForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapDefaultViewCollectionForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchInitialMapViewForUser", ReplyAction="http://tempuri.org/IDataService/FetchInitialMapViewForUserResponse")]
        System.IAsyncResult BeginFetchInitialMapViewForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchInitialMapViewForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserSelectionPreferencesForCompanyUser", ReplyAction="http://tempuri.org/IDataService/FetchUserSelectionPreferencesForCompanyUserRespo" +
            "nse")]
        System.IAsyncResult BeginFetchUserSelectionPreferencesForCompanyUser(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserSelectionPreferencesForCompanyUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveUserSelectionPreference", ReplyAction="http://tempuri.org/IDataService/SaveUserSelectionPreferenceResponse")]
        System.IAsyncResult BeginSaveUserSelectionPreference(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUserSelectionPreference(System.IAsyncResult result);
        
        /// <summary>
        /// The operation name and Action are matched literally, so both keep this spelling. The End
        /// method below must share it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteUserSelectionPreferece", ReplyAction="http://tempuri.org/IDataService/DeleteUserSelectionPrefereceResponse")]
        System.IAsyncResult BeginDeleteUserSelectionPreferece(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUserSelectionPreferece(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapMenuTemplate", ReplyAction="http://tempuri.org/IDataService/FetchMapMenuTemplateResponse")]
        System.IAsyncResult BeginFetchMapMenuTemplate(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapMenuTemplatesForCompany", ReplyAction="http://tempuri.org/IDataService/FetchMapMenuTemplatesForCompanyResponse")]
        System.IAsyncResult BeginFetchMapMenuTemplatesForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplatesForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapMenuTemplatesForUserSession", ReplyAction="http://tempuri.org/IDataService/FetchMapMenuTemplatesForUserSessionResponse")]
        System.IAsyncResult BeginFetchMapMenuTemplatesForUserSession(string sessionId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplatesForUserSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveMapMenuTemplate", ReplyAction="http://tempuri.org/IDataService/SaveMapMenuTemplateResponse")]
        System.IAsyncResult BeginSaveMapMenuTemplate(Pelratia.AdvancedServices.Settings.MapMenuTemplate template, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMapMenuTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteMapMenuTemplate", ReplyAction="http://tempuri.org/IDataService/DeleteMapMenuTemplateResponse")]
        System.IAsyncResult BeginDeleteMapMenuTemplate(Pelratia.AdvancedServices.Settings.MapMenuTemplate template, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMapMenuTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapMenuTemplateFields", ReplyAction="http://tempuri.org/IDataService/FetchMapMenuTemplateFieldsResponse")]
        System.IAsyncResult BeginFetchMapMenuTemplateFields(System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplateFields(System.IAsyncResult result);
        
        /// <summary>
        /// The type value is serialized by member name, so only defined MapMenuTemplateType members
        /// can be sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMapMenuTemplateFieldsByType", ReplyAction="http://tempuri.org/IDataService/FetchMapMenuTemplateFieldsByTypeResponse")]
        System.IAsyncResult BeginFetchMapMenuTemplateFieldsByType(Pelratia.AdvancedServices.Settings.MapMenuTemplateType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplateFieldsByType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDisplayMenu", ReplyAction="http://tempuri.org/IDataService/FetchDisplayMenuResponse")]
        System.IAsyncResult BeginFetchDisplayMenu(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDisplayMenu", ReplyAction="http://tempuri.org/IDataService/SaveDisplayMenuResponse")]
        System.IAsyncResult BeginSaveDisplayMenu(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu, System.AsyncCallback callback, object asyncState);
        
        void EndSaveDisplayMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDisplayMenu", ReplyAction="http://tempuri.org/IDataService/DeleteDisplayMenuResponse")]
        System.IAsyncResult BeginDeleteDisplayMenu(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDisplayMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDisplayMenus", ReplyAction="http://tempuri.org/IDataService/FetchDisplayMenusResponse")]
        System.IAsyncResult BeginFetchDisplayMenus(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDisplayMenusByHeader", ReplyAction="http://tempuri.org/IDataService/FetchDisplayMenusByHeaderResponse")]
        System.IAsyncResult BeginFetchDisplayMenusByHeader(long headerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenusByHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDisplayMenusByMenuName", ReplyAction="http://tempuri.org/IDataService/FetchDisplayMenusByMenuNameResponse")]
        System.IAsyncResult BeginFetchDisplayMenusByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenusByMenuName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDisplayMenuHeader", ReplyAction="http://tempuri.org/IDataService/FetchDisplayMenuHeaderResponse")]
        System.IAsyncResult BeginFetchDisplayMenuHeader(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenuHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDisplayMenuHeaderByMenuName", ReplyAction="http://tempuri.org/IDataService/FetchDisplayMenuHeaderByMenuNameResponse")]
        System.IAsyncResult BeginFetchDisplayMenuHeaderByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenuHeaderByMenuName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDisplayMenuHeader", ReplyAction="http://tempuri.org/IDataService/SaveDisplayMenuHeaderResponse")]
        System.IAsyncResult BeginSaveDisplayMenuHeader(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader, System.AsyncCallback callback, object asyncState);
        
        void EndSaveDisplayMenuHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDisplayMenuHeader", ReplyAction="http://tempuri.org/IDataService/DeleteDisplayMenuHeaderResponse")]
        System.IAsyncResult BeginDeleteDisplayMenuHeader(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDisplayMenuHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDisplayMenuHeaders", ReplyAction="http://tempuri.org/IDataService/FetchDisplayMenuHeadersResponse")]
        System.IAsyncResult BeginFetchDisplayMenuHeaders(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenuHeaders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDisplayMenuHeadersByOwner", ReplyAction="http://tempuri.org/IDataService/FetchDisplayMenuHeadersByOwnerResponse")]
        System.IAsyncResult BeginFetchDisplayMenuHeadersByOwner(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenuHeadersByOwner(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchProductCollection", ReplyAction="http://tempuri.org/IDataService/FetchProductCollectionResponse")]
        System.IAsyncResult BeginFetchProductCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchProductCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchProductsForJob", ReplyAction="http://tempuri.org/IDataService/FetchProductsForJobResponse")]
        System.IAsyncResult BeginFetchProductsForJob(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchProductsForJob(System.IAsyncResult result);
        
        /// <summary>
        /// The goods lines go as one sequence in the request. The collection type is a client-side
        /// choice, and only the items' data members reach the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveProductsForJob", ReplyAction="http://tempuri.org/IDataService/SaveProductsForJobResponse")]
        System.IAsyncResult BeginSaveProductsForJob(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveProductsForJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchIceCompanyProductSupplierCollection", ReplyAction="http://tempuri.org/IDataService/FetchIceCompanyProductSupplierCollectionResponse")]
        System.IAsyncResult BeginFetchIceCompanyProductSupplierCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchIceCompanyProductSupplierCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchIceCompanyProductsViaSupplierCollection", ReplyAction="http://tempuri.org/IDataService/FetchIceCompanyProductsViaSupplierCollectionResp" +
            "onse")]
        System.IAsyncResult BeginFetchIceCompanyProductsViaSupplierCollection(int companyId, string supplierReference, System.AsyncCallback callback, object asyncState);
        
        string EndFetchIceCompanyProductsViaSupplierCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchIceCompanyUsedProductsForJob", ReplyAction="http://tempuri.org/IDataService/FetchIceCompanyUsedProductsForJobResponse")]
        System.IAsyncResult BeginFetchIceCompanyUsedProductsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchIceCompanyUsedProductsForJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHazardousProductCollection", ReplyAction="http://tempuri.org/IDataService/FetchHazardousProductCollectionResponse")]
        System.IAsyncResult BeginFetchHazardousProductCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHazardousProductCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHazardousGoodsForJob", ReplyAction="http://tempuri.org/IDataService/FetchHazardousGoodsForJobResponse")]
        System.IAsyncResult BeginFetchHazardousGoodsForJob(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHazardousGoodsForJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveHazardousGoodForJob", ReplyAction="http://tempuri.org/IDataService/SaveHazardousGoodForJobResponse")]
        System.IAsyncResult BeginSaveHazardousGoodForJob(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveHazardousGoodForJob(System.IAsyncResult result);
        
        /// <summary>
        /// unitCount and searchOption are plain ints, and the client neither bounds nor checks
        /// them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitProximitiesByCount", ReplyAction="http://tempuri.org/IDataService/FetchUnitProximitiesByCountResponse")]
        System.IAsyncResult BeginFetchUnitProximitiesByCount(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, int unitCount, int searchOption, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitProximitiesByCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitProximitiesByIds", ReplyAction="http://tempuri.org/IDataService/FetchUnitProximitiesByIdsResponse")]
        System.IAsyncResult BeginFetchUnitProximitiesByIds(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitProximitiesByIds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingUnits", ReplyAction="http://tempuri.org/IDataService/FetchTrackingUnitsResponse")]
        System.IAsyncResult BeginFetchTrackingUnits(System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingUnitsForCompany", ReplyAction="http://tempuri.org/IDataService/FetchTrackingUnitsForCompanyResponse")]
        System.IAsyncResult BeginFetchTrackingUnitsForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingUnit", ReplyAction="http://tempuri.org/IDataService/FetchTrackingUnitResponse")]
        System.IAsyncResult BeginFetchTrackingUnit(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingUnitByAllocation", ReplyAction="http://tempuri.org/IDataService/FetchTrackingUnitByAllocationResponse")]
        System.IAsyncResult BeginFetchTrackingUnitByAllocation(string allocatedToRegistration, int allocatedToCompanyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitByAllocation(System.IAsyncResult result);
        
        /// <summary>
        /// The whole Unit is sent for the delete, with all its data members, not only its id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTrackingUnit", ReplyAction="http://tempuri.org/IDataService/DeleteTrackingUnitResponse")]
        System.IAsyncResult BeginDeleteTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTrackingUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingUnitTypes", ReplyAction="http://tempuri.org/IDataService/FetchTrackingUnitTypesResponse")]
        System.IAsyncResult BeginFetchTrackingUnitTypes(System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingUnitTesters", ReplyAction="http://tempuri.org/IDataService/FetchTrackingUnitTestersResponse")]
        System.IAsyncResult BeginFetchTrackingUnitTesters(System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitTesters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingUnitTestDefinitions", ReplyAction="http://tempuri.org/IDataService/FetchTrackingUnitTestDefinitionsResponse")]
        System.IAsyncResult BeginFetchTrackingUnitTestDefinitions(System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitTestDefinitions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTest", ReplyAction="http://tempuri.org/IDataService/SaveTestResponse")]
        System.IAsyncResult BeginSaveTest(Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTest(System.IAsyncResult result);
        
    }
}
