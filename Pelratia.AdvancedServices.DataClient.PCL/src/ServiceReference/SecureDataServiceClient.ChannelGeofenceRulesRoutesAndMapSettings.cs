/*
 * Forwards asynchronous service operations to the channel through ChannelBase's BeginInvoke and
 * EndInvoke. The operations cover geofence exceptions, overrides and allowed accounts, standard
 * addresses and jobs, location geofence rules and boundaries, vehicle trails and manifests, and
 * route, map, view, preference and menu template settings. Every Begin method boxes its parameters
 * into an object array in declared order and starts the call under a fixed operation name. The
 * matching End method passes that same name with an empty array and casts whatever comes back.
 * Nothing is stored between the two calls except the IAsyncResult, so callers must hand that exact
 * result to the End method of the same operation, usually from their callback.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        partial class SecureDataServiceClientChannel : ChannelBase<ISecureDataService>, ISecureDataService {
            
            /// <summary>
            /// Starts the call and returns at once. The returned IAsyncResult is the only link to
            /// the outcome, so it must be kept and later passed to
            /// EndFetchJobCustomerGeofenceExceptions, either inside callback or after waiting on
            /// it. asyncState is not sent to the service; it travels with the call and comes back
            /// as result.AsyncState.
            /// </summary>
            public System.IAsyncResult BeginFetchJobCustomerGeofenceExceptions(int companyId, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count, and each slot holds
                // the value for that parameter position, because the channel maps the array onto
                // the contract's parameters by index, not by name. Here the single slot holds
                // companyId, boxed as an int, so a call with 7 builds { 7 }.
                object[] _args = new object[1];
                _args[0] = companyId;
                // The string must equal the operation's name in the ISecureDataService contract,
                // because the channel looks the operation up by it. Every Begin and End method in
                // this class follows this pattern, each with its own literal.
                System.IAsyncResult _result = base.BeginInvoke("FetchJobCustomerGeofenceExceptions", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Blocks until the call started by BeginFetchJobCustomerGeofenceExceptions completes,
            /// if it has not already, and then returns its reply. Any fault or communication error
            /// from the call is thrown here rather than from the Begin method, so a caller that
            /// never calls End also never sees the error.
            /// </summary>
            public string EndFetchJobCustomerGeofenceExceptions(System.IAsyncResult result) {
                // EndInvoke copies out and ref parameter values into this array. The operation has
                // none, so the array is empty; the same zero-length array appears in every End
                // method below for that reason.
                object[] _args = new object[0];
                // The reply arrives as object and is cast to string. A null reply gives a null
                // string, while a reply of any other type throws InvalidCastException here. The
                // string is passed to the caller unparsed.
                string _result = ((string)(base.EndInvoke("FetchJobCustomerGeofenceExceptions", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Two slots: companyId at index 0 and the JobGeofenceException at index 1. The
            /// instance is not checked for null here; it goes into the array like any other value
            /// and is left for the channel and the service to handle.
            /// </summary>
            public System.IAsyncResult BeginSaveJobCustomerGeofenceException(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobCustomerGeofenceException", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the service's string reply to the save without inspecting it. It must
            /// receive the IAsyncResult from BeginSaveJobCustomerGeofenceException, because the
            /// operation name passed to EndInvoke must match the one the call was started with.
            /// </summary>
            public string EndSaveJobCustomerGeofenceException(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobCustomerGeofenceException", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Uses the same argument layout as the save above, so the two calls differ only in the
            /// operation name given to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobCustomerGeofenceException(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobCustomerGeofenceException", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns nothing but must still be called. EndInvoke is where the channel finishes
            /// the call and rethrows any fault, so skipping it hides a failed delete.
            /// </summary>
            public void EndDeleteJobCustomerGeofenceException(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobCustomerGeofenceException", _args, result);
            }
            
            
            /// <summary>
            /// Same shape as BeginFetchJobCustomerGeofenceExceptions: one boxed companyId slot,
            /// with the reply collected by EndFetchJobCustomerGeofenceOverrides.
            /// </summary>
            public System.IAsyncResult BeginFetchJobCustomerGeofenceOverrides(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobCustomerGeofenceOverrides", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Null and empty replies both pass through the cast unchanged, so callers must tell
            /// them apart themselves.
            /// </summary>
            public string EndFetchJobCustomerGeofenceOverrides(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobCustomerGeofenceOverrides", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// The JobGeofenceOverride goes in slot 1, after companyId. The order must follow the
            /// contract's parameter order, because positions, not names, decide which parameter
            /// receives each value.
            /// </summary>
            public System.IAsyncResult BeginSaveJobCustomerGeofenceOverride(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobCustomerGeofenceOverride", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Hands back the save reply as a string, exactly as the service returned it.
            /// </summary>
            public string EndSaveJobCustomerGeofenceOverride(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobCustomerGeofenceOverride", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Two slots, companyId then the override instance, sent under the
            /// DeleteJobCustomerGeofenceOverride name.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobCustomerGeofenceOverride(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobCustomerGeofenceOverride", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Void, like the other deletes. Calling it is still what surfaces a fault from the
            /// call.
            /// </summary>
            public void EndDeleteJobCustomerGeofenceOverride(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobCustomerGeofenceOverride", _args, result);
            }
            
            
            /// <summary>
            /// Selects allowed accounts for a whole company by companyId.
            /// BeginFetchGeofenceAllowedAccount below instead selects one entry by a long id alone.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAllowedAccounts(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceAllowedAccounts", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the list reply as a single string; splitting or parsing it is up to the
            /// caller.
            /// </summary>
            public string EndFetchGeofenceAllowedAccounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceAllowedAccounts", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// One of two operations in this class whose first argument is not companyId. The
            /// single slot holds id boxed as a long, so for an id of 42 the array is { 42L }.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAllowedAccount(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceAllowedAccount", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Same cast rule as the other string replies: null passes through and any non-string
            /// reply throws.
            /// </summary>
            public string EndFetchGeofenceAllowedAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceAllowedAccount", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Three slots in declared order: companyId, the JobGeofenceAllowedAccount and the
            /// saveExistingCustomers flag. A call with (7, account, true) builds { 7, account, true
            /// }. The flag is only forwarded; what it changes is decided by the service.
            /// </summary>
            public System.IAsyncResult BeginSaveGeofenceAllowedAccount(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance, bool saveExistingCustomers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = instance;
                // The bool is boxed into slot 2. Leaving it out or moving it would change the
                // array length or order the channel expects for this operation.
                _args[2] = saveExistingCustomers;
                System.IAsyncResult _result = base.BeginInvoke("SaveGeofenceAllowedAccount", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the service's string reply to the save.
            /// </summary>
            public string EndSaveGeofenceAllowedAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveGeofenceAllowedAccount", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Takes no saveExistingCustomers flag, unlike the save, so this array has two slots,
            /// not three.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceAllowedAccount(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGeofenceAllowedAccount", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Must be called with the result from BeginDeleteGeofenceAllowedAccount so that any
            /// delete fault is raised.
            /// </summary>
            public void EndDeleteGeofenceAllowedAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceAllowedAccount", _args, result);
            }
            
            
            /// <summary>
            /// Sends both keys: companyId as an int in slot 0 and id as a long in slot 1. Because
            /// each value is boxed as its declared parameter type, an id of 5 is stored as 5L,
            /// matching the long the operation expects.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardAddress(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardAddress", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the single address reply as a string.
            /// </summary>
            public string EndFetchStandardAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardAddress", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// companyId and the StandardAddress instance, in that order, under the
            /// SaveStandardAddress name.
            /// </summary>
            public System.IAsyncResult BeginSaveStandardAddress(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddress instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveStandardAddress", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Unlike some saves further down, this one returns a string reply.
            /// </summary>
            public string EndSaveStandardAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveStandardAddress", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// A collection fetch keyed only by companyId. BeginFetchStandardAddressConfig adds a
            /// creatorId to select a single entry.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardAddressConfigCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardAddressConfigCollection", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the whole collection as one string.
            /// </summary>
            public string EndFetchStandardAddressConfigCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardAddressConfigCollection", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// creatorId is an int and sits in slot 1 after companyId, so (7, 3) builds { 7, 3 }.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardAddressConfig(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardAddressConfig", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the selected config as a string.
            /// </summary>
            public string EndFetchStandardAddressConfig(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardAddressConfig", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Two slots, companyId then the StandardAddressConfig, under the
            /// SaveStandardAddressConfig name.
            /// </summary>
            public System.IAsyncResult BeginSaveStandardAddressConfig(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveStandardAddressConfig", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// String reply to the config save, passed through unparsed.
            /// </summary>
            public string EndSaveStandardAddressConfig(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveStandardAddressConfig", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Same layout as the save; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginDeleteStandardAddressConfig(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStandardAddressConfig", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Void. It must still be called to complete the delete and observe failures.
            /// </summary>
            public void EndDeleteStandardAddressConfig(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStandardAddressConfig", _args, result);
            }
            
            
            /// <summary>
            /// Fetches rules for one location within a company, sending companyId then locationId
            /// as a long. BeginFetchJobLocationGeofenceRulesByLocation sends locationId alone.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceRules(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceRules", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the rules as a string reply.
            /// </summary>
            public string EndFetchJobLocationGeofenceRules(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceRules", _args, result)));
                return _result;
            }

            
            /// <summary>
            /// The second operation without a companyId slot: the array is { locationId }, holding
            /// a long.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceRulesByLocation(long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceRulesByLocation", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Null and empty replies are passed through the same way as for the company-scoped
            /// variant.
            /// </summary>
            public string EndFetchJobLocationGeofenceRulesByLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceRulesByLocation", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// The (companyId, long id) layout here selects a single rule.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceRule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceRule", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the single rule as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceRule", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// The by-location, by-rule and single-boundary fetches that follow all share the
            /// (companyId, long id) layout. Only the operation name tells the service how to read
            /// id, so calling the wrong Begin sends the same numbers with a different meaning.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByLocation(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceBoundariesByLocation", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns boundaries for the location as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceBoundariesByLocation", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Same two slots as the by-location fetch, but id is read as a rule key because of the
            /// operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByRule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceBoundariesByRule", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the rule's boundaries as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceBoundariesByRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceBoundariesByRule", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Three slots: companyId, fenceId as a long and fenceDirection as a string. The string
            /// is forwarded without checks, so a null or unexpected value is left for the service
            /// to reject or interpret.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByGeofence(int companyId, long fenceId, string fenceDirection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = fenceId;
                _args[2] = fenceDirection;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceBoundariesByGeofence", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the matching boundaries as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceBoundariesByGeofence(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceBoundariesByGeofence", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Fetches a single boundary by (companyId, long id).
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns that boundary as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceBoundary", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// One companyId slot, with the reply collected by EndFetchStandardJobs.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardJobs(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardJobs", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the jobs as one string.
            /// </summary>
            public string EndFetchStandardJobs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardJobs", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// jobid is a long in slot 1, so a jobid of 9 is stored as 9L.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardJob(int companyId, long jobid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobid;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardJob", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the single job as a string.
            /// </summary>
            public string EndFetchStandardJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardJob", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Carries companyId and unitId as a long. The End method below is void, so the caller
            /// gets no data back, only confirmation that no fault was thrown.
            /// </summary>
            public System.IAsyncResult BeginRecordChargeableRouting(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("RecordChargeableRouting", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Must still be called; otherwise a failed recording call goes unnoticed.
            /// </summary>
            public void EndRecordChargeableRouting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RecordChargeableRouting", _args, result);
            }
            
            
            /// <summary>
            /// One companyId slot; the reply is another string collected by the End method below.
            /// </summary>
            public System.IAsyncResult BeginFetchNavteqChargingCollectionByUniquePeriod(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNavteqChargingCollectionByUniquePeriod", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the charging collection as a string.
            /// </summary>
            public string EndFetchNavteqChargingCollectionByUniquePeriod(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNavteqChargingCollectionByUniquePeriod", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Six slots in declared order, with userId as an int and unitId as a long. For (7, 12,
            /// 3001, from, to, true) the array is { 7, 12, 3001L, from, to, true }. Nothing here
            /// checks that fromDateTime precedes toDateTime or changes their Kind; both are sent as
            /// given.
            /// </summary>
            public System.IAsyncResult BeginVehicleHistoryShowTrail(int companyId, int userId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDateTime;
                _args[4] = toDateTime;
                // clearOldMapObjects is only forwarded; what it does is decided by the service.
                _args[5] = clearOldMapObjects;
                System.IAsyncResult _result = base.BeginInvoke("VehicleHistoryShowTrail", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the trail reply as a string.
            /// </summary>
            public string EndVehicleHistoryShowTrail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("VehicleHistoryShowTrail", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Five slots. userId is an int here, unlike the long userId used by the map operations
            /// further down; each value is boxed as whichever type its own signature declares.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsForVehicle(int companyId, int userId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = searchDate;
                // The ManifestDateOrder value keeps its enum type when boxed into slot 4, so it
                // goes into the array as that enum, not as a plain int.
                _args[4] = dateOrder;
                System.IAsyncResult _result = base.BeginInvoke("FetchManifestsForVehicle", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the manifests as a string.
            /// </summary>
            public string EndFetchManifestsForVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManifestsForVehicle", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// sessionId and jobId are both strings and are forwarded unchanged after companyId;
            /// null values are not rejected here.
            /// </summary>
            public System.IAsyncResult BeginJobDisplayGetCurrentLocations(int companyId, string sessionId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = sessionId;
                _args[2] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("JobDisplayGetCurrentLocations", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// The only End method here that returns a typed collection. The reply is cast to an
            /// ObservableCollection of UnitCurrentLocation, so callers get objects rather than a
            /// string.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> EndJobDisplayGetCurrentLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply yields a null collection, not an empty one, so callers must check
                // before enumerating. A reply of any other type throws InvalidCastException.
                System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> _result = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation>)(base.EndInvoke("JobDisplayGetCurrentLocations", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Sends the polygon as a collection of GeoPoint and the test point separately; the
            /// containment test itself is done by the service, not locally.
            /// </summary>
            public System.IAsyncResult BeginCheckPolygonContainsPoint(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                // The collection reference goes into slot 1 as is; its vertex order and count are
                // not checked here.
                _args[1] = polygon;
                _args[2] = point;
                System.IAsyncResult _result = base.BeginInvoke("CheckPolygonContainsPoint", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns a bool, unlike the string replies elsewhere.
            /// </summary>
            public bool EndCheckPolygonContainsPoint(System.IAsyncResult result) {
                object[] _args = new object[0];
                // This unboxes to bool. Unlike the string casts, a null reply cannot pass through
                // and throws NullReferenceException here.
                bool _result = ((bool)(base.EndInvoke("CheckPolygonContainsPoint", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// companyId and the RouteSetting, in that order, under the SaveRouteSetting name.
            /// </summary>
            public System.IAsyncResult BeginSaveRouteSetting(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveRouteSetting", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// The route setting save returns a string reply.
            /// </summary>
            public string EndSaveRouteSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRouteSetting", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Same layout as the save, sent under the delete name.
            /// </summary>
            public System.IAsyncResult BeginDeleteRouteSetting(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRouteSetting", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Void; calling it is what surfaces a delete fault.
            /// </summary>
            public void EndDeleteRouteSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRouteSetting", _args, result);
            }
            
            
            /// <summary>
            /// Fetches one route setting by (companyId, long id).
            /// </summary>
            public System.IAsyncResult BeginFetchRouteSetting(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRouteSetting", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the setting as a string.
            /// </summary>
            public string EndFetchRouteSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRouteSetting", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// One companyId slot; returns every route setting for that company through the End
            /// method below.
            /// </summary>
            public System.IAsyncResult BeginFetchRouteSettingsByCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRouteSettingsByCompany", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the company's settings as one string.
            /// </summary>
            public string EndFetchRouteSettingsByCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRouteSettingsByCompany", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Same two-slot layout as BeginSaveRouteSetting, but the End method is void, so this
            /// save returns no reply string to the caller.
            /// </summary>
            public System.IAsyncResult BeginSaveMapSetting(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveMapSetting", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Void, unlike EndSaveRouteSetting. It completes the call and rethrows any fault.
            /// </summary>
            public void EndSaveMapSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveMapSetting", _args, result);
            }
            
            
            /// <summary>
            /// companyId and the MapSetting, sent under the delete name.
            /// </summary>
            public System.IAsyncResult BeginDeleteMapSetting(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMapSetting", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Must be called for the delete's errors to be seen.
            /// </summary>
            public void EndDeleteMapSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteMapSetting", _args, result);
            }
            
            
            /// <summary>
            /// Fetches one map setting by (companyId, long id).
            /// </summary>
            public System.IAsyncResult BeginFetchMapSetting(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapSetting", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the map setting as a string.
            /// </summary>
            public string EndFetchMapSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapSetting", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// userId is a long in the map operations and is stored as a long in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchMapSettingByUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapSettingByUser", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the user's map setting as a string.
            /// </summary>
            public string EndFetchMapSettingByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapSettingByUser", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Three slots: companyId, userId as a long and creatorId as an int, in that order.
            /// With (7, 12, 3) the array is { 7, 12L, 3 }. Which setting is chosen is decided by
            /// the service.
            /// </summary>
            public System.IAsyncResult BeginFetchAppropriateMapSetting(int companyId, long userId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchAppropriateMapSetting", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the chosen setting as a string.
            /// </summary>
            public string EndFetchAppropriateMapSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAppropriateMapSetting", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Same (companyId, long userId) layout as BeginFetchMapSettingByUser; only the
            /// operation name differs.
            /// </summary>
            public System.IAsyncResult BeginFetchMapSettings(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapSettings", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the settings as one string.
            /// </summary>
            public string EndFetchMapSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapSettings", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// companyId and the MapDefaultView instance, in that order.
            /// </summary>
            public System.IAsyncResult BeginSaveMapDefaultView(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveMapDefaultView", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Void, like EndSaveMapSetting, so the caller gets no reply string from this save.
            /// </summary>
            public void EndSaveMapDefaultView(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveMapDefaultView", _args, result);
            }
            
            
            /// <summary>
            /// Same layout as the save, sent under the delete name.
            /// </summary>
            public System.IAsyncResult BeginDeleteMapDefaultView(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMapDefaultView", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Completes the delete and rethrows any fault.
            /// </summary>
            public void EndDeleteMapDefaultView(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteMapDefaultView", _args, result);
            }
            
            
            /// <summary>
            /// Fetches one default view by (companyId, long id).
            /// </summary>
            public System.IAsyncResult BeginFetchMapDefaultView(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapDefaultView", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the view as a string.
            /// </summary>
            public string EndFetchMapDefaultView(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapDefaultView", _args, result)));
                return _result;
            }

            
            /// <summary>
            /// Fetches views for a (companyId, userId) pair, as do the collection and initial-view
            /// fetches below. The name passed to BeginInvoke is the only thing that differs between
            /// the three.
            /// </summary>
            public System.IAsyncResult BeginFetchMapDefaultViews(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapDefaultViews", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the views as a string.
            /// </summary>
            public string EndFetchMapDefaultViews(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapDefaultViews", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Same two slots as BeginFetchMapDefaultViews, sent under a different operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchMapDefaultViewCollectionForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapDefaultViewCollectionForUser", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the collection as a string.
            /// </summary>
            public string EndFetchMapDefaultViewCollectionForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapDefaultViewCollectionForUser", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Again (companyId, long userId); the service decides which view counts as initial.
            /// </summary>
            public System.IAsyncResult BeginFetchInitialMapViewForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchInitialMapViewForUser", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the initial view as a string.
            /// </summary>
            public string EndFetchInitialMapViewForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchInitialMapViewForUser", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// companyId and userId as a long, in that order.
            /// </summary>
            public System.IAsyncResult BeginFetchUserSelectionPreferencesForCompanyUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserSelectionPreferencesForCompanyUser", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the preferences as a string.
            /// </summary>
            public string EndFetchUserSelectionPreferencesForCompanyUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserSelectionPreferencesForCompanyUser", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// companyId and the UserSelectionPreference instance, in that order.
            /// </summary>
            public System.IAsyncResult BeginSaveUserSelectionPreference(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveUserSelectionPreference", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Void; the save gives no reply beyond completing without a fault.
            /// </summary>
            public void EndSaveUserSelectionPreference(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUserSelectionPreference", _args, result);
            }
            
            
            /// <summary>
            /// The operation name literal must stay exactly as written, since it must equal the
            /// contract's operation name and EndDeleteUserSelectionPreferece uses the same text.
            /// </summary>
            public System.IAsyncResult BeginDeleteUserSelectionPreferece(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUserSelectionPreferece", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Completes the delete and raises any fault.
            /// </summary>
            public void EndDeleteUserSelectionPreferece(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUserSelectionPreferece", _args, result);
            }
            
            
            /// <summary>
            /// Fetches one template by (companyId, long id).
            /// </summary>
            public System.IAsyncResult BeginFetchMapMenuTemplate(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplate", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the template as a string.
            /// </summary>
            public string EndFetchMapMenuTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapMenuTemplate", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// sessionId is a string in slot 1, so templates are selected by session rather than by
            /// a numeric user id.
            /// </summary>
            public System.IAsyncResult BeginFetchMapMenuTemplatesForUserSession(int companyId, string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplatesForUserSession", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the session's templates as a string.
            /// </summary>
            public string EndFetchMapMenuTemplatesForUserSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapMenuTemplatesForUserSession", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// One companyId slot, covering every template for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchMapMenuTemplatesForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplatesForCompany", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the company's templates as one string.
            /// </summary>
            public string EndFetchMapMenuTemplatesForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapMenuTemplatesForCompany", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// companyId and the MapMenuTemplate instance, in that order.
            /// </summary>
            public System.IAsyncResult BeginSaveMapMenuTemplate(int companyId, Pelratia.AdvancedServices.Settings.MapMenuTemplate instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveMapMenuTemplate", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Unlike the map setting and default view saves, this save returns a string reply.
            /// </summary>
            public string EndSaveMapMenuTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveMapMenuTemplate", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// Same layout as the save, sent under the delete name.
            /// </summary>
            public System.IAsyncResult BeginDeleteMapMenuTemplate(int companyId, Pelratia.AdvancedServices.Settings.MapMenuTemplate instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMapMenuTemplate", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Void; it still has to run for failures to surface.
            /// </summary>
            public void EndDeleteMapMenuTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteMapMenuTemplate", _args, result);
            }
            
            
            /// <summary>
            /// One companyId slot and no type filter, unlike BeginFetchMapMenuTemplateFieldsByType
            /// below.
            /// </summary>
            public System.IAsyncResult BeginFetchMapMenuTemplateFields(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplateFields", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Returns the fields as a string.
            /// </summary>
            public string EndFetchMapMenuTemplateFields(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapMenuTemplateFields", _args, result)));
                return _result;
            }
            
            
            /// <summary>
            /// type is a MapMenuTemplateType value boxed with its enum type into slot 1. That
            /// argument and the operation name are all that distinguish this call from
            /// BeginFetchMapMenuTemplateFields.
            /// </summary>
            public System.IAsyncResult BeginFetchMapMenuTemplateFieldsByType(int companyId, Pelratia.AdvancedServices.Settings.MapMenuTemplateType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplateFieldsByType", _args, callback, asyncState);
                return _result;
            }
            
            
            /// <summary>
            /// Like every End method here, it must receive the IAsyncResult from its own Begin
            /// method; it returns the reply string as is.
            /// </summary>
            public string EndFetchMapMenuTemplateFieldsByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapMenuTemplateFieldsByType", _args, result)));
                return _result;
            }
        }
    }
}
