#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial interface ISecureDataService {
        
        /// <summary>
        /// Each operation in this interface is one WCF request/reply call, split into a Begin/End
        /// pair by AsyncPattern=true. WCF pairs BeginX with EndX by name when it builds the
        /// contract description. If an End is absent, misnamed or carries its own OperationContract
        /// attribute, the proxy fails to build before any call is sent. The Action and ReplyAction
        /// strings route the messages and must equal the service's strings character for character.
        /// That includes the IDataService segment, which stays IDataService even though this
        /// interface is ISecureDataService.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAPingHistory", ReplyAction="http://dataservices.example/IDataService/FetchPDAPingHistoryResponse")]
        System.IAsyncResult BeginFetchPDAPingHistory(int companyId, string reg, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// End must be called exactly once, with the IAsyncResult returned by the matching Begin.
        /// Passing the result of a different Begin fails. Faults, timeouts and communication errors
        /// surface when End is called, not from Begin. The reply payload is a plain string, and the
        /// contract does not check its content.
        /// </summary>
        string EndFetchPDAPingHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAPingVehiclesHistory", ReplyAction="http://dataservices.example/IDataService/FetchPDAPingVehiclesHistoryResponse")]
        System.IAsyncResult BeginFetchPDAPingVehiclesHistory(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAPingVehiclesHistory(System.IAsyncResult result);
        
        /// <summary>
        /// vehicleRegs is a single string, not a list, while FetchPoints takes registrations as a
        /// list of strings. Any separator between registrations is whatever the caller and the
        /// service agree on, and this contract does not impose one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAPingVehicleListHistory", ReplyAction="http://dataservices.example/IDataService/FetchPDAPingVehicleListHistoryResponse")]
        System.IAsyncResult BeginFetchPDAPingVehicleListHistory(int companyId, string vehicleRegs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAPingVehicleListHistory(System.IAsyncResult result);
        
        /// <summary>
        /// Single-record fetches send companyId with a long id and get a string back. The reply is
        /// not typed by the contract, so callers must convert it themselves.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAMessagingRecipient", ReplyAction="http://dataservices.example/IDataService/FetchPDAMessagingRecipientResponse")]
        System.IAsyncResult BeginFetchPDAMessagingRecipient(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAMessagingRecipient(System.IAsyncResult result);
        
        /// <summary>
        /// This follows the usual entity shape: Save sends the whole instance and returns a string,
        /// and Delete sends the whole instance and returns void. The full object is serialized in
        /// each case, not just its key.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAMessagingRecipient", ReplyAction="http://dataservices.example/IDataService/SavePDAMessagingRecipientResponse")]
        System.IAsyncResult BeginSavePDAMessagingRecipient(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAMessagingRecipient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDAMessagingRecipient", ReplyAction="http://dataservices.example/IDataService/DeletePDAMessagingRecipientResponse")]
        System.IAsyncResult BeginDeletePDAMessagingRecipient(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A void End still belongs to a request/reply operation, because IsOneWay is not set. The
        /// call is complete only when the reply arrives, and a service fault is thrown from here.
        /// Skipping End leaves those errors unobserved.
        /// </summary>
        void EndDeletePDAMessagingRecipient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAMessagingRecipients", ReplyAction="http://dataservices.example/IDataService/FetchPDAMessagingRecipientsResponse")]
        System.IAsyncResult BeginFetchPDAMessagingRecipients(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAMessagingRecipients(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAUserLogon", ReplyAction="http://dataservices.example/IDataService/FetchPDAUserLogonResponse")]
        System.IAsyncResult BeginFetchPDAUserLogon(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAUserLogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAUserLogon", ReplyAction="http://dataservices.example/IDataService/SavePDAUserLogonResponse")]
        System.IAsyncResult BeginSavePDAUserLogon(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAUserLogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDAUserLogon", ReplyAction="http://dataservices.example/IDataService/DeletePDAUserLogonResponse")]
        System.IAsyncResult BeginDeletePDAUserLogon(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAUserLogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAUserLogons", ReplyAction="http://dataservices.example/IDataService/FetchPDAUserLogonsResponse")]
        System.IAsyncResult BeginFetchPDAUserLogons(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAUserLogons(System.IAsyncResult result);
        
        /// <summary>
        /// userid is all lower case, and as the request element name it has to stay that way. The
        /// reply is a bool read directly from the response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidatePDAUserLogon", ReplyAction="http://dataservices.example/IDataService/ValidatePDAUserLogonResponse")]
        System.IAsyncResult BeginValidatePDAUserLogon(int companyId, string userid, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The bool is taken from the reply body. When the call fails, End throws instead of
        /// returning false.
        /// </summary>
        bool EndValidatePDAUserLogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdateCollection", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateCollectionResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The ReplyAction is split across two string literals, and the compiler joins them into
        /// one constant: "…FetchPDAAppUpdateCollectionForUnitRespo" + "nse" gives
        /// "…FetchPDAAppUpdateCollectionForUnitResponse". A text search for the full action name
        /// will not find this line. Editing only one piece changes the joined text, and the reply
        /// header no longer matches what the client expects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdateCollectionForUnit", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateCollectionForUnitRespo" +
            "nse")]
        System.IAsyncResult BeginFetchPDAAppUpdateCollectionForUnit(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateCollectionForUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdate", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdate(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAAppUpdate", ReplyAction="http://dataservices.example/IDataService/SavePDAAppUpdateResponse")]
        System.IAsyncResult BeginSavePDAAppUpdate(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAAppUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDAAppUpdate", ReplyAction="http://dataservices.example/IDataService/DeletePDAAppUpdateResponse")]
        System.IAsyncResult BeginDeletePDAAppUpdate(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAAppUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdateInstallDirectories", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateInstallDirectoriesResp" +
            "onse")]
        System.IAsyncResult BeginFetchPDAAppUpdateInstallDirectories(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateInstallDirectories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAAppUpdateInstallDirectory", ReplyAction="http://dataservices.example/IDataService/SavePDAAppUpdateInstallDirectoryRespons" +
            "e")]
        System.IAsyncResult BeginSavePDAAppUpdateInstallDirectory(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAAppUpdateInstallDirectory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDAAppUpdateInstallDirectory", ReplyAction="http://dataservices.example/IDataService/DeletePDAAppUpdateInstallDirectoryRespo" +
            "nse")]
        System.IAsyncResult BeginDeletePDAAppUpdateInstallDirectory(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAAppUpdateInstallDirectory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdateFileCollection", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateFileCollectionResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateFileCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateFileCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdateFileCollectionForVersi" +
            "on", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateFileCollectionForVersi" +
            "onResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateFileCollectionForVersion(int companyId, long appUpdateId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateFileCollectionForVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAAppUpdateFile", ReplyAction="http://dataservices.example/IDataService/SavePDAAppUpdateFileResponse")]
        System.IAsyncResult BeginSavePDAAppUpdateFile(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAAppUpdateFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDAAppUpdateFile", ReplyAction="http://dataservices.example/IDataService/DeletePDAAppUpdateFileResponse")]
        System.IAsyncResult BeginDeletePDAAppUpdateFile(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAAppUpdateFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdateState", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateStateResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateState(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAAppUpdateState", ReplyAction="http://dataservices.example/IDataService/SavePDAAppUpdateStateResponse")]
        System.IAsyncResult BeginSavePDAAppUpdateState(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAAppUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDAAppUpdateState", ReplyAction="http://dataservices.example/IDataService/DeletePDAAppUpdateStateResponse")]
        System.IAsyncResult BeginDeletePDAAppUpdateState(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAAppUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdateStateCollection", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateStateCollectionRespons" +
            "e")]
        System.IAsyncResult BeginFetchPDAAppUpdateStateCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateStateCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdateStateCollectionByUpdat" +
            "e", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateStateCollectionByUpdat" +
            "eResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateStateCollectionByUpdate(int companyId, long updateId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateStateCollectionByUpdate(System.IAsyncResult result);
        
        /// <summary>
        /// updateId and unitId are both long and adjacent. Passing them in the wrong order compiles
        /// and queries the wrong pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAAppUpdateFileStateViewItemColle" +
            "ction", ReplyAction="http://dataservices.example/IDataService/FetchPDAAppUpdateFileStateViewItemColle" +
            "ctionResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateFileStateViewItemCollection(int companyId, long updateId, long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateFileStateViewItemCollection(System.IAsyncResult result);
        
        /// <summary>
        /// appId and sqlId are both int and adjacent, so the compiler cannot catch them being
        /// passed in the wrong order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAReleaseSummaryCollection", ReplyAction="http://dataservices.example/IDataService/FetchPDAReleaseSummaryCollectionRespons" +
            "e")]
        System.IAsyncResult BeginFetchPDAReleaseSummaryCollection(int companyId, int appId, int sqlId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAReleaseSummaryCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The whole ObservableCollection is sent in one request, as an ordered list. A large
        /// collection produces one large message rather than several calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveClientUpdates", ReplyAction="http://dataservices.example/IDataService/SaveClientUpdatesResponse")]
        System.IAsyncResult BeginSaveClientUpdates(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveClientUpdates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriver", ReplyAction="http://dataservices.example/IDataService/FetchDriverResponse")]
        System.IAsyncResult BeginFetchDriver(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDriver", ReplyAction="http://dataservices.example/IDataService/SaveDriverResponse")]
        System.IAsyncResult BeginSaveDriver(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteDriver", ReplyAction="http://dataservices.example/IDataService/DeleteDriverResponse")]
        System.IAsyncResult BeginDeleteDriver(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DriverCardIdValid", ReplyAction="http://dataservices.example/IDataService/DriverCardIdValidResponse")]
        System.IAsyncResult BeginDriverCardIdValid(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The whole Driver instance is sent for a check that returns a bool, not just a card id.
        /// All of its serialized members travel with the request.
        /// </summary>
        bool EndDriverCardIdValid(System.IAsyncResult result);
        
        /// <summary>
        /// userId is a long here, while the score card and tracking operations take an int userId.
        /// Code that shares one user id variable between these families has to convert at one of
        /// the two boundaries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriverCollection", ReplyAction="http://dataservices.example/IDataService/FetchDriverCollectionResponse")]
        System.IAsyncResult BeginFetchDriverCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriverCollectionWithoutRestrictedA" +
            "ccess", ReplyAction="http://dataservices.example/IDataService/FetchDriverCollectionWithoutRestrictedA" +
            "ccessResponse")]
        System.IAsyncResult BeginFetchDriverCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverCollectionWithoutRestrictedAccess(System.IAsyncResult result);
        
        /// <summary>
        /// This parameter is spelled Id with a capital I, while the neighbouring fetches use id.
        /// Because the parameter name is the request element name, changing the casing to match the
        /// others sends an element the service does not read under that name. Keep it as written
        /// unless the service contract changes too.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDepartment", ReplyAction="http://dataservices.example/IDataService/FetchDepartmentResponse")]
        System.IAsyncResult BeginFetchDepartment(int companyId, long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDepartment", ReplyAction="http://dataservices.example/IDataService/SaveDepartmentResponse")]
        System.IAsyncResult BeginSaveDepartment(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteDepartment", ReplyAction="http://dataservices.example/IDataService/DeleteDepartmentResponse")]
        System.IAsyncResult BeginDeleteDepartment(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDepartmentCollection", ReplyAction="http://dataservices.example/IDataService/FetchDepartmentCollectionResponse")]
        System.IAsyncResult BeginFetchDepartmentCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDepartmentCollection(System.IAsyncResult result);
        
        /// <summary>
        /// userId is an int here and in the other score card operations, but a long in
        /// FetchDriverCollection, FetchMapSettingByUser and the map default view calls. A long user
        /// id has to be narrowed before it can be passed here. For example, 3,000,000,000 exceeds
        /// int.MaxValue, 2,147,483,647, and cannot be represented.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDailyScoreCardCollection", ReplyAction="http://dataservices.example/IDataService/FetchDailyScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchDailyScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyScoreCardCollection(System.IAsyncResult result);
        
        /// <summary>
        /// fromDate and toDate are sent as given. The contract does not check that fromDate is not
        /// after toDate. Each DateTime is written with its Kind: a Utc value gets a Z suffix, a
        /// Local value gets the local offset, and an Unspecified value gets no offset at all. For
        /// example, 14:00 Local at UTC+1 is sent as 14:00+01:00, which is the same instant as
        /// 13:00Z.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDailyRangeScoreCardCollection", ReplyAction="http://dataservices.example/IDataService/FetchDailyRangeScoreCardCollectionRespo" +
            "nse")]
        System.IAsyncResult BeginFetchDailyRangeScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyRangeScoreCardCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPreviousDailyScoreCard", ReplyAction="http://dataservices.example/IDataService/FetchPreviousDailyScoreCardResponse")]
        System.IAsyncResult BeginFetchPreviousDailyScoreCard(int companyId, int userId, long unitId, System.DateTime lastDatePeriod, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPreviousDailyScoreCard(System.IAsyncResult result);
        
        /// <summary>
        /// weekNumber is a bare int. This contract does not constrain its range or say which week
        /// numbering scheme applies, so the caller and the service must agree on both.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchWeeklyScoreCardCollection", ReplyAction="http://dataservices.example/IDataService/FetchWeeklyScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchWeeklyScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, int weekNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWeeklyScoreCardCollection(System.IAsyncResult result);
        
        /// <summary>
        /// monthNumber is a bare int, and the contract does not bound it. Values outside any month
        /// range are still sent as given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMonthlyScoreCardCollection", ReplyAction="http://dataservices.example/IDataService/FetchMonthlyScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchMonthlyScoreCardCollection(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int monthNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMonthlyScoreCardCollection(System.IAsyncResult result);
        
        /// <summary>
        /// yearNumber is a bare int, sent as is, with the same unitIds list shape as the daily and
        /// weekly operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchYearlyScoreCardCollection", ReplyAction="http://dataservices.example/IDataService/FetchYearlyScoreCardCollectionResponse")]
        System.IAsyncResult BeginFetchYearlyScoreCardCollection(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int yearNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchYearlyScoreCardCollection(System.IAsyncResult result);
        
        /// <summary>
        /// lastWeekNumber is sent as a bare int along with a single long unitId. Unlike the
        /// collection fetches, this operation names one unit rather than a list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPreviousWeeklyScoreCard", ReplyAction="http://dataservices.example/IDataService/FetchPreviousWeeklyScoreCardResponse")]
        System.IAsyncResult BeginFetchPreviousWeeklyScoreCard(int companyId, int userId, long unitId, int lastWeekNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPreviousWeeklyScoreCard(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPreviousMonthlyScoreCard", ReplyAction="http://dataservices.example/IDataService/FetchPreviousMonthlyScoreCardResponse")]
        System.IAsyncResult BeginFetchPreviousMonthlyScoreCard(int companyId, int userId, long unitId, int lastMonthNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPreviousMonthlyScoreCard(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobCustomerGeofenceExceptions", ReplyAction="http://dataservices.example/IDataService/FetchJobCustomerGeofenceExceptionsRespo" +
            "nse")]
        System.IAsyncResult BeginFetchJobCustomerGeofenceExceptions(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobCustomerGeofenceExceptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobCustomerGeofenceException", ReplyAction="http://dataservices.example/IDataService/SaveJobCustomerGeofenceExceptionRespons" +
            "e")]
        System.IAsyncResult BeginSaveJobCustomerGeofenceException(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobCustomerGeofenceException(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJobCustomerGeofenceException", ReplyAction="http://dataservices.example/IDataService/DeleteJobCustomerGeofenceExceptionRespo" +
            "nse")]
        System.IAsyncResult BeginDeleteJobCustomerGeofenceException(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobCustomerGeofenceException(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobCustomerGeofenceOverrides", ReplyAction="http://dataservices.example/IDataService/FetchJobCustomerGeofenceOverridesRespon" +
            "se")]
        System.IAsyncResult BeginFetchJobCustomerGeofenceOverrides(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobCustomerGeofenceOverrides(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobCustomerGeofenceOverride", ReplyAction="http://dataservices.example/IDataService/SaveJobCustomerGeofenceOverrideResponse")]
        System.IAsyncResult BeginSaveJobCustomerGeofenceOverride(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobCustomerGeofenceOverride(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJobCustomerGeofenceOverride", ReplyAction="http://dataservices.example/IDataService/DeleteJobCustomerGeofenceOverrideRespon" +
            "se")]
        System.IAsyncResult BeginDeleteJobCustomerGeofenceOverride(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobCustomerGeofenceOverride(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceAllowedAccounts", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceAllowedAccountsResponse")]
        System.IAsyncResult BeginFetchGeofenceAllowedAccounts(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAllowedAccounts(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike the neighbouring geofence operations, this request carries no companyId. Only the
        /// long id is sent, so nothing in this call scopes the record to a company.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceAllowedAccount", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceAllowedAccountResponse")]
        System.IAsyncResult BeginFetchGeofenceAllowedAccount(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAllowedAccount(System.IAsyncResult result);
        
        /// <summary>
        /// saveExistingCustomers is sent as its own flag next to the instance rather than inside
        /// it. Both values travel in the same request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveGeofenceAllowedAccount", ReplyAction="http://dataservices.example/IDataService/SaveGeofenceAllowedAccountResponse")]
        System.IAsyncResult BeginSaveGeofenceAllowedAccount(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance, bool saveExistingCustomers, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGeofenceAllowedAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteGeofenceAllowedAccount", ReplyAction="http://dataservices.example/IDataService/DeleteGeofenceAllowedAccountResponse")]
        System.IAsyncResult BeginDeleteGeofenceAllowedAccount(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceAllowedAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStandardAddress", ReplyAction="http://dataservices.example/IDataService/FetchStandardAddressResponse")]
        System.IAsyncResult BeginFetchStandardAddress(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveStandardAddress", ReplyAction="http://dataservices.example/IDataService/SaveStandardAddressResponse")]
        System.IAsyncResult BeginSaveStandardAddress(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddress instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStandardAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStandardAddressConfigCollection", ReplyAction="http://dataservices.example/IDataService/FetchStandardAddressConfigCollectionRes" +
            "ponse")]
        System.IAsyncResult BeginFetchStandardAddressConfigCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardAddressConfigCollection(System.IAsyncResult result);
        
        /// <summary>
        /// creatorId is an int here, and this sits next to FetchStandardAddressConfigCollection,
        /// which takes only companyId. The two fetches do not take the same arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStandardAddressConfig", ReplyAction="http://dataservices.example/IDataService/FetchStandardAddressConfigResponse")]
        System.IAsyncResult BeginFetchStandardAddressConfig(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardAddressConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveStandardAddressConfig", ReplyAction="http://dataservices.example/IDataService/SaveStandardAddressConfigResponse")]
        System.IAsyncResult BeginSaveStandardAddressConfig(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStandardAddressConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteStandardAddressConfig", ReplyAction="http://dataservices.example/IDataService/DeleteStandardAddressConfigResponse")]
        System.IAsyncResult BeginDeleteStandardAddressConfig(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStandardAddressConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobLocationGeofenceRules", ReplyAction="http://dataservices.example/IDataService/FetchJobLocationGeofenceRulesResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceRules(int companyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceRules(System.IAsyncResult result);
        
        /// <summary>
        /// Compare FetchJobLocationGeofenceRules above, which sends companyId and locationId. This
        /// variant sends only locationId. Both have a distinct Action, so choosing one over the
        /// other is a decision about what is sent, not a matter of overloads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobLocationGeofenceRulesByLocation", ReplyAction="http://dataservices.example/IDataService/FetchJobLocationGeofenceRulesByLocation" +
            "Response")]
        System.IAsyncResult BeginFetchJobLocationGeofenceRulesByLocation(long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceRulesByLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobLocationGeofenceRule", ReplyAction="http://dataservices.example/IDataService/FetchJobLocationGeofenceRuleResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceRule(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobLocationGeofenceBoundariesByLoc" +
            "ation", ReplyAction="http://dataservices.example/IDataService/FetchJobLocationGeofenceBoundariesByLoc" +
            "ationResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByLocation(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceBoundariesByLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobLocationGeofenceBoundariesByRul" +
            "e", ReplyAction="http://dataservices.example/IDataService/FetchJobLocationGeofenceBoundariesByRul" +
            "eResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByRule(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceBoundariesByRule(System.IAsyncResult result);
        
        /// <summary>
        /// fenceDirection is a free string, and the contract does not restrict its values. fenceId
        /// is the long that comes before it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobLocationGeofenceBoundariesByGeo" +
            "fence", ReplyAction="http://dataservices.example/IDataService/FetchJobLocationGeofenceBoundariesByGeo" +
            "fenceResponse")]
        System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByGeofence(int companyId, long fenceId, string fenceDirection, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceBoundariesByGeofence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobLocationGeofenceBoundary", ReplyAction="http://dataservices.example/IDataService/FetchJobLocationGeofenceBoundaryRespons" +
            "e")]
        System.IAsyncResult BeginFetchJobLocationGeofenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLocationGeofenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStandardJobs", ReplyAction="http://dataservices.example/IDataService/FetchStandardJobsResponse")]
        System.IAsyncResult BeginFetchStandardJobs(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardJobs(System.IAsyncResult result);
        
        /// <summary>
        /// jobid is all lower case here, while other operations name the parameter jobId. Each name
        /// is matched exactly by the service, so the casing differs on purpose between operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchStandardJob", ReplyAction="http://dataservices.example/IDataService/FetchStandardJobResponse")]
        System.IAsyncResult BeginFetchStandardJob(int companyId, long jobid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStandardJob(System.IAsyncResult result);
        
        /// <summary>
        /// The End is void but still waits for the reply, so the call is confirmed only once End
        /// returns without throwing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/RecordChargeableRouting", ReplyAction="http://dataservices.example/IDataService/RecordChargeableRoutingResponse")]
        System.IAsyncResult BeginRecordChargeableRouting(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        void EndRecordChargeableRouting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNavteqChargingCollectionByUniquePe" +
            "riod", ReplyAction="http://dataservices.example/IDataService/FetchNavteqChargingCollectionByUniquePe" +
            "riodResponse")]
        System.IAsyncResult BeginFetchNavteqChargingCollectionByUniquePeriod(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNavteqChargingCollectionByUniquePeriod(System.IAsyncResult result);
        
        /// <summary>
        /// The two DateTime bounds are adjacent and of the same type, so swapping them compiles.
        /// clearOldMapObjects is sent only as a flag in the request, and nothing in this contract
        /// acts on it on the client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/VehicleHistoryShowTrail", ReplyAction="http://dataservices.example/IDataService/VehicleHistoryShowTrailResponse")]
        System.IAsyncResult BeginVehicleHistoryShowTrail(int companyId, int userId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects, System.AsyncCallback callback, object asyncState);
        
        string EndVehicleHistoryShowTrail(System.IAsyncResult result);
        
        /// <summary>
        /// dateOrder is sent by enum member name, as in ManifestsForDay and
        /// FetchVehiclesForHauliersCustomer. unitId comes before searchDate in this operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchManifestsForVehicle", ReplyAction="http://dataservices.example/IDataService/FetchManifestsForVehicleResponse")]
        System.IAsyncResult BeginFetchManifestsForVehicle(int companyId, int userId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsForVehicle(System.IAsyncResult result);
        
        /// <summary>
        /// Both sessionId and jobId are strings and sit next to each other. Passing them in the
        /// wrong order compiles, sends each value under the other's element name, and is not caught
        /// until the service handles the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/JobDisplayGetCurrentLocations", ReplyAction="http://dataservices.example/IDataService/JobDisplayGetCurrentLocationsResponse")]
        System.IAsyncResult BeginJobDisplayGetCurrentLocations(int companyId, string sessionId, string jobId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// This is one of the few operations whose End returns a typed collection rather than a
        /// string. The reply is deserialized straight into UnitCurrentLocation items, so that
        /// type's data contract must match the service's. A mismatch fails here during
        /// deserialization, not in the caller's own code.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> EndJobDisplayGetCurrentLocations(System.IAsyncResult result);
        
        /// <summary>
        /// polygon is sent as an ordered list of GeoPoint, followed by a single point. The contract
        /// does not require the polygon to be closed or to have any minimum number of points. The
        /// bool reply is read directly from the response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CheckPolygonContainsPoint", ReplyAction="http://dataservices.example/IDataService/CheckPolygonContainsPointResponse")]
        System.IAsyncResult BeginCheckPolygonContainsPoint(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckPolygonContainsPoint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveRouteSetting", ReplyAction="http://dataservices.example/IDataService/SaveRouteSettingResponse")]
        System.IAsyncResult BeginSaveRouteSetting(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSaveRouteSetting(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteRouteSetting", ReplyAction="http://dataservices.example/IDataService/DeleteRouteSettingResponse")]
        System.IAsyncResult BeginDeleteRouteSetting(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRouteSetting(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRouteSetting", ReplyAction="http://dataservices.example/IDataService/FetchRouteSettingResponse")]
        System.IAsyncResult BeginFetchRouteSetting(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchRouteSetting(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRouteSettingsByCompany", ReplyAction="http://dataservices.example/IDataService/FetchRouteSettingsByCompanyResponse")]
        System.IAsyncResult BeginFetchRouteSettingsByCompany(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchRouteSettingsByCompany(global::System.IAsyncResult result);
        
        /// <summary>
        /// This Save returns void, while most Save operations here return a string. The reply
        /// carries no result, so callers get no value back from End.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveMapSetting", ReplyAction="http://dataservices.example/IDataService/SaveMapSettingResponse")]
        System.IAsyncResult BeginSaveMapSetting(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndSaveMapSetting(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteMapSetting", ReplyAction="http://dataservices.example/IDataService/DeleteMapSettingResponse")]
        System.IAsyncResult BeginDeleteMapSetting(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMapSetting(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapSetting", ReplyAction="http://dataservices.example/IDataService/FetchMapSettingResponse")]
        System.IAsyncResult BeginFetchMapSetting(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapSetting(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapSettingByUser", ReplyAction="http://dataservices.example/IDataService/FetchMapSettingByUserResponse")]
        System.IAsyncResult BeginFetchMapSettingByUser(int companyId, long userId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapSettingByUser(global::System.IAsyncResult result);
        
        /// <summary>
        /// userId is a long and creatorId an int in the same call. The two are not interchangeable,
        /// even though both identify principals.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAppropriateMapSetting", ReplyAction="http://dataservices.example/IDataService/FetchAppropriateMapSettingResponse")]
        System.IAsyncResult BeginFetchAppropriateMapSetting(int companyId, long userId, int creatorId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchAppropriateMapSetting(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapSettings", ReplyAction="http://dataservices.example/IDataService/FetchMapSettingsResponse")]
        System.IAsyncResult BeginFetchMapSettings(int companyId, long userId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapSettings(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveMapDefaultView", ReplyAction="http://dataservices.example/IDataService/SaveMapDefaultViewResponse")]
        System.IAsyncResult BeginSaveMapDefaultView(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveMapDefaultView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteMapDefaultView", ReplyAction="http://dataservices.example/IDataService/DeleteMapDefaultViewResponse")]
        System.IAsyncResult BeginDeleteMapDefaultView(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMapDefaultView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapDefaultView", ReplyAction="http://dataservices.example/IDataService/FetchMapDefaultViewResponse")]
        System.IAsyncResult BeginFetchMapDefaultView(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapDefaultView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapDefaultViews", ReplyAction="http://dataservices.example/IDataService/FetchMapDefaultViewsResponse")]
        System.IAsyncResult BeginFetchMapDefaultViews(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapDefaultViews(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapDefaultViewCollectionForUser", ReplyAction="http://dataservices.example/IDataService/FetchMapDefaultViewCollectionForUserRes" +
            "ponse")]
        System.IAsyncResult BeginFetchMapDefaultViewCollectionForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapDefaultViewCollectionForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchInitialMapViewForUser", ReplyAction="http://dataservices.example/IDataService/FetchInitialMapViewForUserResponse")]
        System.IAsyncResult BeginFetchInitialMapViewForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchInitialMapViewForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserSelectionPreferencesForCompany" +
            "User", ReplyAction="http://dataservices.example/IDataService/FetchUserSelectionPreferencesForCompany" +
            "UserResponse")]
        System.IAsyncResult BeginFetchUserSelectionPreferencesForCompanyUser(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserSelectionPreferencesForCompanyUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveUserSelectionPreference", ReplyAction="http://dataservices.example/IDataService/SaveUserSelectionPreferenceResponse")]
        System.IAsyncResult BeginSaveUserSelectionPreference(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUserSelectionPreference(System.IAsyncResult result);
        
        /// <summary>
        /// The operation stem here and in EndDeleteUserSelectionPreferece must stay as written. The
        /// Action text is matched literally, and the method stem becomes the request wrapper
        /// element. Renaming either one to mirror SaveUserSelectionPreference breaks the pairing
        /// with the service even though it still compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteUserSelectionPreferece", ReplyAction="http://dataservices.example/IDataService/DeleteUserSelectionPrefereceResponse")]
        System.IAsyncResult BeginDeleteUserSelectionPreferece(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUserSelectionPreferece(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapMenuTemplate", ReplyAction="http://dataservices.example/IDataService/FetchMapMenuTemplateResponse")]
        System.IAsyncResult BeginFetchMapMenuTemplate(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplate(System.IAsyncResult result);
        
        /// <summary>
        /// sessionId selects the templates rather than a user id. It is sent as a plain string and
        /// is not checked by this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapMenuTemplatesForUserSession", ReplyAction="http://dataservices.example/IDataService/FetchMapMenuTemplatesForUserSessionResp" +
            "onse")]
        System.IAsyncResult BeginFetchMapMenuTemplatesForUserSession(int companyId, string sessionId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplatesForUserSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapMenuTemplatesForCompany", ReplyAction="http://dataservices.example/IDataService/FetchMapMenuTemplatesForCompanyResponse")]
        System.IAsyncResult BeginFetchMapMenuTemplatesForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplatesForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveMapMenuTemplate", ReplyAction="http://dataservices.example/IDataService/SaveMapMenuTemplateResponse")]
        System.IAsyncResult BeginSaveMapMenuTemplate(int companyId, Pelratia.AdvancedServices.Settings.MapMenuTemplate instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMapMenuTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteMapMenuTemplate", ReplyAction="http://dataservices.example/IDataService/DeleteMapMenuTemplateResponse")]
        System.IAsyncResult BeginDeleteMapMenuTemplate(int companyId, Pelratia.AdvancedServices.Settings.MapMenuTemplate instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMapMenuTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapMenuTemplateFields", ReplyAction="http://dataservices.example/IDataService/FetchMapMenuTemplateFieldsResponse")]
        System.IAsyncResult BeginFetchMapMenuTemplateFields(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplateFields(System.IAsyncResult result);
        
        /// <summary>
        /// type is sent as a MapMenuTemplateType enum member name. A member that exists on one side
        /// only cannot be deserialized on the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMapMenuTemplateFieldsByType", ReplyAction="http://dataservices.example/IDataService/FetchMapMenuTemplateFieldsByTypeRespons" +
            "e")]
        System.IAsyncResult BeginFetchMapMenuTemplateFieldsByType(int companyId, Pelratia.AdvancedServices.Settings.MapMenuTemplateType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMapMenuTemplateFieldsByType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDisplayMenu", ReplyAction="http://dataservices.example/IDataService/FetchDisplayMenuResponse")]
        System.IAsyncResult BeginFetchDisplayMenu(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDisplayMenu", ReplyAction="http://dataservices.example/IDataService/SaveDisplayMenuResponse")]
        System.IAsyncResult BeginSaveDisplayMenu(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenu instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveDisplayMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteDisplayMenu", ReplyAction="http://dataservices.example/IDataService/DeleteDisplayMenuResponse")]
        System.IAsyncResult BeginDeleteDisplayMenu(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenu instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDisplayMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDisplayMenus", ReplyAction="http://dataservices.example/IDataService/FetchDisplayMenusResponse")]
        System.IAsyncResult BeginFetchDisplayMenus(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDisplayMenusByHeader", ReplyAction="http://dataservices.example/IDataService/FetchDisplayMenusByHeaderResponse")]
        System.IAsyncResult BeginFetchDisplayMenusByHeader(int companyId, long headerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenusByHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDisplayMenusByMenuName", ReplyAction="http://dataservices.example/IDataService/FetchDisplayMenusByMenuNameResponse")]
        System.IAsyncResult BeginFetchDisplayMenusByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenusByMenuName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDisplayMenuHeader", ReplyAction="http://dataservices.example/IDataService/FetchDisplayMenuHeaderResponse")]
        System.IAsyncResult BeginFetchDisplayMenuHeader(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenuHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDisplayMenuHeaderByMenuName", ReplyAction="http://dataservices.example/IDataService/FetchDisplayMenuHeaderByMenuNameRespons" +
            "e")]
        System.IAsyncResult BeginFetchDisplayMenuHeaderByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenuHeaderByMenuName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDisplayMenuHeader", ReplyAction="http://dataservices.example/IDataService/SaveDisplayMenuHeaderResponse")]
        System.IAsyncResult BeginSaveDisplayMenuHeader(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveDisplayMenuHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteDisplayMenuHeader", ReplyAction="http://dataservices.example/IDataService/DeleteDisplayMenuHeaderResponse")]
        System.IAsyncResult BeginDeleteDisplayMenuHeader(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDisplayMenuHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDisplayMenuHeaders", ReplyAction="http://dataservices.example/IDataService/FetchDisplayMenuHeadersResponse")]
        System.IAsyncResult BeginFetchDisplayMenuHeaders(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenuHeaders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDisplayMenuHeadersByOwner", ReplyAction="http://dataservices.example/IDataService/FetchDisplayMenuHeadersByOwnerResponse")]
        System.IAsyncResult BeginFetchDisplayMenuHeadersByOwner(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenuHeadersByOwner(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchProductCollection", ReplyAction="http://dataservices.example/IDataService/FetchProductCollectionResponse")]
        System.IAsyncResult BeginFetchProductCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchProductCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchProductsForJob", ReplyAction="http://dataservices.example/IDataService/FetchProductsForJobResponse")]
        System.IAsyncResult BeginFetchProductsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchProductsForJob(System.IAsyncResult result);
        
        /// <summary>
        /// isNew is sent separately from goodsLineCollection, so the flag and the list contents are
        /// not checked against each other here. The list keeps its order, and an empty list is
        /// still sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveProductsForJob", ReplyAction="http://dataservices.example/IDataService/SaveProductsForJobResponse")]
        System.IAsyncResult BeginSaveProductsForJob(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveProductsForJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchIceCompanyProductSupplierCollectio" +
            "n", ReplyAction="http://dataservices.example/IDataService/FetchIceCompanyProductSupplierCollectio" +
            "nResponse")]
        System.IAsyncResult BeginFetchIceCompanyProductSupplierCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchIceCompanyProductSupplierCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchIceCompanyProductsViaSupplierColle" +
            "ction", ReplyAction="http://dataservices.example/IDataService/FetchIceCompanyProductsViaSupplierColle" +
            "ctionResponse")]
        System.IAsyncResult BeginFetchIceCompanyProductsViaSupplierCollection(int companyId, string supplierReference, System.AsyncCallback callback, object asyncState);
        
        string EndFetchIceCompanyProductsViaSupplierCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchIceCompanyUsedProductsForJob", ReplyAction="http://dataservices.example/IDataService/FetchIceCompanyUsedProductsForJobRespon" +
            "se")]
        System.IAsyncResult BeginFetchIceCompanyUsedProductsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchIceCompanyUsedProductsForJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchHazardousProductCollection", ReplyAction="http://dataservices.example/IDataService/FetchHazardousProductCollectionResponse")]
        System.IAsyncResult BeginFetchHazardousProductCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHazardousProductCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchHazardousGoodsForJob", ReplyAction="http://dataservices.example/IDataService/FetchHazardousGoodsForJobResponse")]
        System.IAsyncResult BeginFetchHazardousGoodsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHazardousGoodsForJob(System.IAsyncResult result);
        
        /// <summary>
        /// This follows the SaveProductsForJob shape, with jobId, then isNew, then a list, but the
        /// list holds HazardousGoodsLine items. The two operations take different element types and
        /// cannot share a list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveHazardousGoodForJob", ReplyAction="http://dataservices.example/IDataService/SaveHazardousGoodForJobResponse")]
        System.IAsyncResult BeginSaveHazardousGoodForJob(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveHazardousGoodForJob(System.IAsyncResult result);
        
        /// <summary>
        /// unitCount and searchOption are both int and are adjacent, so swapping them compiles.
        /// searchOption is a bare int here rather than an enum, so this contract does not limit its
        /// values.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitProximitiesByCount", ReplyAction="http://dataservices.example/IDataService/FetchUnitProximitiesByCountResponse")]
        System.IAsyncResult BeginFetchUnitProximitiesByCount(int companyId, string sessionId, Pelratia.Base.Spatial.GeoPoint point, int unitCount, int searchOption, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitProximitiesByCount(System.IAsyncResult result);
        
        /// <summary>
        /// unitIds is sent as an ordered list, and an empty list is still sent as an empty element.
        /// Whatever an empty list means is decided by the service, not here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitProximitiesByIds", ReplyAction="http://dataservices.example/IDataService/FetchUnitProximitiesByIdsResponse")]
        System.IAsyncResult BeginFetchUnitProximitiesByIds(int companyId, string sessionId, Pelratia.Base.Spatial.GeoPoint point, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitProximitiesByIds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingUnits", ReplyAction="http://dataservices.example/IDataService/FetchTrackingUnitsResponse")]
        System.IAsyncResult BeginFetchTrackingUnits(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingUnitsForCompany", ReplyAction="http://dataservices.example/IDataService/FetchTrackingUnitsForCompanyResponse")]
        System.IAsyncResult BeginFetchTrackingUnitsForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingUnit", ReplyAction="http://dataservices.example/IDataService/FetchTrackingUnitResponse")]
        System.IAsyncResult BeginFetchTrackingUnit(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnit(System.IAsyncResult result);
        
        /// <summary>
        /// The lookup key is the allocatedToRegistration string, not a numeric id. Whitespace or
        /// case differences are sent unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingUnitByAllocation", ReplyAction="http://dataservices.example/IDataService/FetchTrackingUnitByAllocationResponse")]
        System.IAsyncResult BeginFetchTrackingUnitByAllocation(int companyId, string allocatedToRegistration, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitByAllocation(System.IAsyncResult result);
        
        /// <summary>
        /// targetBufferRadius is a double and goes out as written, with no unit or range set by
        /// this contract. target and the unitIds list are sent alongside it unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehiclesByLocationHistoryProximity" +
            "DateRange", ReplyAction="http://dataservices.example/IDataService/FetchVehiclesByLocationHistoryProximity" +
            "DateRangeResponse")]
        System.IAsyncResult BeginFetchVehiclesByLocationHistoryProximityDateRange(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclesByLocationHistoryProximityDateRange(System.IAsyncResult result);
        
        /// <summary>
        /// geoPointCollection is a list of lists of GeoPoint. The outer and inner orders both go
        /// out as given, so two inner lists of four points arrive as two groups of four, in that
        /// order. Flattening it into one list would change the request shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehiclesByLocationHistoryGeofenceD" +
            "ateRange", ReplyAction="http://dataservices.example/IDataService/FetchVehiclesByLocationHistoryGeofenceD" +
            "ateRangeResponse")]
        System.IAsyncResult BeginFetchVehiclesByLocationHistoryGeofenceDateRange(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint>> geoPointCollection, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclesByLocationHistoryGeofenceDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveVehicleOffRoad", ReplyAction="http://dataservices.example/IDataService/SaveVehicleOffRoadResponse")]
        System.IAsyncResult BeginSaveVehicleOffRoad(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVehicleOffRoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteVehicleOffRoad", ReplyAction="http://dataservices.example/IDataService/DeleteVehicleOffRoadResponse")]
        System.IAsyncResult BeginDeleteVehicleOffRoad(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteVehicleOffRoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAvailableTrackerBoxStock", ReplyAction="http://dataservices.example/IDataService/FetchAvailableTrackerBoxStockResponse")]
        System.IAsyncResult BeginFetchAvailableTrackerBoxStock(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableTrackerBoxStock(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveVehicleAudit", ReplyAction="http://dataservices.example/IDataService/SaveVehicleAuditResponse")]
        System.IAsyncResult BeginSaveVehicleAudit(int companyId, Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVehicleAudit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleAudit", ReplyAction="http://dataservices.example/IDataService/FetchVehicleAuditResponse")]
        System.IAsyncResult BeginFetchVehicleAudit(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleAudit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchActiveSessionsForDevice", ReplyAction="http://dataservices.example/IDataService/FetchActiveSessionsForDeviceResponse")]
        System.IAsyncResult BeginFetchActiveSessionsForDevice(int companyId, string deviceSerial, System.AsyncCallback callback, object asyncState);
        
        string EndFetchActiveSessionsForDevice(System.IAsyncResult result);
        
        /// <summary>
        /// Only companyId is sent, and the End is void. The call is finished only when End returns,
        /// and a fault raised on the way surfaces there.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/PushVehicleCollectionToDrivers", ReplyAction="http://dataservices.example/IDataService/PushVehicleCollectionToDriversResponse")]
        System.IAsyncResult BeginPushVehicleCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndPushVehicleCollectionToDrivers(System.IAsyncResult result);
        
        /// <summary>
        /// The lookup key is registration, a string, the same as in the other MT2 operations below.
        /// Those operations do not accept a unit id instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMT2TrackerBoxByRegistration", ReplyAction="http://dataservices.example/IDataService/FetchMT2TrackerBoxByRegistrationRespons" +
            "e")]
        System.IAsyncResult BeginFetchMT2TrackerBoxByRegistration(int companyId, string registration, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2TrackerBoxByRegistration(System.IAsyncResult result);
        
        /// <summary>
        /// recordNumber is a long, while the suppression counter in the next operation is an int. A
        /// value above int.MaxValue fits here but could not be passed to
        /// ChangeMT2DataSuppressionCounter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ChangeMT2RecordNumber", ReplyAction="http://dataservices.example/IDataService/ChangeMT2RecordNumberResponse")]
        System.IAsyncResult BeginChangeMT2RecordNumber(int companyId, string registration, long recordNumber, System.AsyncCallback callback, object asyncState);
        
        void EndChangeMT2RecordNumber(System.IAsyncResult result);
        
        /// <summary>
        /// dataSuppressionCounter is an int, and the contract does not bound it, so negative values
        /// are sent as given. The End is void, but it still waits for the reply and throws any
        /// fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ChangeMT2DataSuppressionCounter", ReplyAction="http://dataservices.example/IDataService/ChangeMT2DataSuppressionCounterResponse")]
        System.IAsyncResult BeginChangeMT2DataSuppressionCounter(int companyId, string registration, int dataSuppressionCounter, System.AsyncCallback callback, object asyncState);
        
        void EndChangeMT2DataSuppressionCounter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMT2DataAnalysisForVehicle", ReplyAction="http://dataservices.example/IDataService/FetchMT2DataAnalysisForVehicleResponse")]
        System.IAsyncResult BeginFetchMT2DataAnalysisForVehicle(int companyId, string registration, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2DataAnalysisForVehicle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMT2LookupSavedViewCollection", ReplyAction="http://dataservices.example/IDataService/FetchMT2LookupSavedViewCollectionRespon" +
            "se")]
        System.IAsyncResult BeginFetchMT2LookupSavedViewCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2LookupSavedViewCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveMT2LookupSavedView", ReplyAction="http://dataservices.example/IDataService/SaveMT2LookupSavedViewResponse")]
        System.IAsyncResult BeginSaveMT2LookupSavedView(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMT2LookupSavedView(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter is named leedsMT2LookupSavedView rather than instance, as the other Save
        /// and Delete operations name theirs. The name is the request element name, so it stays as
        /// written for the service to bind it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteMT2LookupSavedView", ReplyAction="http://dataservices.example/IDataService/DeleteMT2LookupSavedViewResponse")]
        System.IAsyncResult BeginDeleteMT2LookupSavedView(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Unlike the other Delete operations in this interface, this End returns a string, so the
        /// reply carries a result that callers can read. Changing it to void to match the others
        /// would stop reading that value from the reply.
        /// </summary>
        string EndDeleteMT2LookupSavedView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQueclinkDeploymentTemplateCollecti" +
            "on", ReplyAction="http://dataservices.example/IDataService/FetchQueclinkDeploymentTemplateCollecti" +
            "onResponse")]
        System.IAsyncResult BeginFetchQueclinkDeploymentTemplateCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQueclinkDeploymentTemplateCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The id parameter is an int here, while most single-record fetches in this interface take
        /// a long id. A long value must be narrowed to call this, and any value above int.MaxValue
        /// cannot be expressed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQueclinkDeploymentTemplate", ReplyAction="http://dataservices.example/IDataService/FetchQueclinkDeploymentTemplateResponse")]
        System.IAsyncResult BeginFetchQueclinkDeploymentTemplate(int companyId, int id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQueclinkDeploymentTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchQueclinkDeploymentTemplateByCompan" +
            "y", ReplyAction="http://dataservices.example/IDataService/FetchQueclinkDeploymentTemplateByCompan" +
            "yResponse")]
        System.IAsyncResult BeginFetchQueclinkDeploymentTemplateByCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQueclinkDeploymentTemplateByCompany(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter is named deploymentTemplate rather than instance. It is matched by that
        /// exact name in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveQueclinkDeploymentTemplate", ReplyAction="http://dataservices.example/IDataService/SaveQueclinkDeploymentTemplateResponse")]
        System.IAsyncResult BeginSaveQueclinkDeploymentTemplate(int companyId, Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate, System.AsyncCallback callback, object asyncState);
        
        string EndSaveQueclinkDeploymentTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteQueclinkDeploymentTemplate", ReplyAction="http://dataservices.example/IDataService/DeleteQueclinkDeploymentTemplateRespons" +
            "e")]
        System.IAsyncResult BeginDeleteQueclinkDeploymentTemplate(int companyId, Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteQueclinkDeploymentTemplate(System.IAsyncResult result);
        
        /// <summary>
        /// The Action, the method stem and the End name all use the spelling
        /// ValidateServerReportingAvailablity, and all three must change together or not at all.
        /// reportingHour is a plain int. This contract does not limit it to any range, so whatever
        /// the caller passes is sent as is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateServerReportingAvailablity", ReplyAction="http://dataservices.example/IDataService/ValidateServerReportingAvailablityRespo" +
            "nse")]
        System.IAsyncResult BeginValidateServerReportingAvailablity(int companyId, int reportingHour, global::System.AsyncCallback callback, object asyncState);
        
        bool EndValidateServerReportingAvailablity(global::System.IAsyncResult result);
        
        /// <summary>
        /// Here day comes before unitId. In FetchManifestsForVehicle, unitId comes before
        /// searchDate. A positional call copied from one operation to the other will not compile,
        /// because a DateTime and a long do not convert to each other. Named arguments avoid the
        /// mix-up.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ManifestsForDay", ReplyAction="http://dataservices.example/IDataService/ManifestsForDayResponse")]
        System.IAsyncResult BeginManifestsForDay(int companyId, System.DateTime day, long unitId, global::Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, global::System.AsyncCallback callback, object asyncState);
        
        string EndManifestsForDay(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ManifestsForLoad", ReplyAction="http://dataservices.example/IDataService/ManifestsForLoadResponse")]
        System.IAsyncResult BeginManifestsForLoad(int companyId, System.DateTime loadDate, string custRef, global::System.AsyncCallback callback, object asyncState);
        
        string EndManifestsForLoad(global::System.IAsyncResult result);
        
        /// <summary>
        /// loadId comes before loadDate here, while ManifestsForLoad takes loadDate before custRef.
        /// Both identifying strings sit next to a DateTime, so a swap is caught only when the types
        /// differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchManifestsByLoadId", ReplyAction="http://dataservices.example/IDataService/FetchManifestsByLoadIdResponse")]
        System.IAsyncResult BeginFetchManifestsByLoadId(int companyId, string loadId, System.DateTime loadDate, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsByLoadId(global::System.IAsyncResult result);
        
        /// <summary>
        /// The search criteria travel as one ManifestSearchParameter object. Adding members to it
        /// changes the request only when both sides' data contracts agree.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchManifestsBySearchCriteria", ReplyAction="http://dataservices.example/IDataService/FetchManifestsBySearchCriteriaResponse")]
        System.IAsyncResult BeginFetchManifestsBySearchCriteria(int companyId, global::Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsBySearchCriteria(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CurrentUnitLocations", ReplyAction="http://dataservices.example/IDataService/CurrentUnitLocationsResponse")]
        System.IAsyncResult BeginCurrentUnitLocations(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndCurrentUnitLocations(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CurrentLocationsForAllUnitsWithAlarms", ReplyAction="http://dataservices.example/IDataService/CurrentLocationsForAllUnitsWithAlarmsRe" +
            "sponse")]
        System.IAsyncResult BeginCurrentLocationsForAllUnitsWithAlarms(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndCurrentLocationsForAllUnitsWithAlarms(global::System.IAsyncResult result);
        
        /// <summary>
        /// unitIds is sent as an ordered list. An empty list is still a valid request shape, and
        /// its meaning is left to the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CurrentLocationsSpecificUnits", ReplyAction="http://dataservices.example/IDataService/CurrentLocationsSpecificUnitsResponse")]
        System.IAsyncResult BeginCurrentLocationsSpecificUnits(int companyId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, global::System.AsyncCallback callback, object asyncState);
        
        string EndCurrentLocationsSpecificUnits(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitLocation", ReplyAction="http://dataservices.example/IDataService/FetchUnitLocationResponse")]
        System.IAsyncResult BeginFetchUnitLocation(int companyId, int userId, long unitId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitLocation(global::System.IAsyncResult result);
        
        /// <summary>
        /// order uses the ManifestDateOrder enum, which is sent by member name. The caller and the
        /// service must therefore have the same enum members, or deserialization fails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleTrackingMetrics", ReplyAction="http://dataservices.example/IDataService/FetchVehicleTrackingMetricsResponse")]
        System.IAsyncResult BeginFetchVehicleTrackingMetrics(int companyId, int userId, long unitId, System.DateTime processingDate, global::Pelratia.AdvancedServices.Jobs.ManifestDateOrder order, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrackingMetrics(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleTrackingMetricsByLoadId", ReplyAction="http://dataservices.example/IDataService/FetchVehicleTrackingMetricsByLoadIdResp" +
            "onse")]
        System.IAsyncResult BeginFetchVehicleTrackingMetricsByLoadId(int companyId, int userId, long unitId, string loadId, System.DateTime processingDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrackingMetricsByLoadId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitLocationByRegistration", ReplyAction="http://dataservices.example/IDataService/FetchUnitLocationByRegistrationResponse")]
        System.IAsyncResult BeginFetchUnitLocationByRegistration(int companyId, string unitRegistration, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitLocationByRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitLocationByDateAndTime", ReplyAction="http://dataservices.example/IDataService/FetchUnitLocationByDateAndTimeResponse")]
        System.IAsyncResult BeginFetchUnitLocationByDateAndTime(int companyId, int userId, long unitId, System.DateTime searchDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitLocationByDateAndTime(System.IAsyncResult result);
        
        /// <summary>
        /// fromDay and toDay are full DateTime values, so any time of day and Kind they carry is
        /// sent along with the date.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDailySnapshot", ReplyAction="http://dataservices.example/IDataService/FetchDailySnapshotResponse")]
        System.IAsyncResult BeginFetchDailySnapshot(int companyId, int userId, long unitId, System.DateTime fromDay, System.DateTime toDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailySnapshot(System.IAsyncResult result);
        
        /// <summary>
        /// forDay is sent with its time of day and Kind, exactly like the other daily operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDailySnapShotMaxMin", ReplyAction="http://dataservices.example/IDataService/FetchDailySnapShotMaxMinResponse")]
        System.IAsyncResult BeginFetchDailySnapShotMaxMin(int companyId, int userId, long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailySnapShotMaxMin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTimeSpanSnapShot", ReplyAction="http://dataservices.example/IDataService/FetchTimeSpanSnapShotResponse")]
        System.IAsyncResult BeginFetchTimeSpanSnapShot(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimeSpanSnapShot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDailySummary", ReplyAction="http://dataservices.example/IDataService/FetchDailySummaryResponse")]
        System.IAsyncResult BeginFetchDailySummary(int companyId, int userId, long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailySummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDailyTimedEvents", ReplyAction="http://dataservices.example/IDataService/FetchDailyTimedEventsResponse")]
        System.IAsyncResult BeginFetchDailyTimedEvents(int companyId, int userId, long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyTimedEvents(System.IAsyncResult result);
        
        /// <summary>
        /// fordate is all lower case, while the neighbouring daily operations use forDay. The
        /// element name goes out exactly as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGraphData", ReplyAction="http://dataservices.example/IDataService/FetchGraphDataResponse")]
        System.IAsyncResult BeginFetchGraphData(int companyId, long unitId, System.DateTime fordate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGraphData(System.IAsyncResult result);
        
        /// <summary>
        /// The whole PrintCanItem is serialized into the request. Its size bounds the message, and
        /// a string comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveGraphToServer", ReplyAction="http://dataservices.example/IDataService/SaveGraphToServerResponse")]
        System.IAsyncResult BeginSaveGraphToServer(int companyId, Pelratia.AdvancedServices.Tracking.PrintCanItem item, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGraphToServer(System.IAsyncResult result);
        
        /// <summary>
        /// vehicleregistrations is all lower case. As the request element name, it has to stay that
        /// way even though the neighbouring parameters use camel case.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPoints", ReplyAction="http://dataservices.example/IDataService/FetchPointsResponse")]
        System.IAsyncResult BeginFetchPoints(int companyId, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPoints(System.IAsyncResult result);
        
        /// <summary>
        /// The operation name FetchTrackerReponses and the parameter type TrackerRepsonse are
        /// written exactly as the service and the shared type use them. Both are matched by name.
        /// The parameter name repsonsivness is also its request element name, so keep it spelled as
        /// it stands.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackerReponses", ReplyAction="http://dataservices.example/IDataService/FetchTrackerReponsesResponse")]
        System.IAsyncResult BeginFetchTrackerReponses(int companyId, int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackerReponses(System.IAsyncResult result);
        
        /// <summary>
        /// dateRangeMethod comes before day here, but after unitId in ManifestsForDay. The enum and
        /// the DateTime are different types, so a swap does not compile.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehiclesForHauliersCustomer", ReplyAction="http://dataservices.example/IDataService/FetchVehiclesForHauliersCustomerRespons" +
            "e")]
        System.IAsyncResult BeginFetchVehiclesForHauliersCustomer(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclesForHauliersCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCurrentShiftUnitTrail", ReplyAction="http://dataservices.example/IDataService/FetchCurrentShiftUnitTrailResponse")]
        System.IAsyncResult BeginFetchCurrentShiftUnitTrail(int companyId, int userId, long unitId, long driverId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCurrentShiftUnitTrail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationHistorySensorItemCollectio" +
            "n", ReplyAction="http://dataservices.example/IDataService/FetchLocationHistorySensorItemCollectio" +
            "nResponse")]
        System.IAsyncResult BeginFetchLocationHistorySensorItemCollection(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistorySensorItemCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationHistorySensorItemCollectio" +
            "nForDateRange", ReplyAction="http://dataservices.example/IDataService/FetchLocationHistorySensorItemCollectio" +
            "nForDateRangeResponse")]
        System.IAsyncResult BeginFetchLocationHistorySensorItemCollectionForDateRange(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistorySensorItemCollectionForDateRange(System.IAsyncResult result);
        
        /// <summary>
        /// idStart and idEnd are both long and adjacent. The contract neither orders nor checks
        /// them, so idStart greater than idEnd is sent as given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationHistorySensorItemCollectio" +
            "nBetweenIdsByUnit", ReplyAction="http://dataservices.example/IDataService/FetchLocationHistorySensorItemCollectio" +
            "nBetweenIdsByUnitResponse")]
        System.IAsyncResult BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(int companyId, int userId, long unitId, long idStart, long idEnd, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter order here is companyId, locationHistoryId, userId, with userId last,
        /// unlike the neighbouring operations. Because an int converts implicitly to long, passing
        /// userId second still compiles and sends it as the location history id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationHistoryById", ReplyAction="http://dataservices.example/IDataService/FetchLocationHistoryByIdResponse")]
        System.IAsyncResult BeginFetchLocationHistoryById(int companyId, long locationHistoryId, int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistoryById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationHistoryFuelLevelCollection", ReplyAction="http://dataservices.example/IDataService/FetchLocationHistoryFuelLevelCollection" +
            "Response")]
        System.IAsyncResult BeginFetchLocationHistoryFuelLevelCollection(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistoryFuelLevelCollection(System.IAsyncResult result);
        
        /// <summary>
        /// This operation selects the vehicle by its registration string.
        /// FetchRoutePositionSnailTrail below selects it by a long vehicleID. The two operations do
        /// not take interchangeable arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationHistorySnailTrail", ReplyAction="http://dataservices.example/IDataService/FetchLocationHistorySnailTrailResponse")]
        System.IAsyncResult BeginFetchLocationHistorySnailTrail(int companyId, int userId, string vehicleReg, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistorySnailTrail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRoutePositionById", ReplyAction="http://dataservices.example/IDataService/FetchRoutePositionByIdResponse")]
        System.IAsyncResult BeginFetchRoutePositionById(int companyId, long routePositionId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRoutePositionById(System.IAsyncResult result);
        
        /// <summary>
        /// vehicleID ends in capital ID, and that casing is part of the request element name.
        /// fromDateTime and toDateTime are sent without any ordering check.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRoutePositionSnailTrail", ReplyAction="http://dataservices.example/IDataService/FetchRoutePositionSnailTrailResponse")]
        System.IAsyncResult BeginFetchRoutePositionSnailTrail(int companyId, int userId, long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRoutePositionSnailTrail(System.IAsyncResult result);
        
        /// <summary>
        /// The whole LocationHistory instance is sent. The string reply is returned as is, with no
        /// typing by this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocationHistory", ReplyAction="http://dataservices.example/IDataService/SaveLocationHistoryResponse")]
        System.IAsyncResult BeginSaveLocationHistory(int companyId, Pelratia.AdvancedServices.Tracking.LocationHistory instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationHistory(System.IAsyncResult result);
        
        /// <summary>
        /// newUnitId and oldUnitId are both long and adjacent, with driverId before them. A swapped
        /// pair compiles and sends each id under the other's element name. Keep the order: new
        /// first, then old.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/UpdateTrackedVehicle", ReplyAction="http://dataservices.example/IDataService/UpdateTrackedVehicleResponse")]
        System.IAsyncResult BeginUpdateTrackedVehicle(int companyId, string deviceSerial, long driverId, long newUnitId, long oldUnitId, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateTrackedVehicle(System.IAsyncResult result);
        
        /// <summary>
        /// customerId and haulierId are both int and adjacent, so a swap compiles. TrackHaulierJob
        /// below takes haulierId directly after companyId, so the same argument list cannot be
        /// reused between the two operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/TrackCustomerJob", ReplyAction="http://dataservices.example/IDataService/TrackCustomerJobResponse")]
        System.IAsyncResult BeginTrackCustomerJob(int companyId, int customerId, int haulierId, string jobGuid, System.AsyncCallback callback, object asyncState);
        
        string EndTrackCustomerJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/TrackHaulierJob", ReplyAction="http://dataservices.example/IDataService/TrackHaulierJobResponse")]
        System.IAsyncResult BeginTrackHaulierJob(int companyId, int haulierId, string jobGuid, System.AsyncCallback callback, object asyncState);
        
        string EndTrackHaulierJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveFleet", ReplyAction="http://dataservices.example/IDataService/SaveFleetResponse")]
        System.IAsyncResult BeginSaveFleet(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFleet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteFleet", ReplyAction="http://dataservices.example/IDataService/DeleteFleetResponse")]
        System.IAsyncResult BeginDeleteFleet(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFleet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFleet", ReplyAction="http://dataservices.example/IDataService/FetchFleetResponse")]
        System.IAsyncResult BeginFetchFleet(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFleet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFleets", ReplyAction="http://dataservices.example/IDataService/FetchFleetsResponse")]
        System.IAsyncResult BeginFetchFleets(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFleets(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackerBoxMakes", ReplyAction="http://dataservices.example/IDataService/FetchTrackerBoxMakesResponse")]
        System.IAsyncResult BeginFetchTrackerBoxMakes(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackerBoxMakes(System.IAsyncResult result);
        
        /// <summary>
        /// This operation takes no arguments at all, not even companyId. Every caller sends the
        /// identical request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAPNSettings", ReplyAction="http://dataservices.example/IDataService/FetchAPNSettingsResponse")]
        System.IAsyncResult BeginFetchAPNSettings(System.AsyncCallback callback, object asyncState);
        
        string EndFetchAPNSettings(System.IAsyncResult result);
        
        /// <summary>
        /// Only creatorId is sent here, not companyId, unlike FetchConformanceNotification and
        /// SaveConformanceNotification below. Passing a companyId value in this slot compiles,
        /// because both are int, but sends it as creatorId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchConformanceNotificationCollection", ReplyAction="http://dataservices.example/IDataService/FetchConformanceNotificationCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchConformanceNotificationCollection(int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceNotificationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchConformanceNotification", ReplyAction="http://dataservices.example/IDataService/FetchConformanceNotificationResponse")]
        System.IAsyncResult BeginFetchConformanceNotification(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveConformanceNotification", ReplyAction="http://dataservices.example/IDataService/SaveConformanceNotificationResponse")]
        System.IAsyncResult BeginSaveConformanceNotification(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveConformanceNotification(System.IAsyncResult result);
        
    }
}
