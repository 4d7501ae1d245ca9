namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            
            /// <summary>
            /// Each operation is split into a Begin/End pair under the asynchronous programming
            /// model. The Begin method starts the request and returns at once, and the matching End
            /// method yields the reply.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodeGroups(int companyId, System.AsyncCallback callback, object asyncState) {
                // Arguments are positional: each slot must line up with the parameter order of the
                // contract method. The callback and state are left out because they belong to the
                // asynchronous pattern, not to the message.
                object[] _args = new object[1];
                // companyId is always the first argument in this contract, so keep it at index 0
                // when adding parameters to any operation.
                _args[0] = companyId;
                // The operation name passed to BeginInvoke must match the operation name on
                // ISecureDataService exactly. WCF looks the operation up by this string, so
                // renaming one side without the other compiles cleanly and fails only when the
                // call is made.
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodeGroups", _args, callback, asyncState);
                // The returned IAsyncResult carries asyncState as its AsyncState. It is the token
                // the caller must pass back to EndFetchStatusCodeGroups, and callback runs once
                // the reply arrives or the call fails.
                return _result;
            }
            
            /// <summary>
            /// If this is called before the operation completes, the calling thread blocks until
            /// the reply arrives or the call fails. Call it once per Begin call, from the callback
            /// or later.
            /// </summary>
            public string EndFetchStatusCodeGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The argument array is empty because the operation has no out or ref parameters,
                // and EndInvoke would copy any such values into it. The name string here must be
                // the same one used in BeginFetchStatusCodeGroups, or the result cannot be matched
                // to its operation.
                string _result = ((string)(base.EndInvoke("FetchStatusCodeGroups", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFetchDownloadQueueItems(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // reg is not checked here, so a null or empty value goes into the request as
                // given.
                _args[1] = reg;
                System.IAsyncResult _result = base.BeginInvoke("FetchDownloadQueueItems", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDownloadQueueItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply casts to a null string without error, so callers must handle null
                // as well as an empty string. Any other reply type would throw
                // InvalidCastException here.
                string _result = ((string)(base.EndInvoke("FetchDownloadQueueItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchTop100Downloads(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reg;
                // This has the same argument layout as FetchDownloadQueueItems but is a different
                // operation. If the two name strings were swapped, the argument types would still
                // match and nothing would flag the mistake.
                System.IAsyncResult _result = base.BeginInvoke("FetchTop100Downloads", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchTop100Downloads(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTop100Downloads", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginCancelDownloadQueueItems(int companyId, string compressedDownloadItems, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // compressedDownloadItems is sent as a plain string, and this method does no
                // encoding of its own. The caller must supply the value already in the form the
                // operation expects.
                _args[1] = compressedDownloadItems;
                System.IAsyncResult _result = base.BeginInvoke("CancelDownloadQueueItems", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCancelDownloadQueueItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Even with no return value, EndCancelDownloadQueueItems must still be called once
                // for each BeginCancelDownloadQueueItems. It completes the exchange, and it is
                // where a service fault or communication failure is rethrown, so leaving it out
                // hides those failures.
                base.EndInvoke("CancelDownloadQueueItems", _args, result);
            }
            
            public System.IAsyncResult BeginFetchMessageQueueItemsForVehicle(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                // dateFrom and dateTo travel in that order at indices 1 and 2. Both are DateTime,
                // so swapping them goes unnoticed here, and this method makes no check that
                // dateFrom comes before dateTo.
                _args[1] = dateFrom;
                _args[2] = dateTo;
                // Here reg is the fourth argument, unlike FetchDownloadQueueItems where it is the
                // second. Each index follows the signature of its own operation.
                _args[3] = reg;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageQueueItemsForVehicle", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageQueueItemsForVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageQueueItemsForVehicle", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMessageQueueItemsForUser(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = dateFrom;
                _args[2] = dateTo;
                // The layout matches FetchMessageQueueItemsForVehicle with user in place of reg.
                // The two requests differ only in the operation name, and that string alone
                // decides which one the service runs.
                _args[3] = user;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageQueueItemsForUser", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMessageQueueItemsForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageQueueItemsForUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAPingHistory(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reg;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAPingHistory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAPingHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAPingHistory", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFetchPDAPingVehiclesHistory(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                // This name differs from FetchPDAPingVehicleListHistory by only a few letters.
                // Keep the string exact, because a near match picks a different operation or none
                // at all.
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAPingVehiclesHistory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAPingVehiclesHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAPingVehiclesHistory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAPingVehicleListHistory(int companyId, string vehicleRegs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // vehicleRegs goes as one string. This method does not split, join or check the
                // registrations it holds.
                _args[1] = vehicleRegs;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAPingVehicleListHistory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAPingVehicleListHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAPingVehicleListHistory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAMessagingRecipient(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAMessagingRecipient", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAMessagingRecipient(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAMessagingRecipient", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePDAMessagingRecipient(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // The same entity type serves both Save and Delete, so the operation name alone
                // decides whether the instance is stored or removed. A wrong name string here
                // would do the opposite action with an identical request.
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAMessagingRecipient", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAMessagingRecipient(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The string the Save operation returns is passed through untouched. This method
                // gives it no meaning.
                string _result = ((string)(base.EndInvoke("SavePDAMessagingRecipient", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePDAMessagingRecipient(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAMessagingRecipient", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAMessagingRecipient(System.IAsyncResult result) {
                object[] _args = new object[0];
                // DeletePDAMessagingRecipient returns no value. Success is shown only by this call
                // returning without an exception.
                base.EndInvoke("DeletePDAMessagingRecipient", _args, result);
            }
            
            public System.IAsyncResult BeginFetchPDAMessagingRecipients(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAMessagingRecipients", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAMessagingRecipients(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAMessagingRecipients", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAUserLogon(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAUserLogon", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAUserLogon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAUserLogon", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePDAUserLogon(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAUserLogon", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAUserLogon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAUserLogon", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePDAUserLogon(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAUserLogon", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAUserLogon(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAUserLogon", _args, result);
            }
            
            public System.IAsyncResult BeginFetchPDAUserLogons(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAUserLogons", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAUserLogons(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAUserLogons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidatePDAUserLogon(int companyId, string userid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // userid is sent as a string, unlike the numeric ids elsewhere in this contract,
                // and the reply is read as a bool instead of a string.
                _args[1] = userid;
                System.IAsyncResult _result = base.BeginInvoke("ValidatePDAUserLogon", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidatePDAUserLogon(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is unboxed straight to bool, so a null result from EndInvoke would
                // throw a NullReferenceException here instead of reading as false. A returned
                // value therefore always comes from a call that completed with a reply.
                bool _result = ((bool)(base.EndInvoke("ValidatePDAUserLogon", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdateCollectionForUnit(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateCollectionForUnit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateCollectionForUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateCollectionForUnit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdate(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePDAAppUpdate(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAAppUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAAppUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAAppUpdate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePDAAppUpdate(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAAppUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAAppUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAAppUpdate", _args, result);
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdateInstallDirectories(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateInstallDirectories", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateInstallDirectories(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateInstallDirectories", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePDAAppUpdateInstallDirectory(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAAppUpdateInstallDirectory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAAppUpdateInstallDirectory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePDAAppUpdateInstallDirectory(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAAppUpdateInstallDirectory", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAAppUpdateInstallDirectory", _args, result);
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdateFileCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateFileCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateFileCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateFileCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdateFileCollectionForVersion(int companyId, long appUpdateId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = appUpdateId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateFileCollectionForVersion", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateFileCollectionForVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateFileCollectionForVersion", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePDAAppUpdateFile(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAAppUpdateFile", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAAppUpdateFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAAppUpdateFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePDAAppUpdateFile(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAAppUpdateFile", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAAppUpdateFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAAppUpdateFile", _args, result);
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdateState(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateState(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateState", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePDAAppUpdateState(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAAppUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAAppUpdateState(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAAppUpdateState", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePDAAppUpdateState(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAAppUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAAppUpdateState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAAppUpdateState", _args, result);
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdateStateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateStateCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateStateCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateStateCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdateStateCollectionByUpdate(int companyId, long updateId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = updateId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateStateCollectionByUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateStateCollectionByUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateStateCollectionByUpdate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAAppUpdateFileStateViewItemCollection(int companyId, long updateId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = updateId;
                // updateId and unitId are both long, so only these two lines keep them at indices
                // 1 and 2. The compiler cannot catch a swap, and the request would still serialize
                // and be sent.
                _args[2] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateFileStateViewItemCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateFileStateViewItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateFileStateViewItemCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPDAReleaseSummaryCollection(int companyId, int appId, int sqlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = appId;
                // companyId, appId and sqlId are all int, so any reordering of these slots
                // compiles and sends without complaint. The indices must follow the order of the
                // contract's parameters.
                _args[2] = sqlId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAReleaseSummaryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAReleaseSummaryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAReleaseSummaryCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveClientUpdates(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // The whole collection is sent as the second argument. A null collection and an
                // empty one both go as given, and this method treats them no differently.
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveClientUpdates", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveClientUpdates(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveClientUpdates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDriver(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriver", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriver", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDriver(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDriver", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDriver", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDriver(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDriver", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDriver", _args, result);
            }
            
            public System.IAsyncResult BeginDriverCardIdValid(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                // The whole Driver instance is sent, not just a card id, so the answer reflects
                // the instance as sent.
                System.IAsyncResult _result = base.BeginInvoke("DriverCardIdValid", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDriverCardIdValid(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing works as in EndValidatePDAUserLogon: the boxed reply must be a bool. A
                // fault raised by the service surfaces from this call, not from
                // BeginDriverCardIdValid.
                bool _result = ((bool)(base.EndInvoke("DriverCardIdValid", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDriverCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // userId is long here, while the score card operations below take an int userId.
                // Each slot follows its own operation's signature, so a single variable cannot
                // serve both without a conversion.
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDriverCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike FetchDriverCollection, this request carries only companyId. Nothing in it
            /// identifies a user, so it cannot be narrowed to one user on this side.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverCollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDriverCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverCollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDepartment(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDepartment", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDepartment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDepartment(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDepartment", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDepartment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDepartment(int companyId, Pelratia.AdvancedServices.Vehicles.Department instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDepartment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDepartment", _args, result);
            }
            
            public System.IAsyncResult BeginFetchDepartmentCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDepartmentCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDepartmentCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDepartmentCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDailyScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                // unitIds is a collection of long ids, while userId beside it is an int. Mixing up
                // these two slots would not compile, but a null or empty unitIds is passed on
                // without a check.
                _args[2] = unitIds;
                // Daily cards are selected by a DateTime. The weekly, monthly and yearly
                // operations below take an int period number instead.
                _args[3] = datePeriod;
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDailyScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDailyScoreCardCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDailyRangeScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitIds;
                // fromDate must precede toDate in the array. Both are DateTime, so only these
                // indices keep them apart, and no range check is made here.
                _args[3] = fromDate;
                _args[4] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyRangeScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDailyRangeScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDailyRangeScoreCardCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPreviousDailyScoreCard(int companyId, int userId, long unitId, System.DateTime lastDatePeriod, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                // The Previous operations take a single unitId instead of a collection, so
                // fetching previous cards for several units takes one call per unit.
                _args[2] = unitId;
                _args[3] = lastDatePeriod;
                System.IAsyncResult _result = base.BeginInvoke("FetchPreviousDailyScoreCard", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPreviousDailyScoreCard(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPreviousDailyScoreCard", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchWeeklyScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, int weekNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitIds;
                // weekNumber goes as a bare int, zero and negatives included, and no year is sent
                // with it.
                _args[3] = weekNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchWeeklyScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchWeeklyScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWeeklyScoreCardCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMonthlyScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, int monthNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitIds;
                // As with weekNumber, monthNumber is passed through unchecked, and the request
                // carries no year alongside it.
                _args[3] = monthNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchMonthlyScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMonthlyScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMonthlyScoreCardCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchYearlyScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, int yearNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitIds;
                // yearNumber is sent as a plain int with no range check, in the same slot the
                // weekly and monthly operations use for their period number.
                _args[3] = yearNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchYearlyScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchYearlyScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchYearlyScoreCardCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPreviousWeeklyScoreCard(int companyId, int userId, long unitId, int lastWeekNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                // lastWeekNumber takes the fourth slot, after the single unitId. It is an int,
                // where FetchPreviousDailyScoreCard takes a DateTime in the same place.
                _args[3] = lastWeekNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchPreviousWeeklyScoreCard", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPreviousWeeklyScoreCard(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPreviousWeeklyScoreCard", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPreviousMonthlyScoreCard(int companyId, int userId, long unitId, int lastMonthNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                // This has the same layout as FetchPreviousWeeklyScoreCard. Only the operation
                // name tells the service whether the number is a week or a month.
                _args[3] = lastMonthNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchPreviousMonthlyScoreCard", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPreviousMonthlyScoreCard(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPreviousMonthlyScoreCard", _args, result)));
                return _result;
            }
        }
    }
}
