#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial interface ISecureDataService {
        
        /// <summary>
        /// Each Begin/End pair marked AsyncPattern=true is one service operation, named by the text
        /// after "Begin". Every parameter before callback and asyncState goes into the request in
        /// declared order, with its parameter name as the element name. Renaming or reordering a
        /// parameter therefore changes the message while callers still compile. The Action must
        /// equal the server's action for this operation exactly, or the server cannot dispatch the
        /// request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateUserPassword", ReplyAction="http://dataservices.example/IDataService/ValidateUserPasswordResponse")]
        System.IAsyncResult BeginValidateUserPassword(int companyId, long userId, string password, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// End must be given the IAsyncResult returned by the matching Begin call. It hands back
        /// the reply, or rethrows any fault or communication error raised during the call. It must
        /// be called even when the result is not wanted, or those errors are never observed.
        /// </summary>
        bool EndValidateUserPassword(System.IAsyncResult result);
        
        /// <summary>
        /// The employee check takes a long userId like the user check. A false result and a fault
        /// are distinct: a fault throws from End and never becomes false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateEmployeePassword", ReplyAction="http://dataservices.example/IDataService/ValidateEmployeePasswordResponse")]
        System.IAsyncResult BeginValidateEmployeePassword(int companyId, long userId, string password, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The Employee and User password checks have identical parameter lists and differ only by
        /// Action. Calling the wrong one compiles and asks the other operation.
        /// </summary>
        bool EndValidateEmployeePassword(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike ChangeEmployeePassword, this request carries only the new password. The account
        /// is identified by companyId and userId, and no old password is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ChangeUserPassword", ReplyAction="http://dataservices.example/IDataService/ChangeUserPasswordResponse")]
        System.IAsyncResult BeginChangeUserPassword(int companyId, long userId, string password, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Even with a void End, the operation is request-reply, not one-way, because IsOneWay is
        /// not set. The client waits for the reply named by ReplyAction, and a failed change shows
        /// up only as an exception thrown here.
        /// </summary>
        void EndChangeUserPassword(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter name importDefintionId becomes an element name in the request. It must
        /// keep the exact spelling the server expects, or the server reads the id as its default of
        /// zero.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/UploadCSVData", ReplyAction="http://dataservices.example/IDataService/UploadCSVDataResponse")]
        System.IAsyncResult BeginUploadCSVData(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId, System.AsyncCallback callback, object asyncState);
        
        string EndUploadCSVData(System.IAsyncResult result);
        
        /// <summary>
        /// sessionId is an ordinary string parameter of the request, separate from any session the
        /// channel itself may hold.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/UploadTrafficAddresses", ReplyAction="http://dataservices.example/IDataService/UploadTrafficAddressesResponse")]
        System.IAsyncResult BeginUploadTrafficAddresses(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId, System.AsyncCallback callback, object asyncState);
        
        string EndUploadTrafficAddresses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStageDetail", ReplyAction="http://dataservices.example/IDataService/FetchJobStageDetailResponse")]
        System.IAsyncResult BeginFetchJobStageDetail(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStageDetail(System.IAsyncResult result);
        
        /// <summary>
        /// The single-item and collection saves go to different actions. Saving items one by one
        /// sends one request per item, each with its own reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveMessageIn", ReplyAction="http://dataservices.example/IDataService/SaveMessageInResponse")]
        System.IAsyncResult BeginSaveMessageIn(int companyId, Pelratia.AdvancedServices.Jobs.MessagesIn instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveMessageIn(System.IAsyncResult result);
        
        /// <summary>
        /// Every message in the collection is sent in one request. A large collection can exceed
        /// the receiving side's maximum message size and then fails as a whole.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveMessageInCollection", ReplyAction="http://dataservices.example/IDataService/SaveMessageInCollectionResponse")]
        System.IAsyncResult BeginSaveMessageInCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave, System.AsyncCallback callback, object asyncState);
        
        void EndSaveMessageInCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMessagesIn", ReplyAction="http://dataservices.example/IDataService/FetchMessagesInResponse")]
        System.IAsyncResult BeginFetchMessagesIn(int companyId, string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessagesIn(System.IAsyncResult result);
        
        /// <summary>
        /// A DateTime is written according to its Kind: Utc with a Z suffix, Local with an offset,
        /// Unspecified with neither. The same clock value can therefore reach the server as
        /// different instants, depending on how the caller created it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMessagesInByLoad", ReplyAction="http://dataservices.example/IDataService/FetchMessagesInByLoadResponse")]
        System.IAsyncResult BeginFetchMessagesInByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessagesInByLoad(System.IAsyncResult result);
        
        /// <summary>
        /// The Action and ReplyAction strings are split across literals only to keep the line
        /// short. The + joins them at compile time into one constant. Nothing may be added at the
        /// split, not even a space, or the action no longer matches.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidatePDAInspectionDefinitionCode", ReplyAction="http://dataservices.example/IDataService/ValidatePDAInspectionDefinitionCodeResp" +
            "onse")]
        System.IAsyncResult BeginValidatePDAInspectionDefinitionCode(int companyId, string code, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// global::System and System name the same types. global:: only forces lookup to start at
        /// the root namespace, so the mix of both forms in this interface changes nothing on the
        /// wire.
        /// </summary>
        bool EndValidatePDAInspectionDefinitionCode(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAInspectionDefinition", ReplyAction="http://dataservices.example/IDataService/FetchPDAInspectionDefinitionResponse")]
        System.IAsyncResult BeginFetchPDAInspectionDefinition(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Fetch operations in this interface return the entity as a string, not a typed object.
        /// The caller must convert it, and a change in the server's format surfaces only when that
        /// conversion runs.
        /// </summary>
        string EndFetchPDAInspectionDefinition(global::System.IAsyncResult result);
        
        /// <summary>
        /// Save sends a typed instance through the data contract serializer but gets back a string.
        /// The request and the reply therefore use different representations of the same entity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAInspectionDefinition", ReplyAction="http://dataservices.example/IDataService/SavePDAInspectionDefinitionResponse")]
        System.IAsyncResult BeginSavePDAInspectionDefinition(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAInspectionDefinition(global::System.IAsyncResult result);
        
        /// <summary>
        /// Delete sends the whole instance rather than just an id. The full object is serialized
        /// into the request even if the server uses only part of it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDAInspectionDefinition", ReplyAction="http://dataservices.example/IDataService/DeletePDAInspectionDefinitionResponse")]
        System.IAsyncResult BeginDeletePDAInspectionDefinition(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The delete returns nothing; a missing or already deleted instance can be reported only
        /// by an exception thrown here.
        /// </summary>
        void EndDeletePDAInspectionDefinition(global::System.IAsyncResult result);
        
        /// <summary>
        /// On the wire an ObservableCollection is a plain sequence. Choosing it on the client has
        /// no effect on the server, and an empty collection is still sent as an empty sequence.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveInspectionDefinitionUpdateScript", ReplyAction="http://dataservices.example/IDataService/SaveInspectionDefinitionUpdateScriptRes" +
            "ponse")]
        System.IAsyncResult BeginSaveInspectionDefinitionUpdateScript(int companyId, long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection, global::System.AsyncCallback callback, object asyncState);
        
        void EndSaveInspectionDefinitionUpdateScript(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAInspector", ReplyAction="http://dataservices.example/IDataService/FetchPDAInspectorResponse")]
        System.IAsyncResult BeginFetchPDAInspector(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspector(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePDAInspector", ReplyAction="http://dataservices.example/IDataService/SavePDAInspectorResponse")]
        System.IAsyncResult BeginSavePDAInspector(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAInspector(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePDAInspector", ReplyAction="http://dataservices.example/IDataService/DeletePDAInspectorResponse")]
        System.IAsyncResult BeginDeletePDAInspector(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAInspector(global::System.IAsyncResult result);
        
        /// <summary>
        /// Only companyId is sent, and the whole collection comes back in one string reply, bounded
        /// by the receiving side's maximum message size.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPDAInspectorCollection", ReplyAction="http://dataservices.example/IDataService/FetchPDAInspectorCollectionResponse")]
        System.IAsyncResult BeginFetchPDAInspectorCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectorCollection(global::System.IAsyncResult result);
        
        /// <summary>
        /// This action is split in the middle of a word. Only the joined value matters, and that
        /// must match the server exactly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleWithPDAWithoutRestrictedAcc" +
            "ess", ReplyAction="http://dataservices.example/IDataService/FetchVehicleWithPDAWithoutRestrictedAcc" +
            "essResponse")]
        System.IAsyncResult BeginFetchVehicleWithPDAWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// This variant sends no userId, so the request carries nothing by which the server could
        /// restrict the result to one user.
        /// </summary>
        string EndFetchVehicleWithPDAWithoutRestrictedAccess(System.IAsyncResult result);
        
        /// <summary>
        /// This variant adds a long userId to the request; otherwise it matches the operation
        /// above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleWithPDA", ReplyAction="http://dataservices.example/IDataService/FetchVehicleWithPDAResponse")]
        System.IAsyncResult BeginFetchVehicleWithPDA(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleWithPDA(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchActiveVehicleCollection", ReplyAction="http://dataservices.example/IDataService/FetchActiveVehicleCollectionResponse")]
        System.IAsyncResult BeginFetchActiveVehicleCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchActiveVehicleCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The encrypted fetch has the same parameters as FetchActiveVehicleCollection. Only the
        /// Action differs, so swapping the two calls compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchEncryptedActiveVehicleCollection", ReplyAction="http://dataservices.example/IDataService/FetchEncryptedActiveVehicleCollectionRe" +
            "sponse")]
        System.IAsyncResult BeginFetchEncryptedActiveVehicleCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEncryptedActiveVehicleCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The whole Vehicle is serialized into the request, not just its IMEI.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateVehicleIMEI", ReplyAction="http://dataservices.example/IDataService/ValidateVehicleIMEIResponse")]
        System.IAsyncResult BeginValidateVehicleIMEI(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// This validation returns a string, not a bool like the other Validate operations. Its
        /// result cannot be tested as true or false.
        /// </summary>
        string EndValidateVehicleIMEI(System.IAsyncResult result);
        
        /// <summary>
        /// The IMEI is passed as a string here, while ValidateVehicleIMEI takes a whole Vehicle.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/IMEIExists", ReplyAction="http://dataservices.example/IDataService/IMEIExistsResponse")]
        System.IAsyncResult BeginIMEIExists(int companyId, string imei, System.AsyncCallback callback, object asyncState);
        
        bool EndIMEIExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitAuditCollection", ReplyAction="http://dataservices.example/IDataService/FetchUnitAuditCollectionResponse")]
        System.IAsyncResult BeginFetchUnitAuditCollection(int companyId, long unitBuildDetailsId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitAuditCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateRegistration", ReplyAction="http://dataservices.example/IDataService/ValidateRegistrationResponse")]
        System.IAsyncResult BeginValidateRegistration(int companyId, string registration, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateRegistration(System.IAsyncResult result);
        
        /// <summary>
        /// IsVehicleTracked has the same parameters as ValidateRegistration. Only the Action
        /// distinguishes the two, so mixing them up compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/IsVehicleTracked", ReplyAction="http://dataservices.example/IDataService/IsVehicleTrackedResponse")]
        System.IAsyncResult BeginIsVehicleTracked(int companyId, string registration, System.AsyncCallback callback, object asyncState);
        
        bool EndIsVehicleTracked(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehiclesForImei", ReplyAction="http://dataservices.example/IDataService/FetchVehiclesForImeiResponse")]
        System.IAsyncResult BeginFetchVehiclesForImei(int companyId, string imei, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclesForImei(System.IAsyncResult result);
        
        /// <summary>
        /// Uniqueness is checked on the server at the moment of the call. A later save can still
        /// meet a duplicate code created in between.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateTrafficAreaCodeUnique", ReplyAction="http://dataservices.example/IDataService/ValidateTrafficAreaCodeUniqueResponse")]
        System.IAsyncResult BeginValidateTrafficAreaCodeUnique(int companyId, string code, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateTrafficAreaCodeUnique(System.IAsyncResult result);
        
        /// <summary>
        /// The template type is an enum, and enums go on the wire by member name under data
        /// contract serialization. Both sides need the same members; a member one side lacks fails
        /// to deserialize on the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobDefaultValueConfigurationCollec" +
            "tion", ReplyAction="http://dataservices.example/IDataService/FetchJobDefaultValueConfigurationCollec" +
            "tionResponse")]
        System.IAsyncResult BeginFetchJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultValueConfigurationCollection(System.IAsyncResult result);
        
        /// <summary>
        /// templateType travels beside the collection. An empty collection therefore still sends a
        /// templateType along with an empty sequence.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobDefaultValueConfigurationCollect" +
            "ion", ReplyAction="http://dataservices.example/IDataService/SaveJobDefaultValueConfigurationCollect" +
            "ionResponse")]
        System.IAsyncResult BeginSaveJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveJobDefaultValueConfigurationCollection(System.IAsyncResult result);
        
        /// <summary>
        /// Fill and Fetch take the same companyId and templateType and differ only by Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FillJobDefaultValuesCollection", ReplyAction="http://dataservices.example/IDataService/FillJobDefaultValuesCollectionResponse")]
        System.IAsyncResult BeginFillJobDefaultValuesCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, global::System.AsyncCallback callback, object asyncState);
        
        string EndFillJobDefaultValuesCollection(global::System.IAsyncResult result);
        
        /// <summary>
        /// customerId is an int, while most entity ids in this interface are long.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobDefaultValues", ReplyAction="http://dataservices.example/IDataService/FetchJobDefaultValuesResponse")]
        System.IAsyncResult BeginFetchJobDefaultValues(int companyId, int customerId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultValues(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobDefaultValues", ReplyAction="http://dataservices.example/IDataService/SaveJobDefaultValuesResponse")]
        System.IAsyncResult BeginSaveJobDefaultValues(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobDefaultValues(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJobDefaultValues", ReplyAction="http://dataservices.example/IDataService/DeleteJobDefaultValuesResponse")]
        System.IAsyncResult BeginDeleteJobDefaultValues(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobDefaultValues(global::System.IAsyncResult result);
        
        /// <summary>
        /// userId is an int here, while FetchVehicleWithPDA, FetchActiveVehicleCollection and
        /// others take a long userId. An id above int.MaxValue (2,147,483,647) fits those
        /// operations but cannot be passed to this one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriversCurrentTachoAnalysis", ReplyAction="http://dataservices.example/IDataService/FetchDriversCurrentTachoAnalysisRespons" +
            "e")]
        System.IAsyncResult BeginFetchDriversCurrentTachoAnalysis(int companyId, int userId, long driverId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversCurrentTachoAnalysis(global::System.IAsyncResult result);
        
        /// <summary>
        /// numOfPeriods is an int and type is an enum sent by name. Neither is range-checked by the
        /// client, so zero or a negative count reaches the server as given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriversTachoPeriodTotals", ReplyAction="http://dataservices.example/IDataService/FetchDriversTachoPeriodTotalsResponse")]
        System.IAsyncResult BeginFetchDriversTachoPeriodTotals(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversTachoPeriodTotals(global::System.IAsyncResult result);
        
        /// <summary>
        /// fromDate and toDate are adjacent DateTime parameters, so swapping them still compiles.
        /// includeRests is a single bool that the server receives together with the range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriverTachoPeriodTotalsInDateRange", ReplyAction="http://dataservices.example/IDataService/FetchDriverTachoPeriodTotalsInDateRange" +
            "Response")]
        System.IAsyncResult BeginFetchDriverTachoPeriodTotalsInDateRange(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverTachoPeriodTotalsInDateRange(global::System.IAsyncResult result);
        
        /// <summary>
        /// startId and endId are both long and adjacent, so passing them in the wrong order
        /// compiles without warning. What a reversed range returns is decided by the server.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTachoEventsBetweenIds", ReplyAction="http://dataservices.example/IDataService/FetchTachoEventsBetweenIdsResponse")]
        System.IAsyncResult BeginFetchTachoEventsBetweenIds(int companyId, int userId, long driverId, long startId, long endId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchTachoEventsBetweenIds(global::System.IAsyncResult result);
        
        /// <summary>
        /// This operation and the three compliance operations below all take companyId, an int
        /// userId, a long driverId and a date range. Only the Action tells them apart, so calling
        /// the wrong one compiles and sends the request to a different operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDrivingLimits", ReplyAction="http://dataservices.example/IDataService/FetchDrivingLimitsResponse")]
        System.IAsyncResult BeginFetchDrivingLimits(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDrivingLimits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriversWorkingTimeDirectiveLimits", ReplyAction="http://dataservices.example/IDataService/FetchDriversWorkingTimeDirectiveLimitsR" +
            "esponse")]
        System.IAsyncResult BeginFetchDriversWorkingTimeDirectiveLimits(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversWorkingTimeDirectiveLimits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriversRestAndBreakCompliance", ReplyAction="http://dataservices.example/IDataService/FetchDriversRestAndBreakComplianceRespo" +
            "nse")]
        System.IAsyncResult BeginFetchDriversRestAndBreakCompliance(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversRestAndBreakCompliance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriversWTDBreaksCompliance", ReplyAction="http://dataservices.example/IDataService/FetchDriversWTDBreaksComplianceResponse")]
        System.IAsyncResult BeginFetchDriversWTDBreaksCompliance(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversWTDBreaksCompliance(System.IAsyncResult result);
        
        /// <summary>
        /// Nothing is returned. The End call is the only point where a failure to record the charge
        /// becomes visible.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/RecordHereRoutingCharge", ReplyAction="http://dataservices.example/IDataService/RecordHereRoutingChargeResponse")]
        System.IAsyncResult BeginRecordHereRoutingCharge(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        void EndRecordHereRoutingCharge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchViaProductCollection", ReplyAction="http://dataservices.example/IDataService/FetchViaProductCollectionResponse")]
        System.IAsyncResult BeginFetchViaProductCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaProductCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The product identifier is an enum sent by member name, so both sides need the same
        /// members.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchViaProduct", ReplyAction="http://dataservices.example/IDataService/FetchViaProductResponse")]
        System.IAsyncResult BeginFetchViaProduct(int companyId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaProduct(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchViaComponentCollection", ReplyAction="http://dataservices.example/IDataService/FetchViaComponentCollectionResponse")]
        System.IAsyncResult BeginFetchViaComponentCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaComponentCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchViaComponent", ReplyAction="http://dataservices.example/IDataService/FetchViaComponentResponse")]
        System.IAsyncResult BeginFetchViaComponent(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaComponent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveViaComponent", ReplyAction="http://dataservices.example/IDataService/SaveViaComponentResponse")]
        System.IAsyncResult BeginSaveViaComponent(int companyId, Pelratia.AdvancedServices.Settings.Component instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveViaComponent(System.IAsyncResult result);
        
        /// <summary>
        /// The global:: prefix resolves the parameter type from the root namespace. It names the
        /// same Component type as SaveViaComponent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteViaComponent", ReplyAction="http://dataservices.example/IDataService/DeleteViaComponentResponse")]
        System.IAsyncResult BeginDeleteViaComponent(int companyId, global::Pelratia.AdvancedServices.Settings.Component instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteViaComponent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserGroupForCompany", ReplyAction="http://dataservices.example/IDataService/FetchUserGroupForCompanyResponse")]
        System.IAsyncResult BeginFetchUserGroupForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserGroupForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserGroup", ReplyAction="http://dataservices.example/IDataService/FetchUserGroupResponse")]
        System.IAsyncResult BeginFetchUserGroup(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveUserGroup", ReplyAction="http://dataservices.example/IDataService/SaveUserGroupResponse")]
        System.IAsyncResult BeginSaveUserGroup(int companyId, global::Pelratia.AdvancedServices.Settings.UserGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteUserGroup", ReplyAction="http://dataservices.example/IDataService/DeleteUserGroupResponse")]
        System.IAsyncResult BeginDeleteUserGroup(int companyId, global::Pelratia.AdvancedServices.Settings.UserGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUserGroup(System.IAsyncResult result);
        
        /// <summary>
        /// userId is a long here and product is an enum sent by member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLoggedInUsersUserGroupForProduct", ReplyAction="http://dataservices.example/IDataService/FetchLoggedInUsersUserGroupForProductRe" +
            "sponse")]
        System.IAsyncResult BeginFetchLoggedInUsersUserGroupForProduct(int companyId, long userId, global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoggedInUsersUserGroupForProduct(System.IAsyncResult result);
        
        /// <summary>
        /// The userId and userGroupId parameters are both long and adjacent, so swapping them
        /// compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUserBelongsToGroupForProduct", ReplyAction="http://dataservices.example/IDataService/FetchUserBelongsToGroupForProductRespon" +
            "se")]
        System.IAsyncResult BeginFetchUserBelongsToGroupForProduct(int companyId, long userId, long userGroupId, global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Despite the Fetch name, this returns a bool. A fault throws from End rather than
        /// yielding false.
        /// </summary>
        bool EndFetchUserBelongsToGroupForProduct(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDiaryPageFilterCollection", ReplyAction="http://dataservices.example/IDataService/FetchDiaryPageFilterCollectionResponse")]
        System.IAsyncResult BeginFetchDiaryPageFilterCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDiaryPageFilterCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The query type is checked as a plain string, and case and whitespace reach the server as
        /// given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateDiaryPageQueryType", ReplyAction="http://dataservices.example/IDataService/ValidateDiaryPageQueryTypeResponse")]
        System.IAsyncResult BeginValidateDiaryPageQueryType(int companyId, string queryType, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateDiaryPageQueryType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDiaryPageFilter", ReplyAction="http://dataservices.example/IDataService/FetchDiaryPageFilterResponse")]
        System.IAsyncResult BeginFetchDiaryPageFilter(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDiaryPageFilter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDiaryPageFilter", ReplyAction="http://dataservices.example/IDataService/SaveDiaryPageFilterResponse")]
        System.IAsyncResult BeginSaveDiaryPageFilter(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDiaryPageFilter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteDiaryPageFilter", ReplyAction="http://dataservices.example/IDataService/DeleteDiaryPageFilterResponse")]
        System.IAsyncResult BeginDeleteDiaryPageFilter(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDiaryPageFilter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrafficLocationCollection", ReplyAction="http://dataservices.example/IDataService/FetchTrafficLocationCollectionResponse")]
        System.IAsyncResult BeginFetchTrafficLocationCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficLocationCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The postcode is sent as given; no normalisation happens on the client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrafficLocationByPostcode", ReplyAction="http://dataservices.example/IDataService/FetchTrafficLocationByPostcodeResponse")]
        System.IAsyncResult BeginFetchTrafficLocationByPostcode(int companyId, string postcode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficLocationByPostcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchManifestsSettingsArchive", ReplyAction="http://dataservices.example/IDataService/FetchManifestsSettingsArchiveResponse")]
        System.IAsyncResult BeginFetchManifestsSettingsArchive(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsSettingsArchive(System.IAsyncResult result);
        
        /// <summary>
        /// The archive is sent as a typed object, and the reply is a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveManifestsSettingsArchive", ReplyAction="http://dataservices.example/IDataService/SaveManifestsSettingsArchiveResponse")]
        System.IAsyncResult BeginSaveManifestsSettingsArchive(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive, System.AsyncCallback callback, object asyncState);
        
        string EndSaveManifestsSettingsArchive(System.IAsyncResult result);
        
        /// <summary>
        /// A false result and a fault are distinct outcomes: the fault throws from End and never
        /// becomes false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ApplyManifestsSettingsToCompany", ReplyAction="http://dataservices.example/IDataService/ApplyManifestsSettingsToCompanyResponse")]
        System.IAsyncResult BeginApplyManifestsSettingsToCompany(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings, System.AsyncCallback callback, object asyncState);
        
        bool EndApplyManifestsSettingsToCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCurrentManifestsSettings", ReplyAction="http://dataservices.example/IDataService/FetchCurrentManifestsSettingsResponse")]
        System.IAsyncResult BeginFetchCurrentManifestsSettings(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCurrentManifestsSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMobileDeviceDetailsCollection", ReplyAction="http://dataservices.example/IDataService/FetchMobileDeviceDetailsCollectionRespo" +
            "nse")]
        System.IAsyncResult BeginFetchMobileDeviceDetailsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMobileDeviceDetailsCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The device is looked up by serial string rather than by id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMobileDeviceDetails", ReplyAction="http://dataservices.example/IDataService/FetchMobileDeviceDetailsResponse")]
        System.IAsyncResult BeginFetchMobileDeviceDetails(int companyId, string serial, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMobileDeviceDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNortetecDistributionHub", ReplyAction="http://dataservices.example/IDataService/FetchNortetecDistributionHubResponse")]
        System.IAsyncResult BeginFetchNortetecDistributionHub(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNortetecDistributionHub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveNortetecDistributionHub", ReplyAction="http://dataservices.example/IDataService/SaveNortetecDistributionHubResponse")]
        System.IAsyncResult BeginSaveNortetecDistributionHub(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState);
        
        string EndSaveNortetecDistributionHub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteNortetecDistributionHub", ReplyAction="http://dataservices.example/IDataService/DeleteNortetecDistributionHubResponse")]
        System.IAsyncResult BeginDeleteNortetecDistributionHub(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteNortetecDistributionHub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNortetecDistributionHubCollection", ReplyAction="http://dataservices.example/IDataService/FetchNortetecDistributionHubCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchNortetecDistributionHubCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNortetecDistributionHubCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNortetecBulkJobSetting", ReplyAction="http://dataservices.example/IDataService/FetchNortetecBulkJobSettingResponse")]
        System.IAsyncResult BeginFetchNortetecBulkJobSetting(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNortetecBulkJobSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveNortetecBulkJobSetting", ReplyAction="http://dataservices.example/IDataService/SaveNortetecBulkJobSettingResponse")]
        System.IAsyncResult BeginSaveNortetecBulkJobSetting(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveNortetecBulkJobSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteNortetecBulkJobSetting", ReplyAction="http://dataservices.example/IDataService/DeleteNortetecBulkJobSettingResponse")]
        System.IAsyncResult BeginDeleteNortetecBulkJobSetting(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteNortetecBulkJobSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchNortetecBulkJobSettingCollection", ReplyAction="http://dataservices.example/IDataService/FetchNortetecBulkJobSettingCollectionRe" +
            "sponse")]
        System.IAsyncResult BeginFetchNortetecBulkJobSettingCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNortetecBulkJobSettingCollection(System.IAsyncResult result);
        
        /// <summary>
        /// Only companyId is sent, so the request carries no customer identifier.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateBulkJobSettingForCustomer", ReplyAction="http://dataservices.example/IDataService/ValidateBulkJobSettingForCustomerRespon" +
            "se")]
        System.IAsyncResult BeginValidateBulkJobSettingForCustomer(int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateBulkJobSettingForCustomer(System.IAsyncResult result);
        
        /// <summary>
        /// All filter values go inside one parameters object, so adding a field to it changes the
        /// request without changing this signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTachoDataAvailableForDownload", ReplyAction="http://dataservices.example/IDataService/FetchTachoDataAvailableForDownloadRespo" +
            "nse")]
        System.IAsyncResult BeginFetchTachoDataAvailableForDownload(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTachoDataAvailableForDownload(System.IAsyncResult result);
        
        /// <summary>
        /// Every id in idCollection is sent in one request, and all of the matching data comes back
        /// in one reply rather than one reply per id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DownloadTachoDataFiles", ReplyAction="http://dataservices.example/IDataService/DownloadTachoDataFilesResponse")]
        System.IAsyncResult BeginDownloadTachoDataFiles(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The whole content comes back as one byte array in a single reply, so its size is bounded
        /// by the receiving side's maximum message size. With a text message encoding the bytes
        /// travel as base64, so 3,000,000 bytes become 4,000,000 characters on the wire.
        /// </summary>
        byte[] EndDownloadTachoDataFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleDownloadScheduleCollection", ReplyAction="http://dataservices.example/IDataService/FetchVehicleDownloadScheduleCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchVehicleDownloadScheduleCollection(int companyId, int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleDownloadScheduleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDriverDownloadScheduleCollection", ReplyAction="http://dataservices.example/IDataService/FetchDriverDownloadScheduleCollectionRe" +
            "sponse")]
        System.IAsyncResult BeginFetchDriverDownloadScheduleCollection(int companyId, int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDownloadScheduleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDownloadSchedule", ReplyAction="http://dataservices.example/IDataService/FetchDownloadScheduleResponse")]
        System.IAsyncResult BeginFetchDownloadSchedule(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDownloadSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDownloadSchedule", ReplyAction="http://dataservices.example/IDataService/SaveDownloadScheduleResponse")]
        System.IAsyncResult BeginSaveDownloadSchedule(int companyId, Pelratia.AdvancedServices.Tacho.DownloadSchedule instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDownloadSchedule(System.IAsyncResult result);
        
        /// <summary>
        /// The four trep flags are adjacent bools with no names on the wire beyond their parameter
        /// names, so a misordered call still compiles. numberOfDays is an int and is not
        /// range-checked by the client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ScheduleVehicleTachoDataRequest", ReplyAction="http://dataservices.example/IDataService/ScheduleVehicleTachoDataRequestResponse")]
        System.IAsyncResult BeginScheduleVehicleTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays, System.AsyncCallback callback, object asyncState);
        
        bool EndScheduleVehicleTachoDataRequest(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike the vehicle request above, the driver request carries only the id collection: no
        /// flags and no day count.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ScheduleDriverTachoDataRequest", ReplyAction="http://dataservices.example/IDataService/ScheduleDriverTachoDataRequestResponse")]
        System.IAsyncResult BeginScheduleDriverTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState);
        
        bool EndScheduleDriverTachoDataRequest(System.IAsyncResult result);
        
        /// <summary>
        /// assetType and status travel as plain ints, not enums. Nothing on the client checks their
        /// range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRequestCommandCollectionForAsset", ReplyAction="http://dataservices.example/IDataService/FetchRequestCommandCollectionForAssetRe" +
            "sponse")]
        System.IAsyncResult BeginFetchRequestCommandCollectionForAsset(int companyId, long assetId, int assetType, int status, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRequestCommandCollectionForAsset(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTachoThreshold", ReplyAction="http://dataservices.example/IDataService/FetchTachoThresholdResponse")]
        System.IAsyncResult BeginFetchTachoThreshold(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTachoThreshold(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveTachoThreshold", ReplyAction="http://dataservices.example/IDataService/SaveTachoThresholdResponse")]
        System.IAsyncResult BeginSaveTachoThreshold(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTachoThreshold(System.IAsyncResult result);
        
        /// <summary>
        /// The existence check sends the whole Threshold instance rather than a key.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CheckIfTachoThresholdExists", ReplyAction="http://dataservices.example/IDataService/CheckIfTachoThresholdExistsResponse")]
        System.IAsyncResult BeginCheckIfTachoThresholdExists(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckIfTachoThresholdExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteTachoThreshold", ReplyAction="http://dataservices.example/IDataService/DeleteTachoThresholdResponse")]
        System.IAsyncResult BeginDeleteTachoThreshold(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTachoThreshold(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTachoThresholdCollection", ReplyAction="http://dataservices.example/IDataService/FetchTachoThresholdCollectionResponse")]
        System.IAsyncResult BeginFetchTachoThresholdCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTachoThresholdCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchApplicationPageHintCollection", ReplyAction="http://dataservices.example/IDataService/FetchApplicationPageHintCollectionRespo" +
            "nse")]
        System.IAsyncResult BeginFetchApplicationPageHintCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchApplicationPageHintCollection(System.IAsyncResult result);
        
        /// <summary>
        /// platform is a plain int, not an enum, so the client does not restrict its values.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchApplicationPageHintByApplicationCo" +
            "llection", ReplyAction="http://dataservices.example/IDataService/FetchApplicationPageHintByApplicationCo" +
            "llectionResponse")]
        System.IAsyncResult BeginFetchApplicationPageHintByApplicationCollection(int companyId, int platform, System.AsyncCallback callback, object asyncState);
        
        string EndFetchApplicationPageHintByApplicationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchApplicationPageHint", ReplyAction="http://dataservices.example/IDataService/FetchApplicationPageHintResponse")]
        System.IAsyncResult BeginFetchApplicationPageHint(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchApplicationPageHint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveApplicationPageHint", ReplyAction="http://dataservices.example/IDataService/SaveApplicationPageHintResponse")]
        System.IAsyncResult BeginSaveApplicationPageHint(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveApplicationPageHint(System.IAsyncResult result);
        
        /// <summary>
        /// The existence check sends the whole ApplicationPageHint instance rather than a key.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CheckIfApplicationPageHintExists", ReplyAction="http://dataservices.example/IDataService/CheckIfApplicationPageHintExistsRespons" +
            "e")]
        System.IAsyncResult BeginCheckIfApplicationPageHintExists(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckIfApplicationPageHintExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteApplicationPageHint", ReplyAction="http://dataservices.example/IDataService/DeleteApplicationPageHintResponse")]
        System.IAsyncResult BeginDeleteApplicationPageHint(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteApplicationPageHint(System.IAsyncResult result);
        
        /// <summary>
        /// The settings travel as one string, so the compressed form must already be text; raw
        /// compressed bytes cannot be carried in a string element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveUserSettingsCollection", ReplyAction="http://dataservices.example/IDataService/SaveUserSettingsCollectionResponse")]
        System.IAsyncResult BeginSaveUserSettingsCollection(int companyId, string userSettingCollectionAsCompressed, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUserSettingsCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The device information is carried as a string, so its compressed XML must be
        /// text-encoded before the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/NavigationDeviceRouted", ReplyAction="http://dataservices.example/IDataService/NavigationDeviceRoutedResponse")]
        System.IAsyncResult BeginNavigationDeviceRouted(int companyId, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        bool EndNavigationDeviceRouted(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDeviceLicenseWrapper", ReplyAction="http://dataservices.example/IDataService/FetchDeviceLicenseWrapperResponse")]
        System.IAsyncResult BeginFetchDeviceLicenseWrapper(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeviceLicenseWrapper(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteDeviceLicense", ReplyAction="http://dataservices.example/IDataService/DeleteDeviceLicenseResponse")]
        System.IAsyncResult BeginDeleteDeviceLicense(int companyId, Pelratia.AdvancedServices.Navigation.DeviceLicense instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDeviceLicense(System.IAsyncResult result);
        
        /// <summary>
        /// The places travel as one compressed string under a long userId, not as a collection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDriverPlaceCollection", ReplyAction="http://dataservices.example/IDataService/SaveDriverPlaceCollectionResponse")]
        System.IAsyncResult BeginSaveDriverPlaceCollection(int companyId, long userId, string compressedPlaces, System.AsyncCallback callback, object asyncState);
        
        void EndSaveDriverPlaceCollection(System.IAsyncResult result);
        
        /// <summary>
        /// Every ETA in the collection is sent in one request, and an empty collection still makes
        /// a round trip.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveNavigationETA", ReplyAction="http://dataservices.example/IDataService/SaveNavigationETAResponse")]
        System.IAsyncResult BeginSaveNavigationETA(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Navigation.NavigationETA> navigationETACollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveNavigationETA(System.IAsyncResult result);
        
        /// <summary>
        /// Only a device id string identifies the caller here; no user id is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DriverNavigationFinish", ReplyAction="http://dataservices.example/IDataService/DriverNavigationFinishResponse")]
        System.IAsyncResult BeginDriverNavigationFinish(int companyId, string uniqueDeviceId, System.AsyncCallback callback, object asyncState);
        
        void EndDriverNavigationFinish(System.IAsyncResult result);
        
        /// <summary>
        /// The first argument is haulierId, not companyId, and customerId is an int. Both are
        /// serialized under those names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchArrivalsBoardPending", ReplyAction="http://dataservices.example/IDataService/FetchArrivalsBoardPendingResponse")]
        System.IAsyncResult BeginFetchArrivalsBoardPending(int haulierId, int customerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchArrivalsBoardPending(System.IAsyncResult result);
        
        /// <summary>
        /// Same parameters as the pending board, distinguished only by Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchArrivalsBoardArrived", ReplyAction="http://dataservices.example/IDataService/FetchArrivalsBoardArrivedResponse")]
        System.IAsyncResult BeginFetchArrivalsBoardArrived(int haulierId, int customerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchArrivalsBoardArrived(System.IAsyncResult result);
        
        /// <summary>
        /// isArrival selects between two sets of grid states in a single operation rather than two
        /// actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchArrivalsBoardGridStates", ReplyAction="http://dataservices.example/IDataService/FetchArrivalsBoardGridStatesResponse")]
        System.IAsyncResult BeginFetchArrivalsBoardGridStates(int companyId, int userId, bool isArrival, System.AsyncCallback callback, object asyncState);
        
        string EndFetchArrivalsBoardGridStates(System.IAsyncResult result);
        
        /// <summary>
        /// targetcompanyId is a separate element from companyId, and its lowercase "c" is part of
        /// the element name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyAudits", ReplyAction="http://dataservices.example/IDataService/FetchCompanyAuditsResponse")]
        System.IAsyncResult BeginFetchCompanyAudits(int companyId, int targetcompanyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyAudits(System.IAsyncResult result);
        
        /// <summary>
        /// Adds an int userId to the company audit request. The three ints are adjacent, so a
        /// misordered call compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchCompanyAuditsByUser", ReplyAction="http://dataservices.example/IDataService/FetchCompanyAuditsByUserResponse")]
        System.IAsyncResult BeginFetchCompanyAuditsByUser(int companyId, int targetcompanyId, int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyAuditsByUser(System.IAsyncResult result);
        
        /// <summary>
        /// This is the only operation here with no arguments besides callback and asyncState; no
        /// company id is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchEncryptionKey", ReplyAction="http://dataservices.example/IDataService/FetchEncryptionKeyResponse")]
        System.IAsyncResult BeginFetchEncryptionKey(System.AsyncCallback callback, object asyncState);
        
        string EndFetchEncryptionKey(System.IAsyncResult result);
        
        /// <summary>
        /// The whole order-line instance is serialized into the request for the cancel.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CancelCalririaOrderLine", ReplyAction="http://dataservices.example/IDataService/CancelCalririaOrderLineResponse")]
        System.IAsyncResult BeginCancelCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, System.AsyncCallback callback, object asyncState);
        
        void EndCancelCalririaOrderLine(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DepartCalririaOrderLine", ReplyAction="http://dataservices.example/IDataService/DepartCalririaOrderLineResponse")]
        System.IAsyncResult BeginDepartCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, System.AsyncCallback callback, object asyncState);
        
        void EndDepartCalririaOrderLine(System.IAsyncResult result);
        
        /// <summary>
        /// This validation returns a string, not a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ValidateCalririaOrderLine", ReplyAction="http://dataservices.example/IDataService/ValidateCalririaOrderLineResponse")]
        System.IAsyncResult BeginValidateCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState);
        
        string EndValidateCalririaOrderLine(System.IAsyncResult result);
        
        /// <summary>
        /// The account is identified by employeeName, not an id. oldPassword and newPassword are
        /// adjacent strings, so swapping them compiles and sends the values reversed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ChangeEmployeePassword", ReplyAction="http://dataservices.example/IDataService/ChangeEmployeePasswordResponse")]
        System.IAsyncResult BeginChangeEmployeePassword(int companyId, string employeeName, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState);
        
        void EndChangeEmployeePassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobShortageCollection", ReplyAction="http://dataservices.example/IDataService/FetchJobShortageCollectionResponse")]
        System.IAsyncResult BeginFetchJobShortageCollection(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobShortageCollection(System.IAsyncResult result);
        
        /// <summary>
        /// All shortages in the collection are sent in one request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobShortageCollection", ReplyAction="http://dataservices.example/IDataService/SaveJobShortageCollectionResponse")]
        System.IAsyncResult BeginSaveJobShortageCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveJobShortageCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobStageAmendment", ReplyAction="http://dataservices.example/IDataService/SaveJobStageAmendmentResponse")]
        System.IAsyncResult BeginSaveJobStageAmendment(int companyId, Pelratia.AdvancedServices.Jobs.JobStageAmendment instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveJobStageAmendment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchEventNotificationCollection", ReplyAction="http://dataservices.example/IDataService/FetchEventNotificationCollectionRespons" +
            "e")]
        System.IAsyncResult BeginFetchEventNotificationCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotificationCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The notification type id is a plain int, not an enum.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchEventNotificationCollectionByNotif" +
            "icationType", ReplyAction="http://dataservices.example/IDataService/FetchEventNotificationCollectionByNotif" +
            "icationTypeResponse")]
        System.IAsyncResult BeginFetchEventNotificationCollectionByNotificationType(int companyId, int notificationTypeId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotificationCollectionByNotificationType(System.IAsyncResult result);
        
        /// <summary>
        /// The event type id is a plain int, not an enum, and it sits where notificationTypeId sits
        /// in the operation above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchEventNotificationCollectionByEvent" +
            "Type", ReplyAction="http://dataservices.example/IDataService/FetchEventNotificationCollectionByEvent" +
            "TypeResponse")]
        System.IAsyncResult BeginFetchEventNotificationCollectionByEventType(int companyId, int eventTypeId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotificationCollectionByEventType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchEventNotification", ReplyAction="http://dataservices.example/IDataService/FetchEventNotificationResponse")]
        System.IAsyncResult BeginFetchEventNotification(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveEventNotification", ReplyAction="http://dataservices.example/IDataService/SaveEventNotificationResponse")]
        System.IAsyncResult BeginSaveEventNotification(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveEventNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteEventNotification", ReplyAction="http://dataservices.example/IDataService/DeleteEventNotificationResponse")]
        System.IAsyncResult BeginDeleteEventNotification(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteEventNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchEventNotificationTypeCollection", ReplyAction="http://dataservices.example/IDataService/FetchEventNotificationTypeCollectionRes" +
            "ponse")]
        System.IAsyncResult BeginFetchEventNotificationTypeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotificationTypeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStatusCollection", ReplyAction="http://dataservices.example/IDataService/FetchJobStatusCollectionResponse")]
        System.IAsyncResult BeginFetchJobStatusCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusCollection(System.IAsyncResult result);
        
        /// <summary>
        /// creatorId and statusCode are adjacent ints, so swapping them compiles. statusExtra goes
        /// as a separate string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStatus", ReplyAction="http://dataservices.example/IDataService/FetchJobStatusResponse")]
        System.IAsyncResult BeginFetchJobStatus(int companyId, int creatorId, int statusCode, string statusExtra, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStatuses", ReplyAction="http://dataservices.example/IDataService/FetchJobStatusesResponse")]
        System.IAsyncResult BeginFetchJobStatuses(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatuses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStatusToEdit", ReplyAction="http://dataservices.example/IDataService/FetchJobStatusToEditResponse")]
        System.IAsyncResult BeginFetchJobStatusToEdit(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusToEdit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobStatus", ReplyAction="http://dataservices.example/IDataService/SaveJobStatusResponse")]
        System.IAsyncResult BeginSaveJobStatus(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJobStatus", ReplyAction="http://dataservices.example/IDataService/DeleteJobStatusResponse")]
        System.IAsyncResult BeginDeleteJobStatus(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobStatus(System.IAsyncResult result);
        
        /// <summary>
        /// Only companyId is sent. The set of statuses pushed is not chosen by the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/PushJobStatusCollectionToSubcontractors", ReplyAction="http://dataservices.example/IDataService/PushJobStatusCollectionToSubcontractors" +
            "Response")]
        System.IAsyncResult BeginPushJobStatusCollectionToSubcontractors(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndPushJobStatusCollectionToSubcontractors(System.IAsyncResult result);
        
        /// <summary>
        /// The drivers push has the same signature as the subcontractors push and differs only by
        /// Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/PushJobStatusCollectionToDrivers", ReplyAction="http://dataservices.example/IDataService/PushJobStatusCollectionToDriversRespons" +
            "e")]
        System.IAsyncResult BeginPushJobStatusCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndPushJobStatusCollectionToDrivers(System.IAsyncResult result);
        
        /// <summary>
        /// The geofence type is an enum sent by member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceAlertNotificationKeywordCo" +
            "llection", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceAlertNotificationKeywordCo" +
            "llectionResponse")]
        System.IAsyncResult BeginFetchGeofenceAlertNotificationKeywordCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAlertNotificationKeywordCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceAlertNotificationCollectio" +
            "n", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceAlertNotificationCollectio" +
            "nResponse")]
        System.IAsyncResult BeginFetchGeofenceAlertNotificationCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAlertNotificationCollection(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike the neighbouring operations, this sends only the id and no companyId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceAlertNotification", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceAlertNotificationResponse")]
        System.IAsyncResult BeginFetchGeofenceAlertNotification(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAlertNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveGeofenceAlertNotification", ReplyAction="http://dataservices.example/IDataService/SaveGeofenceAlertNotificationResponse")]
        System.IAsyncResult BeginSaveGeofenceAlertNotification(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGeofenceAlertNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteGeofenceAlertNotification", ReplyAction="http://dataservices.example/IDataService/DeleteGeofenceAlertNotificationResponse")]
        System.IAsyncResult BeginDeleteGeofenceAlertNotification(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceAlertNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceErrorNotificationDepots", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceErrorNotificationDepotsRes" +
            "ponse")]
        System.IAsyncResult BeginFetchGeofenceErrorNotificationDepots(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceErrorNotificationDepots(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceErrorNotificationDepot", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceErrorNotificationDepotResp" +
            "onse")]
        System.IAsyncResult BeginFetchGeofenceErrorNotificationDepot(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceErrorNotificationDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveGeofenceErrorNotificationDepot", ReplyAction="http://dataservices.example/IDataService/SaveGeofenceErrorNotificationDepotRespo" +
            "nse")]
        System.IAsyncResult BeginSaveGeofenceErrorNotificationDepot(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGeofenceErrorNotificationDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteGeofenceErrorNotificationDepot", ReplyAction="http://dataservices.example/IDataService/DeleteGeofenceErrorNotificationDepotRes" +
            "ponse")]
        System.IAsyncResult BeginDeleteGeofenceErrorNotificationDepot(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceErrorNotificationDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveRSSFeed", ReplyAction="http://dataservices.example/IDataService/SaveRSSFeedResponse")]
        System.IAsyncResult BeginSaveRSSFeed(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRSSFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteRSSFeed", ReplyAction="http://dataservices.example/IDataService/DeleteRSSFeedResponse")]
        System.IAsyncResult BeginDeleteRSSFeed(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRSSFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRSSFeed", ReplyAction="http://dataservices.example/IDataService/FetchRSSFeedResponse")]
        System.IAsyncResult BeginFetchRSSFeed(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRSSFeeds", ReplyAction="http://dataservices.example/IDataService/FetchRSSFeedsResponse")]
        System.IAsyncResult BeginFetchRSSFeeds(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeeds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRSSFeedsWithShortLoad", ReplyAction="http://dataservices.example/IDataService/FetchRSSFeedsWithShortLoadResponse")]
        System.IAsyncResult BeginFetchRSSFeedsWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedsWithShortLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRSSFeedInfosWithShortLoad", ReplyAction="http://dataservices.example/IDataService/FetchRSSFeedInfosWithShortLoadResponse")]
        System.IAsyncResult BeginFetchRSSFeedInfosWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedInfosWithShortLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchAllRSSFeedItems", ReplyAction="http://dataservices.example/IDataService/FetchAllRSSFeedItemsResponse")]
        System.IAsyncResult BeginFetchAllRSSFeedItems(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAllRSSFeedItems(System.IAsyncResult result);
        
        /// <summary>
        /// feedIds is a collection of System.Int64, the same type as long elsewhere. An empty
        /// collection still produces a request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRSSFeedItems", ReplyAction="http://dataservices.example/IDataService/FetchRSSFeedItemsResponse")]
        System.IAsyncResult BeginFetchRSSFeedItems(int companyId, System.Collections.ObjectModel.ObservableCollection<System.Int64> feedIds, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRSSFeedItemsForFeed", ReplyAction="http://dataservices.example/IDataService/FetchRSSFeedItemsForFeedResponse")]
        System.IAsyncResult BeginFetchRSSFeedItemsForFeed(int companyId, long feedId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedItemsForFeed(System.IAsyncResult result);
        
        /// <summary>
        /// The url is sent as a string and fetched from wherever the service runs, not from the
        /// client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/TestRSSFeed", ReplyAction="http://dataservices.example/IDataService/TestRSSFeedResponse")]
        System.IAsyncResult BeginTestRSSFeed(int companyId, string url, System.AsyncCallback callback, object asyncState);
        
        string EndTestRSSFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRSSFeedErrors", ReplyAction="http://dataservices.example/IDataService/FetchRSSFeedErrorsResponse")]
        System.IAsyncResult BeginFetchRSSFeedErrors(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedErrors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchRSSFeedError", ReplyAction="http://dataservices.example/IDataService/FetchRSSFeedErrorResponse")]
        System.IAsyncResult BeginFetchRSSFeedError(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteRSSFeedError", ReplyAction="http://dataservices.example/IDataService/DeleteRSSFeedErrorResponse")]
        System.IAsyncResult BeginDeleteRSSFeedError(int companyId, Pelratia.AdvancedServices.Settings.RSSFeedError instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRSSFeedError(System.IAsyncResult result);
        
        /// <summary>
        /// fromDate and toDate are adjacent DateTimes, each written according to its Kind.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchEventHistoryForUnit", ReplyAction="http://dataservices.example/IDataService/FetchEventHistoryForUnitResponse")]
        System.IAsyncResult BeginFetchEventHistoryForUnit(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventHistoryForUnit(System.IAsyncResult result);
        
        /// <summary>
        /// The concatenated action contains a lowercase "for" ("CollectionforUnit"). Actions are
        /// compared exactly, including case, so the spelling must stay as the server declares it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingStatusDurationCollectionfo" +
            "rUnit", ReplyAction="http://dataservices.example/IDataService/FetchTrackingStatusDurationCollectionfo" +
            "rUnitResponse")]
        System.IAsyncResult BeginFetchTrackingStatusDurationCollectionforUnit(int companyId, int userId, long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingStatusDurationCollectionforUnit(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter name bckeginsOnDate is serialized as the element name. It has to keep the
        /// exact spelling the server's contract uses, or the value arrives as a default DateTime.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTrackingStatusDurationStillInProgr" +
            "ess", ReplyAction="http://dataservices.example/IDataService/FetchTrackingStatusDurationStillInProgr" +
            "essResponse")]
        System.IAsyncResult BeginFetchTrackingStatusDurationStillInProgress(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime bckeginsOnDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingStatusDurationStillInProgress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationHistoryMaxMinsForUnit", ReplyAction="http://dataservices.example/IDataService/FetchLocationHistoryMaxMinsForUnitRespo" +
            "nse")]
        System.IAsyncResult BeginFetchLocationHistoryMaxMinsForUnit(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistoryMaxMinsForUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchVehicleStopsForUnit", ReplyAction="http://dataservices.example/IDataService/FetchVehicleStopsForUnitResponse")]
        System.IAsyncResult BeginFetchVehicleStopsForUnit(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleStopsForUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDashboardOptions", ReplyAction="http://dataservices.example/IDataService/FetchDashboardOptionsResponse")]
        System.IAsyncResult BeginFetchDashboardOptions(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDashboardOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDashboardOptions", ReplyAction="http://dataservices.example/IDataService/SaveDashboardOptionsResponse")]
        System.IAsyncResult BeginSaveDashboardOptions(int companyId, Pelratia.AdvancedServices.Settings.DashboardOptions instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDashboardOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDeepAnalysisCollection", ReplyAction="http://dataservices.example/IDataService/FetchDeepAnalysisCollectionResponse")]
        System.IAsyncResult BeginFetchDeepAnalysisCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeepAnalysisCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTreeMenuCollection", ReplyAction="http://dataservices.example/IDataService/FetchTreeMenuCollectionResponse")]
        System.IAsyncResult BeginFetchTreeMenuCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTreeMenuCollection(System.IAsyncResult result);
        
        /// <summary>
        /// Parameter order differs from FetchUsersTreeMenu: here customerId and userName come
        /// before userRole, and there is no creatorId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUsersTreeMenuToEdit", ReplyAction="http://dataservices.example/IDataService/FetchUsersTreeMenuToEditResponse")]
        System.IAsyncResult BeginFetchUsersTreeMenuToEdit(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersTreeMenuToEdit(System.IAsyncResult result);
        
        /// <summary>
        /// The existence check sends no userRole, unlike the fetch operation above it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/CheckIfUserTreeMenuExists", ReplyAction="http://dataservices.example/IDataService/CheckIfUserTreeMenuExistsResponse")]
        System.IAsyncResult BeginCheckIfUserTreeMenuExists(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckIfUserTreeMenuExists(System.IAsyncResult result);
        
        /// <summary>
        /// The first element is named editingcompanyId, not companyId, so the server reads it under
        /// that name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUsersMasterTreeMenu", ReplyAction="http://dataservices.example/IDataService/FetchUsersMasterTreeMenuResponse")]
        System.IAsyncResult BeginFetchUsersMasterTreeMenu(int editingcompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersMasterTreeMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveTreeMenu", ReplyAction="http://dataservices.example/IDataService/SaveTreeMenuResponse")]
        System.IAsyncResult BeginSaveTreeMenu(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTreeMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteTreeMenu", ReplyAction="http://dataservices.example/IDataService/DeleteTreeMenuResponse")]
        System.IAsyncResult BeginDeleteTreeMenu(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTreeMenu(System.IAsyncResult result);
        
        /// <summary>
        /// Here userName comes before userRole and creatorId sits between userRole and
        /// applicationType. This order differs from FetchUsersTreeMenuToEdit.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUsersTreeMenu", ReplyAction="http://dataservices.example/IDataService/FetchUsersTreeMenuResponse")]
        System.IAsyncResult BeginFetchUsersTreeMenu(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersTreeMenu(System.IAsyncResult result);
        
        /// <summary>
        /// Same as FetchUsersTreeMenu without applicationType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUsersTreeMenuCollection", ReplyAction="http://dataservices.example/IDataService/FetchUsersTreeMenuCollectionResponse")]
        System.IAsyncResult BeginFetchUsersTreeMenuCollection(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersTreeMenuCollection(System.IAsyncResult result);
        
        /// <summary>
        /// This action spells "Favorites", while the matching save operation below spells
        /// "Favourites". Each string has to match its own server action, so the two must not be
        /// made consistent on one side only.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUsersMenuFavorites", ReplyAction="http://dataservices.example/IDataService/FetchUsersMenuFavoritesResponse")]
        System.IAsyncResult BeginFetchUsersMenuFavorites(int companyId, int userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersMenuFavorites(System.IAsyncResult result);
        
        /// <summary>
        /// The action spells "Favourites", unlike the fetch above. The favourites travel as one
        /// string, so whatever compression is used must already yield text, not raw bytes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveUsersMenuFavourites", ReplyAction="http://dataservices.example/IDataService/SaveUsersMenuFavouritesResponse")]
        System.IAsyncResult BeginSaveUsersMenuFavourites(int companyId, int userId, string compressedFavourites, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUsersMenuFavourites(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobQuickSearchCriteria", ReplyAction="http://dataservices.example/IDataService/SaveJobQuickSearchCriteriaResponse")]
        System.IAsyncResult BeginSaveJobQuickSearchCriteria(int companyId, Pelratia.AdvancedServices.Jobs.QuickSearchCriteria instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobQuickSearchCriteria(System.IAsyncResult result);
        
        /// <summary>
        /// The unit ids travel as one string rather than a collection, so the client must build it
        /// in whatever form the server splits. variancePercentage is an int, so a fractional value
        /// such as 2.5 cannot be expressed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFuelDropItemCollection", ReplyAction="http://dataservices.example/IDataService/FetchFuelDropItemCollectionResponse")]
        System.IAsyncResult BeginFetchFuelDropItemCollection(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFuelDropItemCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchFuelDropTrackingEvents", ReplyAction="http://dataservices.example/IDataService/FetchFuelDropTrackingEventsResponse")]
        System.IAsyncResult BeginFetchFuelDropTrackingEvents(int companyId, long unitId, System.DateTime fromEventTime, System.DateTime toEventTime, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFuelDropTrackingEvents(System.IAsyncResult result);
        
        /// <summary>
        /// sessionId is a plain string, and dateOrder is an enum sent by member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLoadJobDailyCounts", ReplyAction="http://dataservices.example/IDataService/FetchLoadJobDailyCountsResponse")]
        System.IAsyncResult BeginFetchLoadJobDailyCounts(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoadJobDailyCounts(System.IAsyncResult result);
        
        /// <summary>
        /// A single forDay replaces the from/to range of the daily counts operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDailyJobStatistics", ReplyAction="http://dataservices.example/IDataService/FetchDailyJobStatisticsResponse")]
        System.IAsyncResult BeginFetchDailyJobStatistics(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyJobStatistics(System.IAsyncResult result);
        
        /// <summary>
        /// The new status is sent as a whole JobStatus object, together with a separate
        /// statusDateTime and a free-text statusChangedBy.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/StatusChangeLoad", ReplyAction="http://dataservices.example/IDataService/StatusChangeLoadResponse")]
        System.IAsyncResult BeginStatusChangeLoad(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState);
        
        bool EndStatusChangeLoad(System.IAsyncResult result);
        
        /// <summary>
        /// The job ids travel as one string, not a collection. An empty string is still a valid
        /// argument as far as the client is concerned, and the call is sent anyway.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/StatusChangeMultipleJobs", ReplyAction="http://dataservices.example/IDataService/StatusChangeMultipleJobsResponse")]
        System.IAsyncResult BeginStatusChangeMultipleJobs(int companyId, string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState);
        
        bool EndStatusChangeMultipleJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMessageInCollectionForJob", ReplyAction="http://dataservices.example/IDataService/FetchMessageInCollectionForJobResponse")]
        System.IAsyncResult BeginFetchMessageInCollectionForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageInCollectionForJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDeliveryRouteCollection", ReplyAction="http://dataservices.example/IDataService/FetchDeliveryRouteCollectionResponse")]
        System.IAsyncResult BeginFetchDeliveryRouteCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryRouteCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveDeliveryRoute", ReplyAction="http://dataservices.example/IDataService/SaveDeliveryRouteResponse")]
        System.IAsyncResult BeginSaveDeliveryRoute(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDeliveryRoute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteDeliveryRoute", ReplyAction="http://dataservices.example/IDataService/DeleteDeliveryRouteResponse")]
        System.IAsyncResult BeginDeleteDeliveryRoute(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDeliveryRoute(System.IAsyncResult result);
        
        /// <summary>
        /// Only a job id string is sent, with no companyId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStageCollectionByJobGuid", ReplyAction="http://dataservices.example/IDataService/FetchJobStageCollectionByJobGuidRespons" +
            "e")]
        System.IAsyncResult BeginFetchJobStageCollectionByJobGuid(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStageCollectionByJobGuid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStageCollectionByJobNumber", ReplyAction="http://dataservices.example/IDataService/FetchJobStageCollectionByJobNumberRespo" +
            "nse")]
        System.IAsyncResult BeginFetchJobStageCollectionByJobNumber(int companyId, string jobNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStageCollectionByJobNumber(System.IAsyncResult result);
        
        /// <summary>
        /// The element is named hauliercompanyId, not companyId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTargetSiteCollection", ReplyAction="http://dataservices.example/IDataService/FetchTargetSiteCollectionResponse")]
        System.IAsyncResult BeginFetchTargetSiteCollection(int hauliercompanyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTargetSiteCollection(System.IAsyncResult result);
        
        /// <summary>
        /// Only companyId is sent; the request carries no site id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchTargetSite", ReplyAction="http://dataservices.example/IDataService/FetchTargetSiteResponse")]
        System.IAsyncResult BeginFetchTargetSite(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTargetSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveTargetSite", ReplyAction="http://dataservices.example/IDataService/SaveTargetSiteResponse")]
        System.IAsyncResult BeginSaveTargetSite(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTargetSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteTargetSite", ReplyAction="http://dataservices.example/IDataService/DeleteTargetSiteResponse")]
        System.IAsyncResult BeginDeleteTargetSite(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTargetSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJourneyInformationCollection", ReplyAction="http://dataservices.example/IDataService/FetchJourneyInformationCollectionRespon" +
            "se")]
        System.IAsyncResult BeginFetchJourneyInformationCollection(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJourneyInformationCollection(System.IAsyncResult result);
        
        /// <summary>
        /// No companyId is sent. folder and zipfileName are plain strings passed through as given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ZipFolder", ReplyAction="http://dataservices.example/IDataService/ZipFolderResponse")]
        System.IAsyncResult BeginZipFolder(string folder, string zipfileName, System.AsyncCallback callback, object asyncState);
        
        string EndZipFolder(System.IAsyncResult result);
        
        /// <summary>
        /// The parameter here is zipFileName with a capital F, unlike ZipFolder's zipfileName. Each
        /// is a separate element name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ZipFileCollection", ReplyAction="http://dataservices.example/IDataService/ZipFileCollectionResponse")]
        System.IAsyncResult BeginZipFileCollection(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection, System.AsyncCallback callback, object asyncState);
        
        string EndZipFileCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPostcodeDeliverySlotCollection", ReplyAction="http://dataservices.example/IDataService/FetchPostcodeDeliverySlotCollectionResp" +
            "onse")]
        System.IAsyncResult BeginFetchPostcodeDeliverySlotCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPostcodeDeliverySlotCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPostcodeDeliverySlot", ReplyAction="http://dataservices.example/IDataService/FetchPostcodeDeliverySlotResponse")]
        System.IAsyncResult BeginFetchPostcodeDeliverySlot(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPostcodeDeliverySlot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePostcodeDeliverySlot", ReplyAction="http://dataservices.example/IDataService/SavePostcodeDeliverySlotResponse")]
        System.IAsyncResult BeginSavePostcodeDeliverySlot(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePostcodeDeliverySlot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePostcodeDeliverySlot", ReplyAction="http://dataservices.example/IDataService/DeletePostcodeDeliverySlotResponse")]
        System.IAsyncResult BeginDeletePostcodeDeliverySlot(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePostcodeDeliverySlot(System.IAsyncResult result);
        
        /// <summary>
        /// Only companyId is sent, and the version comes back as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchServerVersion", ReplyAction="http://dataservices.example/IDataService/FetchServerVersionResponse")]
        System.IAsyncResult BeginFetchServerVersion(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchServerVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJargonCollection", ReplyAction="http://dataservices.example/IDataService/FetchJargonCollectionResponse")]
        System.IAsyncResult BeginFetchJargonCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The collection comes back as one string reply, like the other Fetch operations.
        /// </summary>
        string EndFetchJargonCollection(global::System.IAsyncResult result);
        
    }
}
