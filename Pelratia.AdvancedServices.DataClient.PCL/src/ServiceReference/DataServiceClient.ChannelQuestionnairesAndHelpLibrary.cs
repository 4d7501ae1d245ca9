/*
 * Asynchronous calls to remote service operations covering inspection locations, questionnaire
 * definitions, responses and selection rules, warehouse settings, job terms and conditions, public
 * holiday calendars, help articles and libraries, and order lines. Each Begin method packs its
 * parameters, in declaration order, into an object array and hands it with the operation name to
 * the channel base's BeginInvoke. Each End method passes the same name and the Begin method's
 * IAsyncResult to EndInvoke and casts the reply. The methods keep no state of their own, so each
 * Begin/End pair is independent. Errors from the remote call appear when End runs.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// Starts saving one inspection location. The returned IAsyncResult is the token to
            /// pass to EndSavePDAInspectionLocation. The channel base invokes callback when the
            /// reply arrives and exposes asyncState on that token, so a caller can carry context
            /// from Begin to End.
            /// </summary>
            public System.IAsyncResult BeginSavePDAInspectionLocation(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation, System.AsyncCallback callback, object asyncState) {
                // The array length equals the operation's parameter count. Each slot binds by
                // position to the contract parameter at the same index, so slot order must follow
                // the contract's parameter order.
                object[] _args = new object[1];
                _args[0] = inspectionLocation;
                // The operation name string must match the contract's operation name and the name
                // used in the paired End method. Otherwise the channel cannot dispatch the call or
                // pair the reply with it.
                System.IAsyncResult _result = base.BeginInvoke("SavePDAInspectionLocation", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the save started by BeginSavePDAInspectionLocation, waiting if the reply
            /// has not arrived. A fault or transport error from the remote call is raised here
            /// rather than in Begin.
            /// </summary>
            public string EndSavePDAInspectionLocation(System.IAsyncResult result) {
                // The array is empty because this operation has no out or ref parameters for
                // EndInvoke to fill. Every End method in this class passes an empty array for the
                // same reason.
                object[] _args = new object[0];
                // A direct string cast lets a null reply through as null instead of throwing, so
                // callers of this and the other string-returning End methods must be ready for
                // null.
                string _result = ((string)(base.EndInvoke("SavePDAInspectionLocation", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes the same argument shape as the save call, a single inspection location object.
            /// The pair differs only in operation name and in the End method returning nothing.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAInspectionLocation(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = inspectionLocation;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAInspectionLocation", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns void but must still be called with the token from
            /// BeginDeletePDAInspectionLocation. It completes the call and is where a failed delete
            /// surfaces, so skipping it leaves errors unobserved.
            /// </summary>
            public void EndDeletePDAInspectionLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The return value of EndInvoke is discarded because the operation has no reply
                // value to cast.
                base.EndInvoke("DeletePDAInspectionLocation", _args, result);
            }

            /// <summary>
            /// The int company id is boxed into the array and is the only argument sent, so the
            /// service receives no other filter for this collection.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAInspectionLocationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAInspectionLocationCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the collection reply as a single string; any parsing of that string happens
            /// outside this class.
            /// </summary>
            public string EndFetchPDAInspectionLocationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAInspectionLocationCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// The id here is a long, unlike the int company ids. The boxed value keeps its long
            /// type, so the slot holds the type the parameter declares.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireDefinition(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinition", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The End name must stay identical to the one in BeginFetchQuestionnaireDefinition. A
            /// reply matched under another name would not correlate with this call.
            /// </summary>
            public string EndFetchQuestionnaireDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinition", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a whole definition object as the one argument. The object is placed in the
            /// array as passed, and nothing here validates its contents.
            /// </summary>
            public System.IAsyncResult BeginSaveQuestionnaireDefinition(Pelratia.AdvancedServices.Questionnaires.Definition definition, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = definition;
                System.IAsyncResult _result = base.BeginInvoke("SaveQuestionnaireDefinition", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The string reply of the save is returned unchanged to the caller.
            /// </summary>
            public string EndSaveQuestionnaireDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveQuestionnaireDefinition", _args, result)));
                return _result;
            }

            /// <summary>
            /// Delete uses the same single-definition argument as save, so both calls can be built
            /// from the same object instance.
            /// </summary>
            public System.IAsyncResult BeginDeleteQuestionnaireDefinition(Pelratia.AdvancedServices.Questionnaires.Definition definition, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = definition;
                System.IAsyncResult _result = base.BeginInvoke("DeleteQuestionnaireDefinition", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the delete and rethrows any remote failure. It returns nothing, but it
            /// must run for the asynchronous call to finish cleanly.
            /// </summary>
            public void EndDeleteQuestionnaireDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteQuestionnaireDefinition", _args, result);
            }

            /// <summary>
            /// Sends only the company id and returns all definitions the service reports for that
            /// company, as one string.
            /// </summary>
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

            /// <summary>
            /// A two-argument call. For example, companyId 7 and a type value produce an array of
            /// {7, type}. The order must stay companyId then type to match the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionByType(int companyId, Pelratia.AdvancedServices.Questionnaires.TargetType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // The enum value is boxed with its enum type, so it is sent as the declared type
                // rather than as a bare integer.
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinitionCollectionByType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the by-type fetch. The operation name in EndInvoke repeats the Begin name
            /// exactly.
            /// </summary>
            public string EndFetchQuestionnaireDefinitionCollectionByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinitionCollectionByType", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two arguments, an int then a string. A null applicationIdentifier is placed in the
            /// array as null, since nothing here checks it.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = applicationIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the string reply for the company and application filter pair sent by the
            /// Begin method.
            /// </summary>
            public string EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier", _args, result)));
                return _result;
            }

            /// <summary>
            /// The whole search parameter object travels as one argument, so any filtering it
            /// carries is applied by the service, not here.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionForDriverSession(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = parameter;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinitionCollectionForDriverSession", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the driver-session fetch and returns its string reply, or null if the
            /// reply is null.
            /// </summary>
            public string EndFetchQuestionnaireDefinitionCollectionForDriverSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinitionCollectionForDriverSession", _args, result)));
                return _result;
            }

            /// <summary>
            /// The argument shape is identical to the plain collection fetch; only the operation
            /// name differs, so that name decides which remote operation runs.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireDefinitionCollectionForDevice(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireDefinitionCollectionForDevice", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Pairs with BeginFetchQuestionnaireDefinitionCollectionForDevice; the token from any
            /// other Begin method must not be passed here.
            /// </summary>
            public string EndFetchQuestionnaireDefinitionCollectionForDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireDefinitionCollectionForDevice", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the company id. Each company-scoped fetch in this class boxes an int into
            /// slot zero in the same way.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireResponsesByCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesByCompany", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the responses for the company as one string.
            /// </summary>
            public string EndFetchQuestionnaireResponsesByCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesByCompany", _args, result)));
                return _result;
            }

            /// <summary>
            /// The user id is a long, not an int like the company ids. The boxed value keeps the
            /// parameter's declared type.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireResponsesByUser(long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesByUser", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the by-user fetch; remote errors are raised from this call.
            /// </summary>
            public string EndFetchQuestionnaireResponsesByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesByUser", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two arguments. For example, companyId 3 and a subject type string give {3,
            /// subjectType} in that order.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBySubjectType(int companyId, string subjectType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = subjectType;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBySubjectType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the reply for the company and subject type pair as a string.
            /// </summary>
            public string EndFetchQuestionnaireResponsesBySubjectType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBySubjectType", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three arguments. For example, companyId 3, a subject type and subjectId 900 give {3,
            /// subjectType, 900L}. The subject id slot holds a boxed long.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBySubjectId(int companyId, string subjectType, long subjectId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = subjectType;
                _args[2] = subjectId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBySubjectId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the by-subject fetch started with the same three-argument array layout.
            /// </summary>
            public string EndFetchQuestionnaireResponsesBySubjectId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBySubjectId", _args, result)));
                return _result;
            }

            /// <summary>
            /// The start and end DateTime values are boxed unchanged into slots one and two. This
            /// code neither checks that start precedes end nor changes their Kind.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(int companyId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = start;
                _args[2] = end;
                // The operation name here must be kept exactly as written, matching the contract
                // and the End method, even where it differs from similarly named operations.
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBetweeenDatesForCompany", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The name string must be the same as in the paired Begin method, spelling included,
            /// or the reply cannot be matched to this call.
            /// </summary>
            public string EndFetchQuestionnaireResponsesBetweeenDatesForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBetweeenDatesForCompany", _args, result)));
                return _result;
            }

            /// <summary>
            /// The same three-slot date layout as the company version, but slot zero holds a long
            /// user id instead of an int company id.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBetweeenDatesForUser(long userId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userId;
                _args[1] = start;
                _args[2] = end;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBetweeenDatesForUser", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the user date-range fetch and returns its string reply.
            /// </summary>
            public string EndFetchQuestionnaireResponsesBetweeenDatesForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBetweeenDatesForUser", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four arguments: for example userId 55, start, end and an application identifier give
            /// {55L, start, end, applicationIdentifier}. Slot three is the only string in the
            /// array.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(long userId, System.DateTime start, System.DateTime end, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userId;
                _args[1] = start;
                _args[2] = end;
                _args[3] = applicationIdentifier;
                // This operation name is spelled differently from the two date-range operations
                // above, and each name must match its own contract entry exactly.
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponsesBetweenDatesForUserByApplication", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Uses the same operation name as its Begin method, which is the requirement that
            /// matters for pairing.
            /// </summary>
            public string EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponsesBetweenDatesForUserByApplication", _args, result)));
                return _result;
            }

            /// <summary>
            /// Passes one search parameter object, the same parameter type used by the
            /// driver-session definition fetch.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireResponseViewInfoCollection(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = parameter;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireResponseViewInfoCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the view info collection as a string.
            /// </summary>
            public string EndFetchQuestionnaireResponseViewInfoCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireResponseViewInfoCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one response object for saving. The string reply is returned by the End
            /// method.
            /// </summary>
            public System.IAsyncResult BeginSaveQuestionnaireResponse(Pelratia.AdvancedServices.Questionnaires.Response response, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = response;
                System.IAsyncResult _result = base.BeginInvoke("SaveQuestionnaireResponse", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the response save. A null reply comes back as null because the string cast
            /// does not throw on null.
            /// </summary>
            public string EndSaveQuestionnaireResponse(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveQuestionnaireResponse", _args, result)));
                return _result;
            }

            /// <summary>
            /// The response identifier is a string, not a numeric id. It is placed in the array
            /// without checks.
            /// </summary>
            public System.IAsyncResult BeginFetchCompletedDefinition(string responseIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = responseIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompletedDefinition", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the completed definition for the given response identifier as a string.
            /// </summary>
            public string EndFetchCompletedDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompletedDefinition", _args, result)));
                return _result;
            }

            /// <summary>
            /// Another company-scoped fetch with one boxed int argument.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireSelectionRuleCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the rule collection fetch; errors from the remote call appear here.
            /// </summary>
            public string EndFetchQuestionnaireSelectionRuleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireSelectionRuleCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches a single rule by its long id, in the same shape as the other single-item
            /// fetches in this class.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaireSelectionRule(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaireSelectionRule", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the single rule reply as a string.
            /// </summary>
            public string EndFetchQuestionnaireSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaireSelectionRule", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one rule instance to save; the parameter name instance is bound by position,
            /// not by name.
            /// </summary>
            public System.IAsyncResult BeginSaveQuestionnaireSelectionRule(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveQuestionnaireSelectionRule", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the save reply string for the rule.
            /// </summary>
            public string EndSaveQuestionnaireSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveQuestionnaireSelectionRule", _args, result)));
                return _result;
            }

            /// <summary>
            /// Delete takes the same rule instance type as save.
            /// </summary>
            public System.IAsyncResult BeginDeleteQuestionnaireSelectionRule(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteQuestionnaireSelectionRule", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion for the rule delete. It must be called to finish the call and
            /// observe a failure.
            /// </summary>
            public void EndDeleteQuestionnaireSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteQuestionnaireSelectionRule", _args, result);
            }

            /// <summary>
            /// Sends only a company id; the End method returns nothing, so the caller learns only
            /// whether the call succeeded.
            /// </summary>
            public System.IAsyncResult BeginPushQuestionnaireDefinitionCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("PushQuestionnaireDefinitionCollectionToDrivers", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the push. An exception thrown here is the only signal of failure, since no
            /// value is returned.
            /// </summary>
            public void EndPushQuestionnaireDefinitionCollectionToDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("PushQuestionnaireDefinitionCollectionToDrivers", _args, result);
            }

            /// <summary>
            /// Returns the reply for the company as a string from the End method; this class does
            /// not validate its format.
            /// </summary>
            public System.IAsyncResult BeginFetchWarehouseDataServiceUrl(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchWarehouseDataServiceUrl", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the URL fetch and returns the string unchanged.
            /// </summary>
            public string EndFetchWarehouseDataServiceUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWarehouseDataServiceUrl", _args, result)));
                return _result;
            }

            /// <summary>
            /// Company-scoped fetch of warehouse options with one int argument.
            /// </summary>
            public System.IAsyncResult BeginFetchWarehouseOptions(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchWarehouseOptions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the options reply as a string.
            /// </summary>
            public string EndFetchWarehouseOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWarehouseOptions", _args, result)));
                return _result;
            }

            /// <summary>
            /// One int company id fetches the whole terms and conditions collection for that
            /// company.
            /// </summary>
            public System.IAsyncResult BeginFetchJobTermsAndConditionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobTermsAndConditionsCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the collection fetch; the reply can be null.
            /// </summary>
            public string EndFetchJobTermsAndConditionsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobTermsAndConditionsCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Single-item fetch by long id, like the other by-id fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchJobTermsAndConditions(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobTermsAndConditions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the single terms and conditions reply as a string.
            /// </summary>
            public string EndFetchJobTermsAndConditions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobTermsAndConditions", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one terms and conditions object to save.
            /// </summary>
            public System.IAsyncResult BeginSaveJobTermsAndConditions(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobTermsAndConditions;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobTermsAndConditions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the save reply string.
            /// </summary>
            public string EndSaveJobTermsAndConditions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobTermsAndConditions", _args, result)));
                return _result;
            }

            /// <summary>
            /// Delete uses the same object type as save.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobTermsAndConditions(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobTermsAndConditions;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobTermsAndConditions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion; it must still be called with the token from the matching Begin.
            /// </summary>
            public void EndDeleteJobTermsAndConditions(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobTermsAndConditions", _args, result);
            }

            /// <summary>
            /// Sends one audit parameters object; any date or filter values it holds are
            /// interpreted by the service.
            /// </summary>
            public System.IAsyncResult BeginFetchJobTermsAndConditionsAuditCollection(Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = parameters;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobTermsAndConditionsAuditCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the audit collection reply as a string.
            /// </summary>
            public string EndFetchJobTermsAndConditionsAuditCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobTermsAndConditionsAuditCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Company-scoped call whose operation name starts with Get rather than Fetch. The name
            /// string must match the contract exactly, whatever its prefix.
            /// </summary>
            public System.IAsyncResult BeginGetTrackerResponseInfoItemsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrackerResponseInfoItemsForCompany", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the tracker info call and returns its string reply.
            /// </summary>
            public string EndGetTrackerResponseInfoItemsForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetTrackerResponseInfoItemsForCompany", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchPublicHolidayCalendars(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPublicHolidayCalendars", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the calendars reply as a string.
            /// </summary>
            public string EndFetchPublicHolidayCalendars(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPublicHolidayCalendars", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same argument shape as the calendars fetch; only the operation name selects the
            /// different operation.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyPublicHolidayCalendar(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyPublicHolidayCalendar", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the company calendar reply as a string.
            /// </summary>
            public string EndFetchCompanyPublicHolidayCalendar(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyPublicHolidayCalendar", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the company id; the End method yields a boolean instead of a string.
            /// </summary>
            public System.IAsyncResult BeginCheckIfCompanyPublicHolidayCalendarExists(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfCompanyPublicHolidayCalendarExists", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Unlike the string End methods, this one unboxes the reply to bool. The reply must be
            /// a boxed boolean, and a null reply would throw NullReferenceException at the cast.
            /// </summary>
            public bool EndCheckIfCompanyPublicHolidayCalendarExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckIfCompanyPublicHolidayCalendarExists", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one calendar object to save.
            /// </summary>
            public System.IAsyncResult BeginSavePublicHolidayCalendar(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = calendar;
                System.IAsyncResult _result = base.BeginInvoke("SavePublicHolidayCalendar", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the calendar save reply as a string.
            /// </summary>
            public string EndSavePublicHolidayCalendar(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePublicHolidayCalendar", _args, result)));
                return _result;
            }

            /// <summary>
            /// Delete takes the same calendar type as save.
            /// </summary>
            public System.IAsyncResult BeginDeletePublicHolidayCalendar(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = calendar;
                System.IAsyncResult _result = base.BeginInvoke("DeletePublicHolidayCalendar", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion for the calendar delete; failures surface here.
            /// </summary>
            public void EndDeletePublicHolidayCalendar(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePublicHolidayCalendar", _args, result);
            }

            /// <summary>
            /// Takes no service parameters. A zero-length array is still passed, so BeginInvoke
            /// receives an argument list that matches the zero-parameter contract.
            /// </summary>
            public System.IAsyncResult BeginFetchHelpArticleCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpArticleCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the parameterless article collection fetch.
            /// </summary>
            public string EndFetchHelpArticleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpArticleCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Single article fetch by long id.
            /// </summary>
            public System.IAsyncResult BeginFetchHelpArticle(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpArticle", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the article reply as a string.
            /// </summary>
            public string EndFetchHelpArticle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpArticle", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one help article to save.
            /// </summary>
            public System.IAsyncResult BeginSaveHelpArticle(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = helpArticle;
                System.IAsyncResult _result = base.BeginInvoke("SaveHelpArticle", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the article save reply.
            /// </summary>
            public string EndSaveHelpArticle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveHelpArticle", _args, result)));
                return _result;
            }

            /// <summary>
            /// Delete uses the same help article type as save.
            /// </summary>
            public System.IAsyncResult BeginDeleteHelpArticle(Pelratia.AdvancedServices.OnlineHelp.HelpArticle helpArticle, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = helpArticle;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHelpArticle", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion for the article delete.
            /// </summary>
            public void EndDeleteHelpArticle(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteHelpArticle", _args, result);
            }

            /// <summary>
            /// Parameterless, like the article collection fetch; the empty array matches a contract
            /// operation with no inputs.
            /// </summary>
            public System.IAsyncResult BeginFetchHelpLibraryCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpLibraryCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the library collection reply as a string.
            /// </summary>
            public string EndFetchHelpLibraryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpLibraryCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Single library fetch by long id.
            /// </summary>
            public System.IAsyncResult BeginFetchHelpLibrary(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpLibrary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the library reply as a string.
            /// </summary>
            public string EndFetchHelpLibrary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpLibrary", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one library object to save.
            /// </summary>
            public System.IAsyncResult BeginSaveHelpLibrary(Pelratia.AdvancedServices.OnlineHelp.Library library, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = library;
                System.IAsyncResult _result = base.BeginInvoke("SaveHelpLibrary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the library save reply.
            /// </summary>
            public string EndSaveHelpLibrary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveHelpLibrary", _args, result)));
                return _result;
            }

            /// <summary>
            /// Delete takes the same library type as save.
            /// </summary>
            public System.IAsyncResult BeginDeleteHelpLibrary(Pelratia.AdvancedServices.OnlineHelp.Library library, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = library;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHelpLibrary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion for the library delete; it must run to observe errors.
            /// </summary>
            public void EndDeleteHelpLibrary(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteHelpLibrary", _args, result);
            }

            /// <summary>
            /// The session id is a string argument, so this fetch is keyed by session rather than
            /// by a numeric id.
            /// </summary>
            public System.IAsyncResult BeginFetchHelpLibraryViaSession(string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("FetchHelpLibraryViaSession", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the library fetched for the session as a string.
            /// </summary>
            public string EndFetchHelpLibraryViaSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHelpLibraryViaSession", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one search query object; matching is done by the service.
            /// </summary>
            public System.IAsyncResult BeginSearchHelpTopics(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = helpTopicSearchQuery;
                System.IAsyncResult _result = base.BeginInvoke("SearchHelpTopics", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the search results as a string.
            /// </summary>
            public string EndSearchHelpTopics(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SearchHelpTopics", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four arguments, with two ints first. For example, creatorId 12 and companyId 4 give
            /// {12, 4, forDate, jobType}. Swapping the two ints would still compile but would bind
            /// each value to the wrong parameter.
            /// </summary>
            public System.IAsyncResult BeginFetchCalririaJobsForDay(int creatorId, int companyId, System.DateTime forDate, string jobType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = creatorId;
                _args[1] = companyId;
                _args[2] = forDate;
                _args[3] = jobType;
                System.IAsyncResult _result = base.BeginInvoke("FetchCalririaJobsForDay", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the day's jobs fetch and returns its string reply.
            /// </summary>
            public string EndFetchCalririaJobsForDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalririaJobsForDay", _args, result)));
                return _result;
            }

            /// <summary>
            /// The job id here is a string, unlike the numeric ids elsewhere in this class.
            /// </summary>
            public System.IAsyncResult BeginFetchCalririaOrderLine(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCalririaOrderLine", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the order line reply as a string.
            /// </summary>
            public string EndFetchCalririaOrderLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalririaOrderLine", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one order line object to save.
            /// </summary>
            public System.IAsyncResult BeginSaveCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = orderLine;
                System.IAsyncResult _result = base.BeginInvoke("SaveCalririaOrderLine", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the order line save reply.
            /// </summary>
            public string EndSaveCalririaOrderLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCalririaOrderLine", _args, result)));
                return _result;
            }

            /// <summary>
            /// Cancel takes the same order line type as save, so the object a caller saved can be
            /// passed back to cancel it. The returned token identifies this cancel call.
            /// </summary>
            public System.IAsyncResult BeginCancelCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = orderLine;
                System.IAsyncResult _result = base.BeginInvoke("CancelCalririaOrderLine", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
