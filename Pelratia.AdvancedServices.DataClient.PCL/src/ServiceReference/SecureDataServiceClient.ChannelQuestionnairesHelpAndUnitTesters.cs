namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            /// <summary>
            /// Each contract operation is split into a Begin/End pair following the asynchronous
            /// pattern. This channel only packs arguments and forwards them to ChannelBase by
            /// operation name, and each Begin call must be paired with exactly one End call for the
            /// same operation name. companyId is slot 0 in every operation here except
            /// FetchCalririaJobsForDay.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAInspectionLocation(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // companyId is boxed into the object array. The slot order follows the contract
                // parameter order, not the parameter names.
                _args[0] = companyId;
                _args[1] = instance;
                // callback runs when the call completes, and asyncState comes back on the result's
                // AsyncState. Neither is sent to the service. instance is forwarded as given;
                // nothing in this method checks it for null.
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAInspectionLocation", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAInspectionLocation(System.IAsyncResult result) {
                // The array has zero length because this operation has no out or ref parameters.
                // EndInvoke writes such values into this array, so an operation that gained one
                // would need a slot here.
                object[] _args = new object[0];
                // This must be called even though nothing is returned, because a fault from the
                // service call is thrown from EndInvoke and skipping the End call would lose it.
                // result must be the IAsyncResult returned by the matching
                // BeginDeletePDAInspectionLocation call.
                base.EndInvoke("DeletePDAInspectionLocation", _args, result);
            }
            
            public System.IAsyncResult BeginFetchPDAInspectionLocationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAInspectionLocationCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAInspectionLocationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The cast lets a null reply through as null and throws InvalidCastException for a
                // reply of any other type. The string is returned unparsed, so any typed object
                // has to be built from it by the caller.
                string _result = ((string)(base.EndInvoke("FetchPDAInspectionLocationCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// id is a long and companyId an int, in slots 1 and 0.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireDefinition(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinition", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply becomes a null string here. Callers that parse the result must
                // handle that case.
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinition", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveQuestionnaireDefinition(int companyId, Pelratia.AdvancedServices.Questionnaires.Definition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveQuestionnaireDefinition", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveQuestionnaireDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveQuestionnaireDefinition", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete sends the whole Definition instance rather than an id, so the full object
            /// goes into the message.
            /// </summary>
            public System.IAsyncResult BeginDeleteQuestionnaireDefinition(int companyId, Pelratia.AdvancedServices.Questionnaires.Definition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteQuestionnaireDefinition", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteQuestionnaireDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Nothing is returned, but this call must still be made so a failure of the delete
                // is thrown to the caller rather than lost.
                base.EndInvoke("DeleteQuestionnaireDefinition", _args, result);
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinitionCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireDefinitionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinitionCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionByType(int companyId, Pelratia.AdvancedServices.Questionnaires.TargetType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // type is an enum value boxed into slot 1 as given. No range check is made here,
                // so an undefined numeric value is passed on unchanged.
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinitionCollectionByType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireDefinitionCollectionByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinitionCollectionByType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionForDevice(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinitionCollectionForDevice", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireDefinitionCollectionForDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinitionCollectionForDevice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = applicationIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The operation name is long but must match the contract exactly, and the method
                // name repeats it so the two stay in step.
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionForDriverSession(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // The same ResponseSearchParameter type is also sent by
                // FetchQuestionnaireResponseViewInfoCollection. Only the operation name string
                // decides which service operation runs.
                _args[1] = parameter;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinitionCollectionForDriverSession", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireDefinitionCollectionForDriverSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinitionCollectionForDriverSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireResponsesByCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesByCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireResponsesByCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesByCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireResponsesByUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesByUser", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireResponsesByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesByUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBySubjectType(int companyId, string subjectType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = subjectType;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBySubjectType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireResponsesBySubjectType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBySubjectType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBySubjectId(int companyId, string subjectType, long subjectId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                // subjectType goes before subjectId, matching the signature. subjectId is a long,
                // while subjectType is a string passed without any check for null or empty.
                _args[1] = subjectType;
                _args[2] = subjectId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBySubjectId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireResponsesBySubjectId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBySubjectId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(int companyId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                // start and end are sent as given. Nothing here checks that start precedes end or
                // changes their DateTimeKind.
                _args[1] = start;
                _args[2] = end;
                // The operation name string must match the contract operation name character for
                // character, spelled exactly as written here. It is not interchangeable with the
                // differently spelled FetchQuestionnaireResponsesBetweenDatesForUserByApplication
                // further down, and a mismatched string does not reach this operation.
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBetweeenDatesForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireResponsesBetweeenDatesForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBetweeenDatesForCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBetweeenDatesForUser(int companyId, long userId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                // Slots follow the signature order: companyId, userId, start, end. Reordering the
                // assignments without reordering the contract would put values in the wrong
                // parameters.
                _args[2] = start;
                _args[3] = end;
                // Spelled the same way as the company variant above. The method name and this
                // string are kept identical so a search for one finds the other.
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBetweeenDatesForUser", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireResponsesBetweeenDatesForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBetweeenDatesForUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(int companyId, long userId, System.DateTime start, System.DateTime end, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = start;
                _args[3] = end;
                // applicationIdentifier is the fifth and last slot. The array length of 5 must
                // equal the contract's parameter count.
                _args[4] = applicationIdentifier;
                // This name uses a different spelling of the dates part than the two date-range
                // operations above. Each string must match its own contract operation, so they
                // cannot be normalised to one form from this side.
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBetweenDatesForUserByApplication", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBetweenDatesForUserByApplication", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireResponseViewInfoCollection(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // This uses the same parameter type as
                // FetchQuestionnaireDefinitionCollectionForDriverSession. Keep the operation name
                // distinct when copying this method.
                _args[1] = parameter;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponseViewInfoCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireResponseViewInfoCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponseViewInfoCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveQuestionnaireResponse(int companyId, Pelratia.AdvancedServices.Questionnaires.Response instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveQuestionnaireResponse", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveQuestionnaireResponse(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveQuestionnaireResponse", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCompletedDefinition(int companyId, string responseIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = responseIdentifier;
                // responseIdentifier is a string, unlike the long ids used elsewhere, and is
                // passed without any check.
                System.IAsyncResult _result = base.BeginInvoke("FetchCompletedDefinition", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompletedDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompletedDefinition", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCompletedDefinitionForCompany(int companyId, string responseIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = responseIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompletedDefinitionForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompletedDefinitionForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompletedDefinitionForCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireSelectionRuleCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireSelectionRuleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireSelectionRuleCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchQuestionnaireSelectionRule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                // Slot 1 holds the long id. A zero or negative value is sent as is.
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireSelectionRule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchQuestionnaireSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireSelectionRule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveQuestionnaireSelectionRule(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveQuestionnaireSelectionRule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveQuestionnaireSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveQuestionnaireSelectionRule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteQuestionnaireSelectionRule(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteQuestionnaireSelectionRule", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteQuestionnaireSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                // As with the other void End methods, completing without an exception is the only
                // outcome reported for this delete.
                base.EndInvoke("DeleteQuestionnaireSelectionRule", _args, result);
            }
            
            public System.IAsyncResult BeginPushQuestionnaireDefinitionCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("PushQuestionnaireDefinitionCollectionToDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public void EndPushQuestionnaireDefinitionCollectionToDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The operation returns nothing, so returning from EndInvoke without an exception
                // is the only sign here that the push request completed.
                base.EndInvoke("PushQuestionnaireDefinitionCollectionToDrivers", _args, result);
            }
            
            public System.IAsyncResult BeginFetchWarehouseDataServiceUrl(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                // The reply is returned as a raw string. Nothing here checks that it is a
                // well-formed URL.
                System.IAsyncResult _result = base.BeginInvoke("FetchWarehouseDataServiceUrl", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchWarehouseDataServiceUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWarehouseDataServiceUrl", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchWarehouseOptions(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchWarehouseOptions", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchWarehouseOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWarehouseOptions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobTermsAndConditionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobTermsAndConditionsCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobTermsAndConditionsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobTermsAndConditionsCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobTermsAndConditions(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobTermsAndConditions", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobTermsAndConditions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobTermsAndConditions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveJobTermsAndConditions(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobTermsAndConditions", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveJobTermsAndConditions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobTermsAndConditions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteJobTermsAndConditions(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobTermsAndConditions", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteJobTermsAndConditions(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Faults from the delete surface only here, so the result from
                // BeginDeleteJobTermsAndConditions must always be passed to this method.
                base.EndInvoke("DeleteJobTermsAndConditions", _args, result);
            }
            
            public System.IAsyncResult BeginFetchJobTermsAndConditionsAuditCollection(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // parameters is the only slot besides companyId. It is forwarded without being
                // checked for null.
                _args[1] = parameters;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobTermsAndConditionsAuditCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobTermsAndConditionsAuditCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobTermsAndConditionsAuditCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrackerResponseInfoItemsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrackerResponseInfoItemsForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetTrackerResponseInfoItemsForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetTrackerResponseInfoItemsForCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPublicHolidayCalendars(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPublicHolidayCalendars", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPublicHolidayCalendars(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPublicHolidayCalendars", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCompanyPublicHolidayCalendar(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyPublicHolidayCalendar", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanyPublicHolidayCalendar(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyPublicHolidayCalendar", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckIfCompanyPublicHolidayCalendarExists(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                // This Begin call is paired with the only End method in this channel that returns
                // bool.
                System.IAsyncResult _result = base.BeginInvoke("CheckIfCompanyPublicHolidayCalendarExists", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCheckIfCompanyPublicHolidayCalendarExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                // This is the only End method here that unboxes a value type. A null reply would
                // throw NullReferenceException at this cast rather than yield false, whereas the
                // string casts elsewhere let null through.
                bool _result = ((bool)(base.EndInvoke("CheckIfCompanyPublicHolidayCalendarExists", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePublicHolidayCalendar(int companyId, Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePublicHolidayCalendar", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePublicHolidayCalendar(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePublicHolidayCalendar", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePublicHolidayCalendar(int companyId, Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePublicHolidayCalendar", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePublicHolidayCalendar(System.IAsyncResult result) {
                object[] _args = new object[0];
                // This must be called with the result from BeginDeletePublicHolidayCalendar, and
                // only once for that result.
                base.EndInvoke("DeletePublicHolidayCalendar", _args, result);
            }
            
            public System.IAsyncResult BeginFetchHelpArticleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpArticleCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchHelpArticleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpArticleCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchHelpArticle(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpArticle", _args, callback, asyncState);
                // The id is forwarded unchanged, so any lookup of a missing article is handled by
                // the service and reported through the End call.
                return _result;
            }
            
            public string EndFetchHelpArticle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpArticle", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveHelpArticle(int companyId, Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveHelpArticle", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveHelpArticle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveHelpArticle", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteHelpArticle(int companyId, Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHelpArticle", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteHelpArticle(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Any failure of the delete is thrown from EndInvoke here and not from the Begin
                // call.
                base.EndInvoke("DeleteHelpArticle", _args, result);
            }
            
            public System.IAsyncResult BeginFetchHelpLibraryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpLibraryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchHelpLibraryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpLibraryCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchHelpLibrary(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpLibrary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchHelpLibrary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpLibrary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveHelpLibrary(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveHelpLibrary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveHelpLibrary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveHelpLibrary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteHelpLibrary(int companyId, Pelratia.AdvancedServices.OnlineHelp.Library library, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // The parameter is named library rather than instance, but only its position
                // counts. It goes in slot 1 like instance in the other Delete calls.
                _args[1] = library;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHelpLibrary", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteHelpLibrary(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Faults surface here, not in BeginDeleteHelpLibrary, whose call only starts the
                // request.
                base.EndInvoke("DeleteHelpLibrary", _args, result);
            }
            
            public System.IAsyncResult BeginFetchHelpLibraryViaSession(int companyId, string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // sessionId is passed as a plain string in slot 1. Nothing here checks it for null
                // or empty.
                _args[1] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpLibraryViaSession", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchHelpLibraryViaSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpLibraryViaSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchHelpTopics(int companyId, Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // The search query object is forwarded as given. Any filtering it describes is not
                // applied on this side.
                _args[1] = helpTopicSearchQuery;
                System.IAsyncResult _result = base.BeginInvoke("SearchHelpTopics", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSearchHelpTopics(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SearchHelpTopics", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike every other operation in this channel, creatorId comes before companyId here.
            /// The args array is positional, so slot 0 must stay creatorId and slot 1 companyId to
            /// match the contract. Both are int, so swapping them would compile cleanly and send
            /// each id in the other's place.
            /// </summary>
            public System.IAsyncResult BeginFetchCalririaJobsForDay(int creatorId, int companyId, System.DateTime forDate, string jobType, System.AsyncCallback callback, object asyncState) {
                // Four slots for the four contract parameters. The callback and asyncState are
                // never placed in the array because they are not part of the message.
                object[] _args = new object[4];
                _args[0] = creatorId;
                _args[1] = companyId;
                _args[2] = forDate;
                _args[3] = jobType;
                System.IAsyncResult _result = base.BeginInvoke("FetchCalririaJobsForDay", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCalririaJobsForDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalririaJobsForDay", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCalririaOrderLine(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                // jobId is a string here, not a long as with the other ids.
                System.IAsyncResult _result = base.BeginInvoke("FetchCalririaOrderLine", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCalririaOrderLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalririaOrderLine", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                // The argument type is named ElvoniaOrderLine while the operation is
                // SaveCalririaOrderLine. The string must stay as written to reach the operation,
                // whatever the argument type is called.
                System.IAsyncResult _result = base.BeginInvoke("SaveCalririaOrderLine", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveCalririaOrderLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCalririaOrderLine", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteTrackingUnit(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = trackingUnit;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTrackingUnit", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteTrackingUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Only this call reports whether the delete of the tracking unit failed.
                base.EndInvoke("DeleteTrackingUnit", _args, result);
            }
            
            public System.IAsyncResult BeginFetchTrackingUnitTypes(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnitTypes", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTrackingUnitTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackingUnitTypes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchTrackingUnitTesters(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnitTesters", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTrackingUnitTesters(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackingUnitTesters", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchTrackingUnitTestDefinitions(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                // The call is only started here. Its string reply is read by the End call for the
                // same operation name, which must receive this result.
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnitTestDefinitions", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
