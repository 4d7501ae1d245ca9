#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    /// <summary>
    ///Client for DataService service
    ///</summary>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// This End method takes the result of the matching Begin call. Any fault from the
            /// service surfaces here.
            /// </summary>
            public void EndCancelCalririaOrderLine(System.IAsyncResult result) {
                // EndInvoke fills this array with out and ref values. It is empty because this
                // operation declares none, and its length must change if the contract ever gains
                // such parameters.
                object[] _args = new object[0];
                base.EndInvoke("CancelCalririaOrderLine", _args, result);
            }
            
            public System.IAsyncResult BeginDepartCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = orderLine;
                // The returned IAsyncResult is the only handle to this call. It must be passed
                // unchanged to the matching End method, which is where the reply or the fault is
                // collected.
                System.IAsyncResult _result = base.BeginInvoke("DepartCalririaOrderLine", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The End call must be made to learn whether the depart call failed, since there is no
            /// return value.
            /// </summary>
            public void EndDepartCalririaOrderLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Even though this operation returns nothing, the End call is still needed. A
                // fault from the service is raised from EndInvoke and is never observed if End is
                // skipped.
                base.EndInvoke("DepartCalririaOrderLine", _args, result);
            }
            
            public System.IAsyncResult BeginValidateCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = orderLine;
                System.IAsyncResult _result = base.BeginInvoke("ValidateCalririaOrderLine", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The validation reply arrives as a string and may be null.
            /// </summary>
            public string EndValidateCalririaOrderLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply passes through this cast as null, while any non-string reply throws
                // InvalidCastException. Callers of string-returning End methods must therefore
                // allow for null.
                string _result = ((string)(base.EndInvoke("ValidateCalririaOrderLine", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginChangeEmployeePassword(string employeeName, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                // employeeName, oldPassword and newPassword are all strings. Reordering these
                // three assignments still compiles and would send the old and new passwords in
                // each other's place, so the index order must follow the contract's parameter
                // order exactly.
                _args[0] = employeeName;
                _args[1] = oldPassword;
                _args[2] = newPassword;
                // The operation name is matched at run time against the IDataService contract. A
                // misspelled or renamed string compiles without complaint and fails only when the
                // call is made.
                System.IAsyncResult _result = base.BeginInvoke("ChangeEmployeePassword", _args, callback, asyncState);
                return _result;
            }
            
            public void EndChangeEmployeePassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The End call must name the same operation as the Begin call that produced
                // result. A mismatched pair compiles, so nothing at build time ties the two
                // strings together.
                base.EndInvoke("ChangeEmployeePassword", _args, result);
            }
            
            public System.IAsyncResult BeginChangeUserPassword(long userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // userId is boxed as a long into the object array. The array carries no
                // compile-time check of type or position, so the value must line up with the
                // contract's parameter by index.
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("ChangeUserPassword", _args, callback, asyncState);
                return _result;
            }
            
            public void EndChangeUserPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ChangeUserPassword", _args, result);
            }
            
            public System.IAsyncResult BeginUploadCSVData(System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // The collection is placed in the array as the same instance, and nothing here
                // copies it.
                _args[0] = data;
                // Only the position at index 1 is sent. The local parameter name has no effect on
                // the call.
                _args[1] = importDefintionId;
                System.IAsyncResult _result = base.BeginInvoke("UploadCSVData", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUploadCSVData(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UploadCSVData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUploadTrafficAddresses(System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // The string collection goes at index 0 and sessionId at index 1, the same layout
                // as UploadCSVData but with a string second argument.
                _args[0] = data;
                _args[1] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("UploadTrafficAddresses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The upload reply is a string, and it may be null under the same cast rule as the
            /// other string replies.
            /// </summary>
            public string EndUploadTrafficAddresses(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UploadTrafficAddresses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobStageDetail(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStageDetail", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStageDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStageDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMessageIn(Pelratia.AdvancedServices.Jobs.MessagesIn messagesIn, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = messagesIn;
                System.IAsyncResult _result = base.BeginInvoke("SaveMessageIn", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveMessageIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveMessageIn", _args, result);
            }
            
            public System.IAsyncResult BeginSaveMessageInCollection(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = messageInCollectionToSave;
                System.IAsyncResult _result = base.BeginInvoke("SaveMessageInCollection", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveMessageInCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveMessageInCollection", _args, result);
            }
            
            public System.IAsyncResult BeginFetchMessagesIn(string stageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stageId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessagesIn", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessagesIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessagesIn", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMessagesInByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                // Three positions carry three different types: int, string and DateTime. The
                // DateTime is boxed into the array like the int.
                _args[0] = companyId;
                _args[1] = loadId;
                _args[2] = loadDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessagesInByLoad", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a string with the same null rule as the other fetches.
            /// </summary>
            public string EndFetchMessagesInByLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessagesInByLoad", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobShortageCollection(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // companyId goes first and jobId second. The reversed order used by
                // FetchMessagesInByLoad's id pair does not apply here; each operation's own
                // contract order must be followed.
                _args[0] = companyId;
                _args[1] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobShortageCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobShortageCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobShortageCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveJobShortageCollection(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobShortageCollection;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobShortageCollection", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveJobShortageCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveJobShortageCollection", _args, result);
            }
            
            public System.IAsyncResult BeginSaveJobStageAmendment(Pelratia.AdvancedServices.Jobs.JobStageAmendment jobStageAmendment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobStageAmendment;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobStageAmendment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveJobStageAmendment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveJobStageAmendment", _args, result);
            }
            
            /// <summary>
            /// This fetch is scoped by company, and only companyId is sent.
            /// </summary>
            public System.IAsyncResult BeginFetchEventNotificationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchEventNotificationCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchEventNotificationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchEventNotificationCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchEventNotificationCollectionByNotificationType(int companyId, int notificationTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // companyId and notificationTypeId are both int. Swapping indices 0 and 1 compiles
                // and silently queries with the two values exchanged.
                _args[0] = companyId;
                _args[1] = notificationTypeId;
                System.IAsyncResult _result = base.BeginInvoke("FetchEventNotificationCollectionByNotificationType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchEventNotificationCollectionByNotificationType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchEventNotificationCollectionByNotificationType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchEventNotificationCollectionByEventType(int companyId, int eventTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // This is the same int, int pair as the notification-type query, with eventTypeId
                // in the second slot. The same silent-swap risk applies.
                _args[0] = companyId;
                _args[1] = eventTypeId;
                System.IAsyncResult _result = base.BeginInvoke("FetchEventNotificationCollectionByEventType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchEventNotificationCollectionByEventType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchEventNotificationCollectionByEventType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchEventNotification(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchEventNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchEventNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchEventNotification", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveEventNotification(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = eventNotification;
                System.IAsyncResult _result = base.BeginInvoke("SaveEventNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Save returns a string reply, while Delete returns nothing. The End methods for the
            /// two are not interchangeable.
            /// </summary>
            public string EndSaveEventNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveEventNotification", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Save and Delete for EventNotification take the same argument, so this name string is
            /// the only difference between storing and removing the notification.
            /// </summary>
            public System.IAsyncResult BeginDeleteEventNotification(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = eventNotification;
                System.IAsyncResult _result = base.BeginInvoke("DeleteEventNotification", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteEventNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteEventNotification", _args, result);
            }
            
            public System.IAsyncResult BeginFetchEventNotificationTypeCollection(System.AsyncCallback callback, object asyncState) {
                // A parameterless operation still passes a zero-length array rather than omitting
                // it.
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchEventNotificationTypeCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchEventNotificationTypeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchEventNotificationTypeCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobStatusCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStatusCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStatusCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStatusCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobStatus(int companyId, int creatorId, int statusCode, string statusExtra, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                // companyId, creatorId and statusCode are three ints in a row, and only their
                // index in the array tells them apart. Swapping any two still compiles.
                _args[1] = creatorId;
                _args[2] = statusCode;
                // No argument is checked here. Null strings and zero or negative ids are passed on
                // unchanged.
                _args[3] = statusExtra;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStatus", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobStatuses(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // The same two leading ints as FetchJobStatus are sent, without statusCode and
                // statusExtra, in the same order.
                _args[0] = companyId;
                _args[1] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStatuses", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStatuses(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStatuses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchFavoriteLocationGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchFavoriteLocationGroupCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchFavoriteLocationGroupCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchFavoriteLocationGroupCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This id is a long, while companyId elsewhere is an int. The boxed value keeps the
            /// declared type of the parameter, so that type must agree with the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchFavoriteLocationGroup(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchFavoriteLocationGroup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchFavoriteLocationGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchFavoriteLocationGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveFavoriteLocationGroup(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = favoriteLocationGroup;
                System.IAsyncResult _result = base.BeginInvoke("SaveFavoriteLocationGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This reply is a string, while the deletion check for the same type replies with a
            /// bool.
            /// </summary>
            public string EndSaveFavoriteLocationGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveFavoriteLocationGroup", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Save, Delete and DeletionAllowed for FavoriteLocationGroup share one argument shape.
            /// The operation name alone selects a destructive or a read-only call.
            /// </summary>
            public System.IAsyncResult BeginDeleteFavoriteLocationGroup(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = favoriteLocationGroup;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFavoriteLocationGroup", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteFavoriteLocationGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFavoriteLocationGroup", _args, result);
            }
            
            /// <summary>
            /// The argument is the same object that would be passed to the delete call. The bool
            /// from the matching End method is only a reply, and nothing here links it to a later
            /// delete.
            /// </summary>
            public System.IAsyncResult BeginDeletionAllowedFavoriteLocationGroup(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = favoriteLocationGroup;
                System.IAsyncResult _result = base.BeginInvoke("DeletionAllowedFavoriteLocationGroup", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeletionAllowedFavoriteLocationGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing the reply to bool throws NullReferenceException if EndInvoke returns
                // null, and InvalidCastException if the reply is any other type. Unlike the string
                // casts elsewhere in this class, a missing reply cannot pass through as a default
                // value here.
                bool _result = ((bool)(base.EndInvoke("DeletionAllowedFavoriteLocationGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCompanyBundleIdentifierCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyBundleIdentifierCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanyBundleIdentifierCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyBundleIdentifierCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCompanyBundleIdentifier(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyBundleIdentifier", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanyBundleIdentifier(System.IAsyncResult result) {
                // This cast has the same rule as the other string replies: null passes through,
                // and any other type throws.
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyBundleIdentifier", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckCompanyBundleIdentifierExits(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // The company comes first and applicationIdentifier second. An empty or null
                // identifier is passed on as is.
                _args[1] = applicationIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("CheckCompanyBundleIdentifierExits", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCheckCompanyBundleIdentifierExits(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The same unboxing rule applies here: a null or non-bool reply throws at this
                // cast instead of reading as false. A caller cannot take an absent answer to mean
                // the identifier does not exist.
                bool _result = ((bool)(base.EndInvoke("CheckCompanyBundleIdentifierExits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCompanyBundleIdentifier(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = bundleIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("SaveCompanyBundleIdentifier", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveCompanyBundleIdentifier(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCompanyBundleIdentifier", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete is told apart from Save for a CompanyBundleIdentifier only by the operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginDeleteCompanyBundleIdentifier(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = bundleIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCompanyBundleIdentifier", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteCompanyBundleIdentifier(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCompanyBundleIdentifier", _args, result);
            }
            
            /// <summary>
            /// xml is sent as a raw string, and nothing here parses or validates it.
            /// </summary>
            public System.IAsyncResult BeginShowPDA(string xml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xml;
                System.IAsyncResult _result = base.BeginInvoke("ShowPDA", _args, callback, asyncState);
                return _result;
            }
            
            public void EndShowPDA(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ShowPDA", _args, result);
            }
            
            public System.IAsyncResult BeginSaveVehiclePing(string compressedVehiclePing, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The ping is sent as the caller supplies it. Nothing here compresses,
                // decompresses or checks it.
                _args[0] = compressedVehiclePing;
                System.IAsyncResult _result = base.BeginInvoke("SaveVehiclePing", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveVehiclePing(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveVehiclePing", _args, result);
            }
            
            /// <summary>
            /// This fetches a single SQL update by a long id, as opposed to FetchSQLUpdates, which
            /// fetches by an int companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchSQLUpdate(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchSQLUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSQLUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSQLUpdate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// SaveSQLUpdates, AddSQLUpdateStates and DeleteSQLUpdates take the same SQLUpdates
            /// argument and differ only in the operation name. A wrong string here still
            /// type-checks and runs the wrong operation on the same object.
            /// </summary>
            public System.IAsyncResult BeginSaveSQLUpdates(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sqlUpdates;
                System.IAsyncResult _result = base.BeginInvoke("SaveSQLUpdates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A string reply is read here. Cancelling or dropping the IAsyncResult leaves it
            /// unread.
            /// </summary>
            public string EndSaveSQLUpdates(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveSQLUpdates", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// AddSQLUpdateStates replies with a string, while DeleteSQLUpdates replies with
            /// nothing. The End method chosen must match the operation started.
            /// </summary>
            public System.IAsyncResult BeginAddSQLUpdateStates(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sqlUpdates;
                System.IAsyncResult _result = base.BeginInvoke("AddSQLUpdateStates", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAddSQLUpdateStates(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AddSQLUpdateStates", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Save and Delete for SQLUpdates have identical Begin signatures; only this name
            /// string decides which one the service performs.
            /// </summary>
            public System.IAsyncResult BeginDeleteSQLUpdates(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sqlUpdates;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSQLUpdates", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteSQLUpdates(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteSQLUpdates", _args, result);
            }
            
            public System.IAsyncResult BeginFetchSQLUpdates(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchSQLUpdates", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSQLUpdates(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSQLUpdates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchSQLUpdateState(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchSQLUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSQLUpdateState(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSQLUpdateState", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveSQLUpdateState(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sqlUpdateState;
                System.IAsyncResult _result = base.BeginInvoke("SaveSQLUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveSQLUpdateState(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveSQLUpdateState", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete is told apart from Save for an SQLUpdateState only by the operation name.
            /// </summary>
            public System.IAsyncResult BeginDeleteSQLUpdateState(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sqlUpdateState;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSQLUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteSQLUpdateState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteSQLUpdateState", _args, result);
            }
            
            public System.IAsyncResult BeginFetchSQLUpdateStates(long updatesId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // updatesId is a long, the same type as the single-update id. Passing an int here
                // widens implicitly at the call site.
                _args[0] = updatesId;
                System.IAsyncResult _result = base.BeginInvoke("FetchSQLUpdateStates", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSQLUpdateStates(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSQLUpdateStates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReprocessPDAImages(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // companyId comes first and vehicleReg second. Nothing is returned, so completion
                // and faults are seen only through the End call.
                _args[1] = vehicleReg;
                System.IAsyncResult _result = base.BeginInvoke("ReprocessPDAImages", _args, callback, asyncState);
                return _result;
            }
            
            public void EndReprocessPDAImages(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReprocessPDAImages", _args, result);
            }
            
            public System.IAsyncResult BeginFetchConformanceReason(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceReason", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceReason(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchConformanceReason", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveConformanceReason(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = conformanceReason;
                System.IAsyncResult _result = base.BeginInvoke("SaveConformanceReason", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveConformanceReason(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveConformanceReason", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete is told apart from Save for a ConformanceReason only by the operation name.
            /// </summary>
            public System.IAsyncResult BeginDeleteConformanceReason(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = conformanceReason;
                System.IAsyncResult _result = base.BeginInvoke("DeleteConformanceReason", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteConformanceReason(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteConformanceReason", _args, result);
            }
            
            public System.IAsyncResult BeginFetchConformanceReasons(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceReasons", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceReasons(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchConformanceReasons", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// groupId is a long, while FetchConformanceGroups below is keyed by an int companyId.
            /// The two are not interchangeable.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceReasonsByGroup(long groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceReasonsByGroup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceReasonsByGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchConformanceReasonsByGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchConformanceGroup(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceGroup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchConformanceGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchConformanceGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // The company comes first and name second. The name is passed without trimming or
                // case change.
                _args[1] = name;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceGroupByName", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceGroupByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchConformanceGroupByName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveConformanceGroup(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = conformanceGroup;
                System.IAsyncResult _result = base.BeginInvoke("SaveConformanceGroup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveConformanceGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveConformanceGroup", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete is told apart from Save for a ConformanceGroup only by the operation name.
            /// </summary>
            public System.IAsyncResult BeginDeleteConformanceGroup(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = conformanceGroup;
                System.IAsyncResult _result = base.BeginInvoke("DeleteConformanceGroup", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteConformanceGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteConformanceGroup", _args, result);
            }
            
            public System.IAsyncResult BeginFetchConformanceGroups(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceGroups", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchConformanceGroups", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
