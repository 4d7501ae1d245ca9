/*
 * Starts and completes asynchronous calls to the remote data service for status codes and their
 * groups, download and message queues, PDA ping history, messaging recipients, user logons, app
 * updates with their install directories, files and states, client updates, drivers and
 * departments. Each operation is a Begin/End pair on the nested channel class. Begin boxes the
 * arguments into an object array in parameter order and passes it, with the operation name,
 * callback and state, to the base channel's BeginInvoke. End hands the same IAsyncResult and
 * operation name to EndInvoke and casts the reply. No fields or shared state exist; each End call
 * must follow its own Begin.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.ChannelBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
            
            /// <summary>
            /// Starts FetchStatusCode and returns at once with the IAsyncResult made by the base
            /// channel. The callback, if given, runs when the call completes, and asyncState
            /// reaches it unchanged through IAsyncResult.AsyncState. The caller later passes that
            /// same IAsyncResult to EndFetchStatusCode to get the reply.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCode(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The long id is boxed into slot 0. BeginInvoke reads the array by position, not
                // by name, so slot order must follow the operation's parameter order.
                _args[0] = id;
                // The operation name is a plain string the compiler never checks, so it must equal
                // the contract operation's name exactly; the identical string is used again in
                // EndFetchStatusCode.
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call begun by BeginFetchStatusCode; result must be the IAsyncResult
            /// that Begin returned. If the call is still running, EndInvoke waits for it, and a
            /// fault from the service is thrown here rather than from the Begin method.
            /// </summary>
            public string EndFetchStatusCode(System.IAsyncResult result) {
                // EndInvoke writes out and ref values into this array; FetchStatusCode has none,
                // so an array with zero slots is enough.
                object[] _args = new object[0];
                // The reply comes back typed as object and is cast to string. A null reply stays
                // null, while a reply of any other type would throw InvalidCastException at this
                // cast.
                string _result = ((string)(base.EndInvoke("FetchStatusCode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole StatusCode object as the only argument. The reply read by
            /// EndSaveStatusCode is a string, not the saved StatusCode, so callers get no updated
            /// object back from this pair.
            /// </summary>
            public System.IAsyncResult BeginSaveStatusCode(Pelratia.AdvancedServices.PDA.StatusCode statusCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // Slot 0 holds a reference to the caller's StatusCode object, not a copy of it.
                _args[0] = statusCode;
                System.IAsyncResult _result = base.BeginInvoke("SaveStatusCode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Same pattern as EndFetchStatusCode, under the SaveStatusCode name; a null reply is
            /// returned as null.
            /// </summary>
            public string EndSaveStatusCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveStatusCode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Begins DeleteStatusCode with the same argument type as SaveStatusCode, but the
            /// matching End method returns nothing.
            /// </summary>
            public System.IAsyncResult BeginDeleteStatusCode(Pelratia.AdvancedServices.PDA.StatusCode statusCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = statusCode;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStatusCode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// No value comes back, so calling this is the only way to learn whether
            /// DeleteStatusCode failed; a fault from the service is thrown from this call, and
            /// skipping it leaves that failure unseen.
            /// </summary>
            public void EndDeleteStatusCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The object that EndInvoke returns is discarded because the operation has no
                // result.
                base.EndInvoke("DeleteStatusCode", _args, result);
            }
            
            /// <summary>
            /// FetchStatusCodes takes no input, so only the callback and state go to BeginInvoke
            /// along with an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodes(System.AsyncCallback callback, object asyncState) {
                // An empty array, not null, stands for the operation's zero parameters.
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the reply of the parameterless FetchStatusCodes call as a string.
            /// </summary>
            public string EndFetchStatusCodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStatusCodes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// groupId is boxed as a long; for groupId 42, _args becomes [42L] before it reaches
            /// BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodesByGroup(long groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodesByGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchStatusCodesByGroup; the name string here must match the one passed in
            /// the Begin method.
            /// </summary>
            public string EndFetchStatusCodesByGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStatusCodesByGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same shape as BeginFetchStatusCode, and both take a long id, so exchanging the two
            /// operation strings would still compile yet send the id to the other operation.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodeGroup(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodeGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the FetchStatusCodeGroup reply to string, as the other fetches in this class
            /// do.
            /// </summary>
            public string EndFetchStatusCodeGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStatusCodeGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two arguments go in the order companyId, then name. For companyId 3 and name
            /// "Depot", _args becomes [3, "Depot"], with 3 boxed as an int.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodeGroupGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // name is stored as given; this method does not check it for null or empty before
                // the call starts.
                _args[1] = name;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodeGroupGroupByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchStatusCodeGroupGroupByName; the operation string repeats the same
            /// doubled "Group" spelling used by the Begin method, and the two must stay identical.
            /// </summary>
            public string EndFetchStatusCodeGroupGroupByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStatusCodeGroupGroupByName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Mirrors BeginSaveStatusCode for StatusCodeGroup objects; the string reply is read by
            /// EndSaveStatusCodeGroup.
            /// </summary>
            public System.IAsyncResult BeginSaveStatusCodeGroup(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = statusCodeGroup;
                System.IAsyncResult _result = base.BeginInvoke("SaveStatusCodeGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply stays null; the cast throws only when the reply is some type other than
            /// string.
            /// </summary>
            public string EndSaveStatusCodeGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveStatusCodeGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins DeleteStatusCodeGroup with the whole group object in slot 0; the End method
            /// returns void.
            /// </summary>
            public System.IAsyncResult BeginDeleteStatusCodeGroup(Pelratia.AdvancedServices.PDA.StatusCodeGroup statusCodeGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = statusCodeGroup;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStatusCodeGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Call this even though nothing is returned, since a service fault for the delete
            /// surfaces only here.
            /// </summary>
            public void EndDeleteStatusCodeGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStatusCodeGroup", _args, result);
            }
            
            /// <summary>
            /// Unlike FetchStatusCodes, which takes no arguments, this list request carries an int
            /// companyId in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodeGroups(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodeGroups", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchStatusCodeGroups and returns its reply as a string.
            /// </summary>
            public string EndFetchStatusCodeGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStatusCodeGroups", _args, result)));
                return _result;
            }

            /// <summary>
            /// FetchDownloadQueueItems and FetchTop100Downloads take the same two arguments in the
            /// same order; only the operation string given to BeginInvoke tells them apart.
            /// </summary>
            public System.IAsyncResult BeginFetchDownloadQueueItems(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // reg goes in slot 1 after the int companyId; for companyId 7 and reg "AB12",
                // _args is [7, "AB12"].
                _args[1] = reg;
                System.IAsyncResult _result = base.BeginInvoke("FetchDownloadQueueItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchDownloadQueueItems and returns its string reply.
            /// </summary>
            public string EndFetchDownloadQueueItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDownloadQueueItems", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument layout as BeginFetchDownloadQueueItems, with companyId in slot 0 and
            /// reg in slot 1, sent under the FetchTop100Downloads name.
            /// </summary>
            public System.IAsyncResult BeginFetchTop100Downloads(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reg;
                System.IAsyncResult _result = base.BeginInvoke("FetchTop100Downloads", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchTop100Downloads; nothing here limits or checks the size of the
            /// returned string.
            /// </summary>
            public string EndFetchTop100Downloads(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTop100Downloads", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The items travel as one string in slot 0; this method neither builds nor inspects
            /// that string.
            /// </summary>
            public System.IAsyncResult BeginCancelDownloadQueueItems(string compressedDownloadItems, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = compressedDownloadItems;
                System.IAsyncResult _result = base.BeginInvoke("CancelDownloadQueueItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns void, so a normal return from this call is the only sign that
            /// CancelDownloadQueueItems completed, and a fault is thrown from here.
            /// </summary>
            public void EndCancelDownloadQueueItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CancelDownloadQueueItems", _args, result);
            }
            
            /// <summary>
            /// Four arguments go in the order companyId, dateFrom, dateTo, reg. dateFrom and dateTo
            /// are both DateTime, so swapping them still compiles and sends the range reversed.
            /// </summary>
            public System.IAsyncResult BeginFetchMessageQueueItemsForVehicle(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                // DateTime is a value type, so boxing copies it; changing the caller's variable
                // after this line does not change the argument sent.
                _args[1] = dateFrom;
                _args[2] = dateTo;
                _args[3] = reg;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageQueueItemsForVehicle", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchMessageQueueItemsForVehicle and returns its reply as a string.
            /// </summary>
            public string EndFetchMessageQueueItemsForVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageQueueItemsForVehicle", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same four-slot layout as the vehicle form, but slot 3 carries a user string instead
            /// of a reg.
            /// </summary>
            public System.IAsyncResult BeginFetchMessageQueueItemsForUser(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = dateFrom;
                _args[2] = dateTo;
                _args[3] = user;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageQueueItemsForUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchMessageQueueItemsForUser; the name must match the Begin method's
            /// string exactly.
            /// </summary>
            public string EndFetchMessageQueueItemsForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageQueueItemsForUser", _args, result)));
                return _result;
            }

            /// <summary>
            /// Requests ping history for one reg within a company, with companyId in slot 0 and reg
            /// in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAPingHistory(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reg;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAPingHistory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchPDAPingHistory and returns its reply as a string.
            /// </summary>
            public string EndFetchPDAPingHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAPingHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only companyId, with no reg argument, and sends it in slot 0 under
            /// FetchPDAPingVehiclesHistory.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAPingVehiclesHistory(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAPingVehiclesHistory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAPingVehiclesHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAPingVehiclesHistory", _args, result)));
                return _result;
            }

            /// <summary>
            /// vehicleRegs is passed as one string in slot 1; this method does not split or check
            /// it.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAPingVehicleListHistory(int companyId, string vehicleRegs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = vehicleRegs;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAPingVehicleListHistory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchPDAPingVehicleListHistory and returns the reply as a string.
            /// </summary>
            public string EndFetchPDAPingVehicleListHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAPingVehicleListHistory", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one messaging recipient by a long id boxed into slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAMessagingRecipient(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAMessagingRecipient", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAMessagingRecipient(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAMessagingRecipient", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single MessagingRecipients object goes in slot 0; the reply read by
            /// EndSavePDAMessagingRecipient is a string.
            /// </summary>
            public System.IAsyncResult BeginSavePDAMessagingRecipient(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = messagingRecipient;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAMessagingRecipient", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAMessagingRecipient(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAMessagingRecipient", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Begins DeletePDAMessagingRecipient with the same object type as Save; its End method
            /// returns void.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAMessagingRecipient(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = messagingRecipient;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAMessagingRecipient", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A fault from the delete surfaces only here, since no value is returned.
            /// </summary>
            public void EndDeletePDAMessagingRecipient(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAMessagingRecipient", _args, result);
            }

            /// <summary>
            /// Lists recipients for one company, with the int companyId in slot 0.
            /// </summary>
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

            /// <summary>
            /// Fetches one user logon by a long id in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAUserLogon(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAUserLogon", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAUserLogon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAUserLogon", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole UserLogons object in slot 0; the result comes back through
            /// EndSavePDAUserLogon as a string.
            /// </summary>
            public System.IAsyncResult BeginSavePDAUserLogon(Pelratia.AdvancedServices.PDA.UserLogons userLogon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userLogon;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAUserLogon", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAUserLogon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAUserLogon", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Begins DeletePDAUserLogon with the object to delete in slot 0; completion is read by
            /// a void End method.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAUserLogon(Pelratia.AdvancedServices.PDA.UserLogons userLogon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userLogon;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAUserLogon", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAUserLogon(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAUserLogon", _args, result);
            }

            /// <summary>
            /// Lists user logons for one company, with companyId boxed as an int in slot 0.
            /// </summary>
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

            /// <summary>
            /// Argument order here is userid first and companyid second, the reverse of most
            /// operations in this class, which put the company id first; for userid "u1" and
            /// companyid 9, _args is ["u1", 9].
            /// </summary>
            public System.IAsyncResult BeginValidatePDAUserLogon(string userid, int companyid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userid;
                _args[1] = companyid;
                System.IAsyncResult _result = base.BeginInvoke("ValidatePDAUserLogon", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns bool, not string, and is one of two operations here with a boolean reply.
            /// </summary>
            public bool EndValidatePDAUserLogon(System.IAsyncResult result) {
                object[] _args = new object[0];
                // This is an unboxing cast, so the reply must be a boxed bool; a null reply would
                // throw NullReferenceException and any other type InvalidCastException.
                bool _result = ((bool)(base.EndInvoke("ValidatePDAUserLogon", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests every app update with no filter, so the argument array is empty.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdateCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Narrows the app update list to one unit, identified by a long unitId in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdateCollectionForUnit(long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateCollectionForUnit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateCollectionForUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateCollectionForUnit", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one app update by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdate(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole AppUpdate object in slot 0; the reply is returned by
            /// EndSavePDAAppUpdate as a string.
            /// </summary>
            public System.IAsyncResult BeginSavePDAAppUpdate(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = appUpdate;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAAppUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAAppUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAAppUpdate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Begins DeletePDAAppUpdate; its End method returns void, so only an exception reports
            /// failure.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAAppUpdate(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = appUpdate;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAAppUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAAppUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAAppUpdate", _args, result);
            }

            /// <summary>
            /// Lists all install directories; the operation takes no arguments, so the array is
            /// empty.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdateInstallDirectories(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateInstallDirectories", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateInstallDirectories(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateInstallDirectories", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves one AppUpdateInstallDirectory, passed as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSavePDAAppUpdateInstallDirectory(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = appUpdateInstallDirectory;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAAppUpdateInstallDirectory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAAppUpdateInstallDirectory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes one AppUpdateInstallDirectory; completion is read by the void End method
            /// below.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAAppUpdateInstallDirectory(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = appUpdateInstallDirectory;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAAppUpdateInstallDirectory", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAAppUpdateInstallDirectory", _args, result);
            }

            /// <summary>
            /// Lists every app update file with no filter.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdateFileCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateFileCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateFileCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateFileCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Narrows the file list to one app update, sending appUpdateId as a long in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdateFileCollectionForVersion(long appUpdateId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = appUpdateId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateFileCollectionForVersion", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateFileCollectionForVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateFileCollectionForVersion", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves one AppUpdateFile, returning the reply as a string through
            /// EndSavePDAAppUpdateFile.
            /// </summary>
            public System.IAsyncResult BeginSavePDAAppUpdateFile(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = appUpdateFile;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAAppUpdateFile", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAAppUpdateFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAAppUpdateFile", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Begins DeletePDAAppUpdateFile; its End method returns void.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAAppUpdateFile(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = appUpdateFile;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAAppUpdateFile", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAAppUpdateFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAAppUpdateFile", _args, result);
            }

            /// <summary>
            /// Fetches one app update state by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdateState(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateState(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateState", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The parameter named state is the AppUpdateState sent to the service; it is separate
            /// from asyncState, which stays on the client and is handed back through the
            /// IAsyncResult.
            /// </summary>
            public System.IAsyncResult BeginSavePDAAppUpdateState(Pelratia.AdvancedServices.PDA.AppUpdateState state, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = state;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAAppUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePDAAppUpdateState(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAAppUpdateState", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes one AppUpdateState; the End method returns void, so failure shows only as an
            /// exception.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAAppUpdateState(Pelratia.AdvancedServices.PDA.AppUpdateState state, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = state;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAAppUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePDAAppUpdateState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAAppUpdateState", _args, result);
            }

            /// <summary>
            /// Lists all app update states, with an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdateStateCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateStateCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateStateCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateStateCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Narrows the state list to one update, with updateId as a long in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdateStateCollectionByUpdate(long updateId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = updateId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateStateCollectionByUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPDAAppUpdateStateCollectionByUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateStateCollectionByUpdate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Both arguments are long, updateId in slot 0 and unitId in slot 1, so swapping them
            /// still compiles; for updateId 12 and unitId 500, _args is [12L, 500L].
            /// </summary>
            public System.IAsyncResult BeginFetchPDAAppUpdateFileStateViewItemCollection(long updateId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = updateId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAAppUpdateFileStateViewItemCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchPDAAppUpdateFileStateViewItemCollection and returns its reply as a
            /// string.
            /// </summary>
            public string EndFetchPDAAppUpdateFileStateViewItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAAppUpdateFileStateViewItemCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// The whole ObservableCollection goes in slot 0 as one argument; slot 0 holds a
            /// reference to the caller's collection, not a copy.
            /// </summary>
            public System.IAsyncResult BeginSaveClientUpdates(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> clientUpdates, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clientUpdates;
                System.IAsyncResult _result = base.BeginInvoke("SaveClientUpdates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveClientUpdates and returns its string reply.
            /// </summary>
            public string EndSaveClientUpdates(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveClientUpdates", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one driver by a long id in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchDriver(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriver", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriver", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves one Driver, with its reply read as a string through EndSaveDriver.
            /// </summary>
            public System.IAsyncResult BeginSaveDriver(Pelratia.AdvancedServices.Vehicles.Driver driver, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = driver;
                System.IAsyncResult _result = base.BeginInvoke("SaveDriver", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDriver", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Begins DeleteDriver with the Driver object in slot 0; the End method returns void.
            /// </summary>
            public System.IAsyncResult BeginDeleteDriver(Pelratia.AdvancedServices.Vehicles.Driver driver, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = driver;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDriver", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDriver", _args, result);
            }

            /// <summary>
            /// Sends a whole Driver rather than just a card id; the reply is a bool read through
            /// EndDriverCardIdValid.
            /// </summary>
            public System.IAsyncResult BeginDriverCardIdValid(Pelratia.AdvancedServices.Vehicles.Driver driver, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = driver;
                System.IAsyncResult _result = base.BeginInvoke("DriverCardIdValid", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDriverCardIdValid(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing cast: the reply must be a boxed bool, as in EndValidatePDAUserLogon.
                bool _result = ((bool)(base.EndInvoke("DriverCardIdValid", _args, result)));
                return _result;
            }

            /// <summary>
            /// companyId is an int and userId a long, and each is converted to its parameter type
            /// before boxing; passing the literal 5 for both gives _args [5, 5L], a boxed int and a
            /// boxed long.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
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
            /// Takes only companyId, with no userId slot, unlike BeginFetchDriverCollection.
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
            
            /// <summary>
            /// Fetches one department by a long Id in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchDepartment(long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDepartment", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDepartment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves one Department, with the string reply read by EndSaveDepartment.
            /// </summary>
            public System.IAsyncResult BeginSaveDepartment(Pelratia.AdvancedServices.Vehicles.Department department, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = department;
                System.IAsyncResult _result = base.BeginInvoke("SaveDepartment", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDepartment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Begins DeleteDepartment; the End method below returns void.
            /// </summary>
            public System.IAsyncResult BeginDeleteDepartment(Pelratia.AdvancedServices.Vehicles.Department department, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = department;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDepartment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A fault from the delete is thrown only from this call.
            /// </summary>
            public void EndDeleteDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDepartment", _args, result);
            }
            
            /// <summary>
            /// Lists departments for one company, with the int companyId in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchDepartmentCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDepartmentCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchDepartmentCollection and returns its reply as a string; a null reply
            /// stays null.
            /// </summary>
            public string EndFetchDepartmentCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDepartmentCollection", _args, result)));
                return _result;
            }
        }
    }
}
