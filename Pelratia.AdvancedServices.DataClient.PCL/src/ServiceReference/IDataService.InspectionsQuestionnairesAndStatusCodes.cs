#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFuelType", ReplyAction="http://tempuri.org/IDataService/FetchFuelTypeResponse")]
        System.IAsyncResult BeginFetchFuelType(long id, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// End must be called exactly once, with the IAsyncResult returned by the matching Begin.
        /// Passing a result from a different Begin is rejected. Faults from the service and
        /// communication errors surface as exceptions from End, not from Begin. The reply is a
        /// plain string, so the contract gives no typed shape for it and the caller must turn it
        /// back into an object.
        /// </summary>
        string EndFetchFuelType(System.IAsyncResult result);
        
        /// <summary>
        /// In a wrapped request, the body element is named after the operation and each argument
        /// element after its parameter name. Renaming fuelType, or any other parameter in this
        /// interface, changes what goes on the wire even though the Action stays the same. The
        /// service then no longer finds the argument under the name it expects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveFuelType", ReplyAction="http://tempuri.org/IDataService/SaveFuelTypeResponse")]
        System.IAsyncResult BeginSaveFuelType(Pelratia.AdvancedServices.Fuel.FuelType fuelType, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFuelType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteFuelType", ReplyAction="http://tempuri.org/IDataService/DeleteFuelTypeResponse")]
        System.IAsyncResult BeginDeleteFuelType(Pelratia.AdvancedServices.Fuel.FuelType fuelType, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// DeleteFuelType replies with a string, while most Delete operations here return void. The
        /// reply has to be read through this End method and cannot be dropped as in the void cases.
        /// </summary>
        string EndDeleteFuelType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveFuelCostPosting", ReplyAction="http://tempuri.org/IDataService/SaveFuelCostPostingResponse")]
        System.IAsyncResult BeginSaveFuelCostPosting(Pelratia.AdvancedServices.Fuel.CostPosting costPosting, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// SaveFuelCostPosting is the only operation in this contract whose reply is a long. Code
        /// that handles Save replies generically as strings cannot treat this one the same way.
        /// </summary>
        long EndSaveFuelCostPosting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportingGroup", ReplyAction="http://tempuri.org/IDataService/FetchReportingGroupResponse")]
        System.IAsyncResult BeginFetchReportingGroup(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportingGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveReportingGroup", ReplyAction="http://tempuri.org/IDataService/SaveReportingGroupResponse")]
        System.IAsyncResult BeginSaveReportingGroup(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportingGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteReportingGroup", ReplyAction="http://tempuri.org/IDataService/DeleteReportingGroupResponse")]
        System.IAsyncResult BeginDeleteReportingGroup(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A void End still waits for a reply, because the operation is request-reply and not
        /// one-way. Skipping the End call hides any fault the service raised while deleting.
        /// </summary>
        void EndDeleteReportingGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportingGroupCollection", ReplyAction="http://tempuri.org/IDataService/FetchReportingGroupCollectionResponse")]
        System.IAsyncResult BeginFetchReportingGroupCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportingGroupCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The ReportingGroupType argument is serialized by member name. A value cast from an
        /// integer that matches no named member cannot be serialized, and the call fails on the
        /// client before anything is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportingGroupCollectionByType", ReplyAction="http://tempuri.org/IDataService/FetchReportingGroupCollectionByTypeResponse")]
        System.IAsyncResult BeginFetchReportingGroupCollectionByType(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportingGroupCollectionByType(System.IAsyncResult result);
        
        /// <summary>
        /// gUID is sent under exactly that element name. The identifier is passed as a string and
        /// not as a typed Guid, so no format check happens on the client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAInspection", ReplyAction="http://tempuri.org/IDataService/FetchPDAInspectionResponse")]
        System.IAsyncResult BeginFetchPDAInspection(string gUID, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspection(System.IAsyncResult result);
        
        /// <summary>
        /// The whole inspection is passed as a single string argument, compressedInspection, and
        /// not as a typed object. The service receives only that string, so the caller must produce
        /// it in the form the service reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAInspection", ReplyAction="http://tempuri.org/IDataService/SavePDAInspectionResponse")]
        System.IAsyncResult BeginSavePDAInspection(string compressedInspection, System.AsyncCallback callback, object asyncState);
        
        void EndSavePDAInspection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDADefectMaskCollection", ReplyAction="http://tempuri.org/IDataService/FetchPDADefectMaskCollectionResponse")]
        System.IAsyncResult BeginFetchPDADefectMaskCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDADefectMaskCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDADefectMask", ReplyAction="http://tempuri.org/IDataService/FetchPDADefectMaskResponse")]
        System.IAsyncResult BeginFetchPDADefectMask(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDADefectMask(System.IAsyncResult result);
        
        /// <summary>
        /// The whole DefectMask is sent, not just a key. If the check fails, an exception is raised
        /// from End; a failure is never reported as false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CheckIfPDADefectMaskExists", ReplyAction="http://tempuri.org/IDataService/CheckIfPDADefectMaskExistsResponse")]
        System.IAsyncResult BeginCheckIfPDADefectMaskExists(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// true and false are replies from the service. A fault or lost connection never turns into
        /// false here, because both throw from this method instead.
        /// </summary>
        bool EndCheckIfPDADefectMaskExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDADefectMask", ReplyAction="http://tempuri.org/IDataService/SavePDADefectMaskResponse")]
        System.IAsyncResult BeginSavePDADefectMask(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDADefectMask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDADefectMask", ReplyAction="http://tempuri.org/IDataService/DeletePDADefectMaskResponse")]
        System.IAsyncResult BeginDeletePDADefectMask(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState);
        
        string EndDeletePDADefectMask(System.IAsyncResult result);
        
        /// <summary>
        /// The parent is identified by a string guid and not by a numeric id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDALogonsForParent", ReplyAction="http://tempuri.org/IDataService/FetchPDALogonsForParentResponse")]
        System.IAsyncResult BeginFetchPDALogonsForParent(string parentGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDALogonsForParent(System.IAsyncResult result);
        
        /// <summary>
        /// workReference is sent as an unchanged string alongside the company id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SearchPDALogonByWorkReference", ReplyAction="http://tempuri.org/IDataService/SearchPDALogonByWorkReferenceResponse")]
        System.IAsyncResult BeginSearchPDALogonByWorkReference(int companyId, string workReference, System.AsyncCallback callback, object asyncState);
        
        string EndSearchPDALogonByWorkReference(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAInspectionDefinitionCollection", ReplyAction="http://tempuri.org/IDataService/FetchPDAInspectionDefinitionCollectionResponse")]
        System.IAsyncResult BeginFetchPDAInspectionDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectionDefinitionCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The Action and ReplyAction are each built from two literals that the compiler joins into
        /// one string. The joined text must spell the full operation name with no added space or
        /// character at the break. Editing one piece on its own changes the Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAInspectionDefinitionCollectionWithTempla" +
            "tes", ReplyAction="http://tempuri.org/IDataService/FetchPDAInspectionDefinitionCollectionWithTempla" +
            "tesResponse")]
        System.IAsyncResult BeginFetchPDAInspectionDefinitionCollectionWithTemplates(int companyId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply holds every definition for the company together with its templates in one
        /// string. A reply larger than the binding's MaxReceivedMessageSize is rejected, and that
        /// failure is raised from this End method.
        /// </summary>
        string EndFetchPDAInspectionDefinitionCollectionWithTemplates(System.IAsyncResult result);
        
        /// <summary>
        /// code comes before companyId here, while most operations put companyId first. The two
        /// differ in type, so a swapped call fails to compile.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidatePDAInspectionDefinitionCode", ReplyAction="http://tempuri.org/IDataService/ValidatePDAInspectionDefinitionCodeResponse")]
        System.IAsyncResult BeginValidatePDAInspectionDefinitionCode(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A false reply is a service answer about the code. Communication failures do not produce
        /// false; they throw from this End method.
        /// </summary>
        bool EndValidatePDAInspectionDefinitionCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAInspectionDefinition", ReplyAction="http://tempuri.org/IDataService/FetchPDAInspectionDefinitionResponse")]
        System.IAsyncResult BeginFetchPDAInspectionDefinition(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectionDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAInspectionDefinition", ReplyAction="http://tempuri.org/IDataService/SavePDAInspectionDefinitionResponse")]
        System.IAsyncResult BeginSavePDAInspectionDefinition(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAInspectionDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDAInspectionDefinition", ReplyAction="http://tempuri.org/IDataService/DeletePDAInspectionDefinitionResponse")]
        System.IAsyncResult BeginDeletePDAInspectionDefinition(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAInspectionDefinition(System.IAsyncResult result);
        
        /// <summary>
        /// The collection is sent as a sequence of string elements in enumeration order. A null
        /// collection and an empty one are written differently, as a nil element versus an element
        /// with no children, so the service can tell the two apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveInspectionDefinitionUpdateScript", ReplyAction="http://tempuri.org/IDataService/SaveInspectionDefinitionUpdateScriptResponse")]
        System.IAsyncResult BeginSaveInspectionDefinitionUpdateScript(long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveInspectionDefinitionUpdateScript(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAInspector", ReplyAction="http://tempuri.org/IDataService/FetchPDAInspectorResponse")]
        System.IAsyncResult BeginFetchPDAInspector(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspector(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAInspector", ReplyAction="http://tempuri.org/IDataService/SavePDAInspectorResponse")]
        System.IAsyncResult BeginSavePDAInspector(Pelratia.AdvancedServices.PDAInspections.Inspector inspector, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAInspector(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDAInspector", ReplyAction="http://tempuri.org/IDataService/DeletePDAInspectorResponse")]
        System.IAsyncResult BeginDeletePDAInspector(Pelratia.AdvancedServices.PDAInspections.Inspector inspector, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAInspector(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAInspectorCollection", ReplyAction="http://tempuri.org/IDataService/FetchPDAInspectorCollectionResponse")]
        System.IAsyncResult BeginFetchPDAInspectorCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectorCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAInspectionLocation", ReplyAction="http://tempuri.org/IDataService/FetchPDAInspectionLocationResponse")]
        System.IAsyncResult BeginFetchPDAInspectionLocation(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectionLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAInspectionLocation", ReplyAction="http://tempuri.org/IDataService/SavePDAInspectionLocationResponse")]
        System.IAsyncResult BeginSavePDAInspectionLocation(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAInspectionLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDAInspectionLocation", ReplyAction="http://tempuri.org/IDataService/DeletePDAInspectionLocationResponse")]
        System.IAsyncResult BeginDeletePDAInspectionLocation(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAInspectionLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAInspectionLocationCollection", ReplyAction="http://tempuri.org/IDataService/FetchPDAInspectionLocationCollectionResponse")]
        System.IAsyncResult BeginFetchPDAInspectionLocationCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAInspectionLocationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireDefinition", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionResponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinition(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveQuestionnaireDefinition", ReplyAction="http://tempuri.org/IDataService/SaveQuestionnaireDefinitionResponse")]
        System.IAsyncResult BeginSaveQuestionnaireDefinition(Pelratia.AdvancedServices.Questionnaires.Definition definition, System.AsyncCallback callback, object asyncState);
        
        string EndSaveQuestionnaireDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteQuestionnaireDefinition", ReplyAction="http://tempuri.org/IDataService/DeleteQuestionnaireDefinitionResponse")]
        System.IAsyncResult BeginDeleteQuestionnaireDefinition(Pelratia.AdvancedServices.Questionnaires.Definition definition, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteQuestionnaireDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollection", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollectionResponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The TargetType argument follows the same named-member rule as other enum arguments. A
        /// value that is not a defined member fails on the client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollectionByType", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollectionByTypeResp" +
            "onse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionByType(int companyId, Pelratia.AdvancedServices.Questionnaires.TargetType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollectionByType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollectionByCompanyA" +
            "pplicationIdentifier", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollectionByCompanyA" +
            "pplicationIdentifierResponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(System.IAsyncResult result);
        
        /// <summary>
        /// The search parameter object is the same type used by
        /// FetchQuestionnaireResponseViewInfoCollection. Changes to that type affect both
        /// operations' requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollectionForDriverS" +
            "ession", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollectionForDriverS" +
            "essionResponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionForDriverSession(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollectionForDriverSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollectionForDevice", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireDefinitionCollectionForDeviceR" +
            "esponse")]
        System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionForDevice(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireDefinitionCollectionForDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireResponsesByCompany", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireResponsesByCompanyResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesByCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesByCompany(System.IAsyncResult result);
        
        /// <summary>
        /// userId is a long, while company ids throughout this contract are int. A user id cannot
        /// be passed where a company id is expected without an explicit, possibly narrowing, cast.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireResponsesByUser", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireResponsesByUserResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesByUser(long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesByUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBySubjectType", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBySubjectTypeResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBySubjectType(int companyId, string subjectType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBySubjectType(System.IAsyncResult result);
        
        /// <summary>
        /// subjectType is a string and subjectId a long. Both are needed together with companyId to
        /// pick the subject.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBySubjectId", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBySubjectIdResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBySubjectId(int companyId, string subjectType, long subjectId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBySubjectId(System.IAsyncResult result);
        
        /// <summary>
        /// DateTime arguments carry their Kind on the wire. A Utc value is written with a trailing
        /// Z, a Local value with the sender's offset, and an Unspecified value with neither. For
        /// the range to mean the same thing on both ends, start and end should be built with the
        /// same Kind.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBetweeenDatesForCompa" +
            "ny", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBetweeenDatesForCompa" +
            "nyResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(int companyId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBetweeenDatesForCompany(System.IAsyncResult result);
        
        /// <summary>
        /// start and end follow the same Kind rule as the company variant above. Mixing a Local
        /// start with a Utc end shifts one bound relative to the other by the sender's offset. For
        /// example, at UTC+2 that is a two-hour shift.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBetweeenDatesForUser", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBetweeenDatesForUserR" +
            "esponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBetweeenDatesForUser(long userId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBetweeenDatesForUser(System.IAsyncResult result);
        
        /// <summary>
        /// applicationIdentifier is the fourth argument, after the date range. start and end follow
        /// the same DateTime Kind rule as the other dated queries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBetweenDatesForUserBy" +
            "Application", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireResponsesBetweenDatesForUserBy" +
            "ApplicationResponse")]
        System.IAsyncResult BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(long userId, System.DateTime start, System.DateTime end, string applicationIdentifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(System.IAsyncResult result);
        
        /// <summary>
        /// The ResponseSearchParameter is serialized as a whole. Any member left at its default
        /// value is still sent and is not omitted.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireResponseViewInfoCollection", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireResponseViewInfoCollectionResp" +
            "onse")]
        System.IAsyncResult BeginFetchQuestionnaireResponseViewInfoCollection(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireResponseViewInfoCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveQuestionnaireResponse", ReplyAction="http://tempuri.org/IDataService/SaveQuestionnaireResponseResponse")]
        System.IAsyncResult BeginSaveQuestionnaireResponse(Pelratia.AdvancedServices.Questionnaires.Response response, System.AsyncCallback callback, object asyncState);
        
        string EndSaveQuestionnaireResponse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompletedDefinition", ReplyAction="http://tempuri.org/IDataService/FetchCompletedDefinitionResponse")]
        System.IAsyncResult BeginFetchCompletedDefinition(string responseIdentifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompletedDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireSelectionRuleCollection", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireSelectionRuleCollectionRespons" +
            "e")]
        System.IAsyncResult BeginFetchQuestionnaireSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireSelectionRuleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchQuestionnaireSelectionRule", ReplyAction="http://tempuri.org/IDataService/FetchQuestionnaireSelectionRuleResponse")]
        System.IAsyncResult BeginFetchQuestionnaireSelectionRule(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaireSelectionRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveQuestionnaireSelectionRule", ReplyAction="http://tempuri.org/IDataService/SaveQuestionnaireSelectionRuleResponse")]
        System.IAsyncResult BeginSaveQuestionnaireSelectionRule(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveQuestionnaireSelectionRule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteQuestionnaireSelectionRule", ReplyAction="http://tempuri.org/IDataService/DeleteQuestionnaireSelectionRuleResponse")]
        System.IAsyncResult BeginDeleteQuestionnaireSelectionRule(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteQuestionnaireSelectionRule(System.IAsyncResult result);
        
        /// <summary>
        /// The push replies with nothing. Any failure on the service side is raised from End, and
        /// the call gives no count or result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/PushQuestionnaireDefinitionCollectionToDrivers", ReplyAction="http://tempuri.org/IDataService/PushQuestionnaireDefinitionCollectionToDriversRe" +
            "sponse")]
        System.IAsyncResult BeginPushQuestionnaireDefinitionCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndPushQuestionnaireDefinitionCollectionToDrivers(System.IAsyncResult result);
        
        /// <summary>
        /// The address comes back as a plain string. The client has to check it before using it as
        /// an endpoint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWarehouseDataServiceUrl", ReplyAction="http://tempuri.org/IDataService/FetchWarehouseDataServiceUrlResponse")]
        System.IAsyncResult BeginFetchWarehouseDataServiceUrl(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWarehouseDataServiceUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWarehouseOptions", ReplyAction="http://tempuri.org/IDataService/FetchWarehouseOptionsResponse")]
        System.IAsyncResult BeginFetchWarehouseOptions(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWarehouseOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobTermsAndConditionsCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobTermsAndConditionsCollectionResponse")]
        System.IAsyncResult BeginFetchJobTermsAndConditionsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobTermsAndConditionsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobTermsAndConditions", ReplyAction="http://tempuri.org/IDataService/FetchJobTermsAndConditionsResponse")]
        System.IAsyncResult BeginFetchJobTermsAndConditions(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobTermsAndConditions(System.IAsyncResult result);
        
        /// <summary>
        /// Save replies with a string and Delete with void, a pattern repeated across most entity
        /// types in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobTermsAndConditions", ReplyAction="http://tempuri.org/IDataService/SaveJobTermsAndConditionsResponse")]
        System.IAsyncResult BeginSaveJobTermsAndConditions(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobTermsAndConditions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobTermsAndConditions", ReplyAction="http://tempuri.org/IDataService/DeleteJobTermsAndConditionsResponse")]
        System.IAsyncResult BeginDeleteJobTermsAndConditions(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobTermsAndConditions(System.IAsyncResult result);
        
        /// <summary>
        /// The audit query takes a parameters object and not loose arguments. Any member left at
        /// its default is still sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobTermsAndConditionsAuditCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobTermsAndConditionsAuditCollectionRespons" +
            "e")]
        System.IAsyncResult BeginFetchJobTermsAndConditionsAuditCollection(Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobTermsAndConditionsAuditCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/GetTrackerResponseInfoItemsForCompany", ReplyAction="http://tempuri.org/IDataService/GetTrackerResponseInfoItemsForCompanyResponse")]
        System.IAsyncResult BeginGetTrackerResponseInfoItemsForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndGetTrackerResponseInfoItemsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPublicHolidayCalendars", ReplyAction="http://tempuri.org/IDataService/FetchPublicHolidayCalendarsResponse")]
        System.IAsyncResult BeginFetchPublicHolidayCalendars(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPublicHolidayCalendars(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyPublicHolidayCalendar", ReplyAction="http://tempuri.org/IDataService/FetchCompanyPublicHolidayCalendarResponse")]
        System.IAsyncResult BeginFetchCompanyPublicHolidayCalendar(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyPublicHolidayCalendar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CheckIfCompanyPublicHolidayCalendarExists", ReplyAction="http://tempuri.org/IDataService/CheckIfCompanyPublicHolidayCalendarExistsRespons" +
            "e")]
        System.IAsyncResult BeginCheckIfCompanyPublicHolidayCalendarExists(int companyId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A failure throws here and is never returned as false.
        /// </summary>
        bool EndCheckIfCompanyPublicHolidayCalendarExists(System.IAsyncResult result);
        
        /// <summary>
        /// The whole calendar object is sent. Delete below takes the same type, so a change to it
        /// alters both requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePublicHolidayCalendar", ReplyAction="http://tempuri.org/IDataService/SavePublicHolidayCalendarResponse")]
        System.IAsyncResult BeginSavePublicHolidayCalendar(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar, System.AsyncCallback callback, object asyncState);
        
        string EndSavePublicHolidayCalendar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePublicHolidayCalendar", ReplyAction="http://tempuri.org/IDataService/DeletePublicHolidayCalendarResponse")]
        System.IAsyncResult BeginDeletePublicHolidayCalendar(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePublicHolidayCalendar(System.IAsyncResult result);
        
        /// <summary>
        /// The request carries no arguments. Nothing in it narrows the result to a company or user.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHelpArticleCollection", ReplyAction="http://tempuri.org/IDataService/FetchHelpArticleCollectionResponse")]
        System.IAsyncResult BeginFetchHelpArticleCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpArticleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHelpArticle", ReplyAction="http://tempuri.org/IDataService/FetchHelpArticleResponse")]
        System.IAsyncResult BeginFetchHelpArticle(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpArticle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveHelpArticle", ReplyAction="http://tempuri.org/IDataService/SaveHelpArticleResponse")]
        System.IAsyncResult BeginSaveHelpArticle(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle, System.AsyncCallback callback, object asyncState);
        
        string EndSaveHelpArticle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteHelpArticle", ReplyAction="http://tempuri.org/IDataService/DeleteHelpArticleResponse")]
        System.IAsyncResult BeginDeleteHelpArticle(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteHelpArticle(System.IAsyncResult result);
        
        /// <summary>
        /// No arguments are sent, so the reply is not scoped by anything supplied in this request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHelpLibraryCollection", ReplyAction="http://tempuri.org/IDataService/FetchHelpLibraryCollectionResponse")]
        System.IAsyncResult BeginFetchHelpLibraryCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpLibraryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHelpLibrary", ReplyAction="http://tempuri.org/IDataService/FetchHelpLibraryResponse")]
        System.IAsyncResult BeginFetchHelpLibrary(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpLibrary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveHelpLibrary", ReplyAction="http://tempuri.org/IDataService/SaveHelpLibraryResponse")]
        System.IAsyncResult BeginSaveHelpLibrary(Pelratia.AdvancedServices.OnlineHelp.Library library, System.AsyncCallback callback, object asyncState);
        
        string EndSaveHelpLibrary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteHelpLibrary", ReplyAction="http://tempuri.org/IDataService/DeleteHelpLibraryResponse")]
        System.IAsyncResult BeginDeleteHelpLibrary(Pelratia.AdvancedServices.OnlineHelp.Library library, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteHelpLibrary(System.IAsyncResult result);
        
        /// <summary>
        /// The library is looked up from a session id string and not from a numeric id. That makes
        /// it a different operation from FetchHelpLibrary, even though both reply with a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHelpLibraryViaSession", ReplyAction="http://tempuri.org/IDataService/FetchHelpLibraryViaSessionResponse")]
        System.IAsyncResult BeginFetchHelpLibraryViaSession(string sessionId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpLibraryViaSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SearchHelpTopics", ReplyAction="http://tempuri.org/IDataService/SearchHelpTopicsResponse")]
        System.IAsyncResult BeginSearchHelpTopics(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, System.AsyncCallback callback, object asyncState);
        
        string EndSearchHelpTopics(System.IAsyncResult result);
        
        /// <summary>
        /// creatorId and companyId are both int, so swapping them at a call site compiles without
        /// complaint and silently queries the wrong records. forDate is subject to the same
        /// DateTime Kind rule as the other date arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCalririaJobsForDay", ReplyAction="http://tempuri.org/IDataService/FetchCalririaJobsForDayResponse")]
        System.IAsyncResult BeginFetchCalririaJobsForDay(int creatorId, int companyId, System.DateTime forDate, string jobType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalririaJobsForDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCalririaOrderLine", ReplyAction="http://tempuri.org/IDataService/FetchCalririaOrderLineResponse")]
        System.IAsyncResult BeginFetchCalririaOrderLine(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalririaOrderLine(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCalririaOrderLine", ReplyAction="http://tempuri.org/IDataService/SaveCalririaOrderLineResponse")]
        System.IAsyncResult BeginSaveCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCalririaOrderLine(System.IAsyncResult result);
        
        /// <summary>
        /// Cancel replies with nothing, so the outcome is known only from whether End throws.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CancelCalririaOrderLine", ReplyAction="http://tempuri.org/IDataService/CancelCalririaOrderLineResponse")]
        System.IAsyncResult BeginCancelCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState);
        
        void EndCancelCalririaOrderLine(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DepartCalririaOrderLine", ReplyAction="http://tempuri.org/IDataService/DepartCalririaOrderLineResponse")]
        System.IAsyncResult BeginDepartCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState);
        
        void EndDepartCalririaOrderLine(System.IAsyncResult result);
        
        /// <summary>
        /// Validate replies with a string and not a bool, so its result has to be read from the
        /// text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateCalririaOrderLine", ReplyAction="http://tempuri.org/IDataService/ValidateCalririaOrderLineResponse")]
        System.IAsyncResult BeginValidateCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState);
        
        string EndValidateCalririaOrderLine(System.IAsyncResult result);
        
        /// <summary>
        /// Both passwords travel as ordinary string elements in the request body. Whether they are
        /// protected in transit depends entirely on the transport or message security of the
        /// binding this contract is used with.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ChangeEmployeePassword", ReplyAction="http://tempuri.org/IDataService/ChangeEmployeePasswordResponse")]
        System.IAsyncResult BeginChangeEmployeePassword(string employeeName, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState);
        
        void EndChangeEmployeePassword(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike ChangeEmployeePassword, this operation takes no current password, only the user
        /// id and the new value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ChangeUserPassword", ReplyAction="http://tempuri.org/IDataService/ChangeUserPasswordResponse")]
        System.IAsyncResult BeginChangeUserPassword(long userId, string password, System.AsyncCallback callback, object asyncState);
        
        void EndChangeUserPassword(System.IAsyncResult result);
        
        /// <summary>
        /// Each string in data becomes one element of the request, in collection order. Reordering
        /// the collection reorders the lines the service receives. The parameter name
        /// importDefintionId is itself the wire element name and has to stay as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/UploadCSVData", ReplyAction="http://tempuri.org/IDataService/UploadCSVDataResponse")]
        System.IAsyncResult BeginUploadCSVData(System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId, System.AsyncCallback callback, object asyncState);
        
        string EndUploadCSVData(System.IAsyncResult result);
        
        /// <summary>
        /// Each string becomes one element in order. The sessionId is a separate argument and is
        /// not part of the data sequence.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/UploadTrafficAddresses", ReplyAction="http://tempuri.org/IDataService/UploadTrafficAddressesResponse")]
        System.IAsyncResult BeginUploadTrafficAddresses(System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId, System.AsyncCallback callback, object asyncState);
        
        string EndUploadTrafficAddresses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStageDetail", ReplyAction="http://tempuri.org/IDataService/FetchJobStageDetailResponse")]
        System.IAsyncResult BeginFetchJobStageDetail(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStageDetail(System.IAsyncResult result);
        
        /// <summary>
        /// One MessagesIn is sent per call. SaveMessageInCollection sends many in a single request,
        /// so one fault there affects the whole batch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveMessageIn", ReplyAction="http://tempuri.org/IDataService/SaveMessageInResponse")]
        System.IAsyncResult BeginSaveMessageIn(Pelratia.AdvancedServices.Jobs.MessagesIn messagesIn, System.AsyncCallback callback, object asyncState);
        
        void EndSaveMessageIn(System.IAsyncResult result);
        
        /// <summary>
        /// The whole collection travels in one request, in enumeration order. A reply exceeding the
        /// binding's size quota, or a fault, is raised once from End for the batch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveMessageInCollection", ReplyAction="http://tempuri.org/IDataService/SaveMessageInCollectionResponse")]
        System.IAsyncResult BeginSaveMessageInCollection(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave, System.AsyncCallback callback, object asyncState);
        
        void EndSaveMessageInCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessagesIn", ReplyAction="http://tempuri.org/IDataService/FetchMessagesInResponse")]
        System.IAsyncResult BeginFetchMessagesIn(string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessagesIn(System.IAsyncResult result);
        
        /// <summary>
        /// loadId is a string and loadDate a DateTime. The date's Kind is sent with it, so the same
        /// calendar day built as Utc and as Local can select different loads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessagesInByLoad", ReplyAction="http://tempuri.org/IDataService/FetchMessagesInByLoadResponse")]
        System.IAsyncResult BeginFetchMessagesInByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessagesInByLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobShortageCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobShortageCollectionResponse")]
        System.IAsyncResult BeginFetchJobShortageCollection(int companyId, string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobShortageCollection(System.IAsyncResult result);
        
        /// <summary>
        /// All shortages go in one request. A failure is reported once for the whole collection,
        /// not per item.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobShortageCollection", ReplyAction="http://tempuri.org/IDataService/SaveJobShortageCollectionResponse")]
        System.IAsyncResult BeginSaveJobShortageCollection(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveJobShortageCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobStageAmendment", ReplyAction="http://tempuri.org/IDataService/SaveJobStageAmendmentResponse")]
        System.IAsyncResult BeginSaveJobStageAmendment(Pelratia.AdvancedServices.Jobs.JobStageAmendment jobStageAmendment, System.AsyncCallback callback, object asyncState);
        
        void EndSaveJobStageAmendment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchEventNotificationCollection", ReplyAction="http://tempuri.org/IDataService/FetchEventNotificationCollectionResponse")]
        System.IAsyncResult BeginFetchEventNotificationCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotificationCollection(System.IAsyncResult result);
        
        /// <summary>
        /// companyId and notificationTypeId are both int, so passing them in the wrong order
        /// compiles and queries a different company.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchEventNotificationCollectionByNotificationTy" +
            "pe", ReplyAction="http://tempuri.org/IDataService/FetchEventNotificationCollectionByNotificationTy" +
            "peResponse")]
        System.IAsyncResult BeginFetchEventNotificationCollectionByNotificationType(int companyId, int notificationTypeId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotificationCollectionByNotificationType(System.IAsyncResult result);
        
        /// <summary>
        /// companyId and eventTypeId are both int, and only their position separates them at the
        /// call site.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchEventNotificationCollectionByEventType", ReplyAction="http://tempuri.org/IDataService/FetchEventNotificationCollectionByEventTypeRespo" +
            "nse")]
        System.IAsyncResult BeginFetchEventNotificationCollectionByEventType(int companyId, int eventTypeId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotificationCollectionByEventType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchEventNotification", ReplyAction="http://tempuri.org/IDataService/FetchEventNotificationResponse")]
        System.IAsyncResult BeginFetchEventNotification(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveEventNotification", ReplyAction="http://tempuri.org/IDataService/SaveEventNotificationResponse")]
        System.IAsyncResult BeginSaveEventNotification(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification, System.AsyncCallback callback, object asyncState);
        
        string EndSaveEventNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteEventNotification", ReplyAction="http://tempuri.org/IDataService/DeleteEventNotificationResponse")]
        System.IAsyncResult BeginDeleteEventNotification(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteEventNotification(System.IAsyncResult result);
        
        /// <summary>
        /// The request has no arguments, so no company id narrows the returned types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchEventNotificationTypeCollection", ReplyAction="http://tempuri.org/IDataService/FetchEventNotificationTypeCollectionResponse")]
        System.IAsyncResult BeginFetchEventNotificationTypeCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventNotificationTypeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStatusCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobStatusCollectionResponse")]
        System.IAsyncResult BeginFetchJobStatusCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusCollection(System.IAsyncResult result);
        
        /// <summary>
        /// companyId, creatorId and statusCode are all int, and their order here is the only thing
        /// telling them apart. A swapped pair still compiles. statusExtra is a separate string
        /// argument and is sent as its own element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStatus", ReplyAction="http://tempuri.org/IDataService/FetchJobStatusResponse")]
        System.IAsyncResult BeginFetchJobStatus(int companyId, int creatorId, int statusCode, string statusExtra, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatus(System.IAsyncResult result);
        
        /// <summary>
        /// companyId comes before creatorId, as in FetchJobStatus. Both are int, so a reversed call
        /// compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStatuses", ReplyAction="http://tempuri.org/IDataService/FetchJobStatusesResponse")]
        System.IAsyncResult BeginFetchJobStatuses(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatuses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFavoriteLocationGroupCollection", ReplyAction="http://tempuri.org/IDataService/FetchFavoriteLocationGroupCollectionResponse")]
        System.IAsyncResult BeginFetchFavoriteLocationGroupCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFavoriteLocationGroupCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFavoriteLocationGroup", ReplyAction="http://tempuri.org/IDataService/FetchFavoriteLocationGroupResponse")]
        System.IAsyncResult BeginFetchFavoriteLocationGroup(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFavoriteLocationGroup(System.IAsyncResult result);
        
        /// <summary>
        /// Save replies with a string, while Delete below replies with void.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveFavoriteLocationGroup", ReplyAction="http://tempuri.org/IDataService/SaveFavoriteLocationGroupResponse")]
        System.IAsyncResult BeginSaveFavoriteLocationGroup(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFavoriteLocationGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteFavoriteLocationGroup", ReplyAction="http://tempuri.org/IDataService/DeleteFavoriteLocationGroupResponse")]
        System.IAsyncResult BeginDeleteFavoriteLocationGroup(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFavoriteLocationGroup(System.IAsyncResult result);
        
        /// <summary>
        /// This is a separate call from DeleteFavoriteLocationGroup. Nothing in the contract ties
        /// the bool answer to a later delete, so the state can change between the two calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletionAllowedFavoriteLocationGroup", ReplyAction="http://tempuri.org/IDataService/DeletionAllowedFavoriteLocationGroupResponse")]
        System.IAsyncResult BeginDeletionAllowedFavoriteLocationGroup(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// false is the service's answer. A failed call throws from this method instead of
        /// returning false.
        /// </summary>
        bool EndDeletionAllowedFavoriteLocationGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyBundleIdentifierCollection", ReplyAction="http://tempuri.org/IDataService/FetchCompanyBundleIdentifierCollectionResponse")]
        System.IAsyncResult BeginFetchCompanyBundleIdentifierCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyBundleIdentifierCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyBundleIdentifier", ReplyAction="http://tempuri.org/IDataService/FetchCompanyBundleIdentifierResponse")]
        System.IAsyncResult BeginFetchCompanyBundleIdentifier(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyBundleIdentifier(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a company id and an application identifier string, not a CompanyBundleIdentifier
        /// object as Save and Delete do.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CheckCompanyBundleIdentifierExits", ReplyAction="http://tempuri.org/IDataService/CheckCompanyBundleIdentifierExitsResponse")]
        System.IAsyncResult BeginCheckCompanyBundleIdentifierExits(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A failure throws here and is never returned as false.
        /// </summary>
        bool EndCheckCompanyBundleIdentifierExits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCompanyBundleIdentifier", ReplyAction="http://tempuri.org/IDataService/SaveCompanyBundleIdentifierResponse")]
        System.IAsyncResult BeginSaveCompanyBundleIdentifier(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCompanyBundleIdentifier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCompanyBundleIdentifier", ReplyAction="http://tempuri.org/IDataService/DeleteCompanyBundleIdentifierResponse")]
        System.IAsyncResult BeginDeleteCompanyBundleIdentifier(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCompanyBundleIdentifier(System.IAsyncResult result);
        
        /// <summary>
        /// The payload is passed as one xml string, and the service receives it exactly as given.
        /// The client does not check that it is well formed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ShowPDA", ReplyAction="http://tempuri.org/IDataService/ShowPDAResponse")]
        System.IAsyncResult BeginShowPDA(string xml, System.AsyncCallback callback, object asyncState);
        
        void EndShowPDA(System.IAsyncResult result);
        
        /// <summary>
        /// The ping is sent as a single string argument named compressedVehiclePing. The caller
        /// must supply it already in the form the service reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveVehiclePing", ReplyAction="http://tempuri.org/IDataService/SaveVehiclePingResponse")]
        System.IAsyncResult BeginSaveVehiclePing(string compressedVehiclePing, System.AsyncCallback callback, object asyncState);
        
        void EndSaveVehiclePing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchSQLUpdate", ReplyAction="http://tempuri.org/IDataService/FetchSQLUpdateResponse")]
        System.IAsyncResult BeginFetchSQLUpdate(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSQLUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveSQLUpdates", ReplyAction="http://tempuri.org/IDataService/SaveSQLUpdatesResponse")]
        System.IAsyncResult BeginSaveSQLUpdates(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSQLUpdates(System.IAsyncResult result);
        
        /// <summary>
        /// Takes the same SQLUpdates type as SaveSQLUpdates and DeleteSQLUpdates. Changes to that
        /// type alter all three requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/AddSQLUpdateStates", ReplyAction="http://tempuri.org/IDataService/AddSQLUpdateStatesResponse")]
        System.IAsyncResult BeginAddSQLUpdateStates(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, System.AsyncCallback callback, object asyncState);
        
        string EndAddSQLUpdateStates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteSQLUpdates", ReplyAction="http://tempuri.org/IDataService/DeleteSQLUpdatesResponse")]
        System.IAsyncResult BeginDeleteSQLUpdates(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteSQLUpdates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchSQLUpdates", ReplyAction="http://tempuri.org/IDataService/FetchSQLUpdatesResponse")]
        System.IAsyncResult BeginFetchSQLUpdates(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSQLUpdates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchSQLUpdateState", ReplyAction="http://tempuri.org/IDataService/FetchSQLUpdateStateResponse")]
        System.IAsyncResult BeginFetchSQLUpdateState(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSQLUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveSQLUpdateState", ReplyAction="http://tempuri.org/IDataService/SaveSQLUpdateStateResponse")]
        System.IAsyncResult BeginSaveSQLUpdateState(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSQLUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteSQLUpdateState", ReplyAction="http://tempuri.org/IDataService/DeleteSQLUpdateStateResponse")]
        System.IAsyncResult BeginDeleteSQLUpdateState(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteSQLUpdateState(System.IAsyncResult result);
        
        /// <summary>
        /// updatesId is a long and selects states by their parent updates record, unlike
        /// FetchSQLUpdates, which takes an int company id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchSQLUpdateStates", ReplyAction="http://tempuri.org/IDataService/FetchSQLUpdateStatesResponse")]
        System.IAsyncResult BeginFetchSQLUpdateStates(long updatesId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSQLUpdateStates(System.IAsyncResult result);
        
        /// <summary>
        /// vehicleReg is passed as a string together with the company id. The call replies with
        /// nothing, so End is the only place a failure shows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ReprocessPDAImages", ReplyAction="http://tempuri.org/IDataService/ReprocessPDAImagesResponse")]
        System.IAsyncResult BeginReprocessPDAImages(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState);
        
        void EndReprocessPDAImages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceReason", ReplyAction="http://tempuri.org/IDataService/FetchConformanceReasonResponse")]
        System.IAsyncResult BeginFetchConformanceReason(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceReason(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveConformanceReason", ReplyAction="http://tempuri.org/IDataService/SaveConformanceReasonResponse")]
        System.IAsyncResult BeginSaveConformanceReason(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason, System.AsyncCallback callback, object asyncState);
        
        string EndSaveConformanceReason(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteConformanceReason", ReplyAction="http://tempuri.org/IDataService/DeleteConformanceReasonResponse")]
        System.IAsyncResult BeginDeleteConformanceReason(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteConformanceReason(System.IAsyncResult result);
        
        /// <summary>
        /// No company or group id is sent. The reply is not narrowed by anything in the request,
        /// unlike FetchConformanceReasonsByGroup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceReasons", ReplyAction="http://tempuri.org/IDataService/FetchConformanceReasonsResponse")]
        System.IAsyncResult BeginFetchConformanceReasons(System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceReasons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceReasonsByGroup", ReplyAction="http://tempuri.org/IDataService/FetchConformanceReasonsByGroupResponse")]
        System.IAsyncResult BeginFetchConformanceReasonsByGroup(long groupId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceReasonsByGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceGroup", ReplyAction="http://tempuri.org/IDataService/FetchConformanceGroupResponse")]
        System.IAsyncResult BeginFetchConformanceGroup(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceGroup(System.IAsyncResult result);
        
        /// <summary>
        /// The group is located by company id and name string. Case and whitespace in name are sent
        /// unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceGroupByName", ReplyAction="http://tempuri.org/IDataService/FetchConformanceGroupByNameResponse")]
        System.IAsyncResult BeginFetchConformanceGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceGroupByName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveConformanceGroup", ReplyAction="http://tempuri.org/IDataService/SaveConformanceGroupResponse")]
        System.IAsyncResult BeginSaveConformanceGroup(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup, System.AsyncCallback callback, object asyncState);
        
        string EndSaveConformanceGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteConformanceGroup", ReplyAction="http://tempuri.org/IDataService/DeleteConformanceGroupResponse")]
        System.IAsyncResult BeginDeleteConformanceGroup(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteConformanceGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceGroups", ReplyAction="http://tempuri.org/IDataService/FetchConformanceGroupsResponse")]
        System.IAsyncResult BeginFetchConformanceGroups(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceGroups(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStatusCode", ReplyAction="http://tempuri.org/IDataService/FetchStatusCodeResponse")]
        System.IAsyncResult BeginFetchStatusCode(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveStatusCode", ReplyAction="http://tempuri.org/IDataService/SaveStatusCodeResponse")]
        System.IAsyncResult BeginSaveStatusCode(Pelratia.AdvancedServices.PDA.StatusCode statusCode, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStatusCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteStatusCode", ReplyAction="http://tempuri.org/IDataService/DeleteStatusCodeResponse")]
        System.IAsyncResult BeginDeleteStatusCode(Pelratia.AdvancedServices.PDA.StatusCode statusCode, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStatusCode(System.IAsyncResult result);
        
        /// <summary>
        /// No arguments are sent, in contrast to FetchStatusCodesByGroup, which narrows by group
        /// id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStatusCodes", ReplyAction="http://tempuri.org/IDataService/FetchStatusCodesResponse")]
        System.IAsyncResult BeginFetchStatusCodes(System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStatusCodesByGroup", ReplyAction="http://tempuri.org/IDataService/FetchStatusCodesByGroupResponse")]
        System.IAsyncResult BeginFetchStatusCodesByGroup(long groupId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodesByGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStatusCodeGroup", ReplyAction="http://tempuri.org/IDataService/FetchStatusCodeGroupResponse")]
        System.IAsyncResult BeginFetchStatusCodeGroup(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodeGroup(System.IAsyncResult result);
        
        /// <summary>
        /// companyId comes first and name second, the same order as FetchConformanceGroupByName.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStatusCodeGroupGroupByName", ReplyAction="http://tempuri.org/IDataService/FetchStatusCodeGroupGroupByNameResponse")]
        System.IAsyncResult BeginFetchStatusCodeGroupGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodeGroupGroupByName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveStatusCodeGroup", ReplyAction="http://tempuri.org/IDataService/SaveStatusCodeGroupResponse")]
        System.IAsyncResult BeginSaveStatusCodeGroup(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStatusCodeGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteStatusCodeGroup", ReplyAction="http://tempuri.org/IDataService/DeleteStatusCodeGroupResponse")]
        System.IAsyncResult BeginDeleteStatusCodeGroup(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStatusCodeGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStatusCodeGroups", ReplyAction="http://tempuri.org/IDataService/FetchStatusCodeGroupsResponse")]
        System.IAsyncResult BeginFetchStatusCodeGroups(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusCodeGroups(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDownloadQueueItems", ReplyAction="http://tempuri.org/IDataService/FetchDownloadQueueItemsResponse")]
        System.IAsyncResult BeginFetchDownloadQueueItems(int companyId, string reg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDownloadQueueItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTop100Downloads", ReplyAction="http://tempuri.org/IDataService/FetchTop100DownloadsResponse")]
        System.IAsyncResult BeginFetchTop100Downloads(int companyId, string reg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTop100Downloads(System.IAsyncResult result);
        
        /// <summary>
        /// The items to cancel are passed as one string and not as a collection. All of them
        /// succeed or fail together in a single request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CancelDownloadQueueItems", ReplyAction="http://tempuri.org/IDataService/CancelDownloadQueueItemsResponse")]
        System.IAsyncResult BeginCancelDownloadQueueItems(string compressedDownloadItems, System.AsyncCallback callback, object asyncState);
        
        void EndCancelDownloadQueueItems(System.IAsyncResult result);
        
        /// <summary>
        /// dateFrom and dateTo carry their DateTime Kind. reg comes after the dates, whereas
        /// FetchDownloadQueueItems puts it directly after companyId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageQueueItemsForVehicle", ReplyAction="http://tempuri.org/IDataService/FetchMessageQueueItemsForVehicleResponse")]
        System.IAsyncResult BeginFetchMessageQueueItemsForVehicle(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageQueueItemsForVehicle(System.IAsyncResult result);
        
        /// <summary>
        /// Same argument order as the vehicle variant, with the user given as a string in place of
        /// a registration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageQueueItemsForUser", ReplyAction="http://tempuri.org/IDataService/FetchMessageQueueItemsForUserResponse")]
        System.IAsyncResult BeginFetchMessageQueueItemsForUser(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageQueueItemsForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAPingHistory", ReplyAction="http://tempuri.org/IDataService/FetchPDAPingHistoryResponse")]
        System.IAsyncResult BeginFetchPDAPingHistory(int companyId, string reg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAPingHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAPingVehiclesHistory", ReplyAction="http://tempuri.org/IDataService/FetchPDAPingVehiclesHistoryResponse")]
        System.IAsyncResult BeginFetchPDAPingVehiclesHistory(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAPingVehiclesHistory(System.IAsyncResult result);
        
        /// <summary>
        /// vehicleRegs is a single string and not a collection. Any list has to be packed into that
        /// one string in the form the service reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAPingVehicleListHistory", ReplyAction="http://tempuri.org/IDataService/FetchPDAPingVehicleListHistoryResponse")]
        System.IAsyncResult BeginFetchPDAPingVehicleListHistory(int companyId, string vehicleRegs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAPingVehicleListHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAMessagingRecipient", ReplyAction="http://tempuri.org/IDataService/FetchPDAMessagingRecipientResponse")]
        System.IAsyncResult BeginFetchPDAMessagingRecipient(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAMessagingRecipient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAMessagingRecipient", ReplyAction="http://tempuri.org/IDataService/SavePDAMessagingRecipientResponse")]
        System.IAsyncResult BeginSavePDAMessagingRecipient(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAMessagingRecipient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDAMessagingRecipient", ReplyAction="http://tempuri.org/IDataService/DeletePDAMessagingRecipientResponse")]
        System.IAsyncResult BeginDeletePDAMessagingRecipient(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAMessagingRecipient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAMessagingRecipients", ReplyAction="http://tempuri.org/IDataService/FetchPDAMessagingRecipientsResponse")]
        System.IAsyncResult BeginFetchPDAMessagingRecipients(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAMessagingRecipients(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAUserLogon", ReplyAction="http://tempuri.org/IDataService/FetchPDAUserLogonResponse")]
        System.IAsyncResult BeginFetchPDAUserLogon(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAUserLogon(System.IAsyncResult result);
        
        /// <summary>
        /// Save replies with a string. The user logon object is sent whole.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAUserLogon", ReplyAction="http://tempuri.org/IDataService/SavePDAUserLogonResponse")]
        System.IAsyncResult BeginSavePDAUserLogon(Pelratia.AdvancedServices.PDA.UserLogons userLogon, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAUserLogon(System.IAsyncResult result);
        
    }
}
