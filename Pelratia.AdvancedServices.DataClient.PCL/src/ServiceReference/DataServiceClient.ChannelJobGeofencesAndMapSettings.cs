/*
 * Sends each data service operation over the WCF channel as a Begin/End pair in the asynchronous
 * programming model. Each Begin method boxes its arguments into an object array in the order of
 * the operation's parameters. It passes that array and the operation name to
 * ChannelBase.BeginInvoke and returns the IAsyncResult, which the caller later hands to the
 * matching End method. Each End method calls EndInvoke with the same operation name and an empty
 * array, then casts the reply to its declared type: mostly a string, otherwise nothing, a bool or
 * a collection of unit locations. Nothing is shared between the two halves except the channel and
 * that IAsyncResult, so the only required order is Begin first, then End with its result.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;


    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// Completes the rule fetch started with the same operation name. EndInvoke matches the
            /// reply by that name, so the string must equal the one passed to BeginInvoke. The
            /// reply is cast to string: a null reply stays null, and a reply of any other type
            /// throws InvalidCastException.
            /// </summary>
            public string EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(System.IAsyncResult result) {
                // The empty array tells EndInvoke there are no out or ref values to copy back;
                // every End method in this class passes one for the same reason.
                object[] _args = new object[0];
                // EndInvoke blocks until the call finishes if it has not yet done so. A service
                // fault or communication error from the call is rethrown here, not from the Begin
                // method.
                string _result = ((string)(base.EndInvoke("FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts fetching one customer boundary by its long id. The id is boxed into slot 0,
            /// and its boxed type has to match the contract's parameter type for the message to be
            /// built.
            /// </summary>
            public System.IAsyncResult BeginFetchJobCustomerGeoFenceBoundary(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                // BeginInvoke returns at once. The callback, if any, runs when the reply arrives,
                // and asyncState comes back to it through result.AsyncState.
                System.IAsyncResult _result = base.BeginInvoke("FetchJobCustomerGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Takes the IAsyncResult from BeginFetchJobCustomerGeoFenceBoundary and returns the
            /// boundary as the string the service sent.
            /// </summary>
            public string EndFetchJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobCustomerGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a customer boundary rule object to be saved. The channel serializes the object
            /// when the message is built, so it must be serializable under the contract's data
            /// contracts.
            /// </summary>
            public System.IAsyncResult BeginSaveJobCustomerGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobCustomerGeoFenceBoundary;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobCustomerGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of the save. Calling it with an IAsyncResult from a
            /// different Begin method does not match this operation name.
            /// </summary>
            public string EndSaveJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobCustomerGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole rule object rather than an id to delete a customer boundary. It
            /// reuses the parameter type of the save operation.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobCustomerGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobCustomerGeoFenceBoundary;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobCustomerGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing, but it must still be called to finish the delete. A failed delete
            /// only shows up as the exception thrown from here.
            /// </summary>
            public void EndDeleteJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobCustomerGeoFenceBoundary", _args, result);
            }
            
            /// <summary>
            /// Fetches the customer boundaries of one company. The company id is an int, while
            /// single records in this class are fetched by long ids, and each boxed value must keep
            /// its declared type.
            /// </summary>
            public System.IAsyncResult BeginFetchJobCustomerGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobCustomerGeofenceBoundaryCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the boundary collection as one string, not as typed objects, so the caller
            /// parses it.
            /// </summary>
            public string EndFetchJobCustomerGeofenceBoundaryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobCustomerGeofenceBoundaryCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one standard-address boundary by long id, in the same way as the customer
            /// boundary fetch but under its own operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStandardAddressGeoFenceBoundary(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStandardAddressGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the standard-address boundary as the service's string reply.
            /// </summary>
            public string EndFetchJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStandardAddressGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a standard-address rule to be saved. Its parameter type differs from the
            /// customer rule, so the two save operations cannot take each other's objects.
            /// </summary>
            public System.IAsyncResult BeginSaveJobStandardAddressGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobStandardAddressGeoFenceBoundary;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobStandardAddressGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the standard-address save and returns its string reply.
            /// </summary>
            public string EndSaveJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobStandardAddressGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a standard-address boundary by sending the full rule object in slot 0.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobStandardAddressGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobStandardAddressGeoFenceBoundary;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobStandardAddressGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the standard-address delete. There is no return value, so an exception
            /// from EndInvoke is the only sign of failure.
            /// </summary>
            public void EndDeleteJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobStandardAddressGeoFenceBoundary", _args, result);
            }
            
            /// <summary>
            /// Fetches all standard-address boundaries for a company, keyed by the int company id.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStandardAddressGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStandardAddressGeofenceBoundaryCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the standard-address boundary collection as a single string.
            /// </summary>
            public string EndFetchJobStandardAddressGeofenceBoundaryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStandardAddressGeofenceBoundaryCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches the customer geofence exceptions of a company. The plural operation name
            /// pairs with the singular save and delete operations below.
            /// </summary>
            public System.IAsyncResult BeginFetchJobCustomerGeofenceExceptions(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobCustomerGeofenceExceptions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the exceptions as the service's string reply.
            /// </summary>
            public string EndFetchJobCustomerGeofenceExceptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobCustomerGeofenceExceptions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one geofence exception object to be saved. The parameter name says customer,
            /// but the declared type is the general exception type.
            /// </summary>
            public System.IAsyncResult BeginSaveJobCustomerGeofenceException(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobCustomerGeofenceException;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobCustomerGeofenceException", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the exception save and returns its string reply.
            /// </summary>
            public string EndSaveJobCustomerGeofenceException(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobCustomerGeofenceException", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes one exception by sending the whole object, using the same type as the save.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobCustomerGeofenceException(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobCustomerGeofenceException;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobCustomerGeofenceException", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the exception delete. It returns nothing, and a failure surfaces only as
            /// the exception thrown here.
            /// </summary>
            public void EndDeleteJobCustomerGeofenceException(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobCustomerGeofenceException", _args, result);
            }
            
            /// <summary>
            /// Fetches the geofence overrides of a company by int company id.
            /// </summary>
            public System.IAsyncResult BeginFetchJobCustomerGeofenceOverrides(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobCustomerGeofenceOverrides", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the overrides as a string.
            /// </summary>
            public string EndFetchJobCustomerGeofenceOverrides(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobCustomerGeofenceOverrides", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one override object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveJobCustomerGeofenceOverride(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobCustomerGeofenceOverride;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobCustomerGeofenceOverride", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the override save and returns the string reply.
            /// </summary>
            public string EndSaveJobCustomerGeofenceOverride(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobCustomerGeofenceOverride", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes one override by sending the full object in slot 0.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobCustomerGeofenceOverride(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobCustomerGeofenceOverride;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobCustomerGeofenceOverride", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the override delete. It must still be called so the call ends and any
            /// fault is raised.
            /// </summary>
            public void EndDeleteJobCustomerGeofenceOverride(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobCustomerGeofenceOverride", _args, result);
            }
            
            /// <summary>
            /// Fetches the allowed accounts of a company. Its single-record counterpart below takes
            /// a long id instead.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAllowedAccounts(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceAllowedAccounts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the allowed-account collection as a string.
            /// </summary>
            public string EndFetchGeofenceAllowedAccounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceAllowedAccounts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one allowed account by long id. This is a separate operation name from the
            /// plural fetch, so the End method used must be the matching singular one.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAllowedAccount(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceAllowedAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single allowed account as a string.
            /// </summary>
            public string EndFetchGeofenceAllowedAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceAllowedAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This is the first operation here with two arguments: the account object goes in slot
            /// 0 and the flag in slot 1. The slots follow the contract's parameter order, so
            /// swapping them would pair the values with the wrong parameters.
            /// </summary>
            public System.IAsyncResult BeginSaveGeofenceAllowedAccount(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount, bool saveExistingCustomers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = allowedAccount;
                // The bool is boxed. For example, passing true puts a boxed true in slot 1, which
                // the service receives as its saveExistingCustomers value.
                _args[1] = saveExistingCustomers;
                System.IAsyncResult _result = base.BeginInvoke("SaveGeofenceAllowedAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the allowed-account save and returns its string reply. The End side takes
            /// no flag, because EndInvoke only needs the operation name and result.
            /// </summary>
            public string EndSaveGeofenceAllowedAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveGeofenceAllowedAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes an allowed account by sending only the object. There is no flag here, unlike
            /// the save.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceAllowedAccount(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = allowedAccount;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGeofenceAllowedAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the allowed-account delete. It has no return value.
            /// </summary>
            public void EndDeleteGeofenceAllowedAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceAllowedAccount", _args, result);
            }
            
            /// <summary>
            /// Fetches one standard address by long id.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardAddress(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardAddress", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the standard address as a string.
            /// </summary>
            public string EndFetchStandardAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardAddress", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a standard address object to be saved. This class offers no delete for
            /// standard addresses, only fetch and save.
            /// </summary>
            public System.IAsyncResult BeginSaveStandardAddress(Pelratia.AdvancedServices.Jobs.StandardAddress standardAddress, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = standardAddress;
                System.IAsyncResult _result = base.BeginInvoke("SaveStandardAddress", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the standard-address save and returns the string reply.
            /// </summary>
            public string EndSaveStandardAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveStandardAddress", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches every standard-address config of a company by int company id.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardAddressConfigCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardAddressConfigCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the config collection as one string.
            /// </summary>
            public string EndFetchStandardAddressConfigCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardAddressConfigCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Both arguments are ints. Swapping companyId and creatorId would still compile, but
            /// the service would receive them in the wrong parameters. With companyId 5 and
            /// creatorId 9, slot 0 holds 5 and slot 1 holds 9.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardAddressConfig(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardAddressConfig", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single config matched by company and creator as a string.
            /// </summary>
            public string EndFetchStandardAddressConfig(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardAddressConfig", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one standard-address config object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveStandardAddressConfig(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = standardAddressConfig;
                System.IAsyncResult _result = base.BeginInvoke("SaveStandardAddressConfig", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the config save and returns the string reply.
            /// </summary>
            public string EndSaveStandardAddressConfig(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveStandardAddressConfig", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a config by sending the whole object in slot 0.
            /// </summary>
            public System.IAsyncResult BeginDeleteStandardAddressConfig(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = standardAddressConfig;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStandardAddressConfig", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the config delete. It returns nothing, and it must be called to surface
            /// any fault.
            /// </summary>
            public void EndDeleteStandardAddressConfig(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStandardAddressConfig", _args, result);
            }
            
            /// <summary>
            /// Takes an int company id and a long location id in that order. The two types differ,
            /// so the slot order matters for the boxed types as well as the values.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceRules(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceRules", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the location rules for the company and location pair as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceRules(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceRules", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches location rules by location id alone, without the company id that the
            /// previous operation takes.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceRulesByLocation(long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceRulesByLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the rules found for the location as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceRulesByLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceRulesByLocation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one location rule by its own long id, not by location id.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceRule(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceRule", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single location rule as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceRule", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The long parameter is named id, but the operation name says it selects boundaries by
            /// location.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByLocation(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceBoundariesByLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the boundaries for the location as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceBoundariesByLocation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a long fence id and a string direction. A null direction is stored in slot 1
            /// as a null reference and sent as such.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByGeofence(long fenceId, string fenceDirection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = fenceId;
                _args[1] = fenceDirection;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceBoundariesByGeofence", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the boundaries matched by fence and direction as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceBoundariesByGeofence(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceBoundariesByGeofence", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches the boundaries that belong to one rule, keyed by a long id.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceBoundariesByRule(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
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
            /// Fetches a single location boundary by its own long id.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLocationGeofenceBoundary(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLocationGeofenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single boundary as a string.
            /// </summary>
            public string EndFetchJobLocationGeofenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLocationGeofenceBoundary", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches the standard jobs of a company. The parameter is spelled companyid, but like
            /// the others it is an int placed in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardJobs(int companyid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyid;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardJobs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the standard job list as a string.
            /// </summary>
            public string EndFetchStandardJobs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardJobs", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one standard job by a long id named jobid.
            /// </summary>
            public System.IAsyncResult BeginFetchStandardJob(long jobid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobid;
                System.IAsyncResult _result = base.BeginInvoke("FetchStandardJob", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single standard job as a string.
            /// </summary>
            public string EndFetchStandardJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStandardJob", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Records a routing event for a company and unit: an int company id in slot 0 and a
            /// long unit id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginRecordChargeableRouting(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("RecordChargeableRouting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing. Calling it confirms the record call finished, and any failure is
            /// thrown here.
            /// </summary>
            public void EndRecordChargeableRouting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RecordChargeableRouting", _args, result);
            }
            
            /// <summary>
            /// Takes no arguments, so the Begin side also passes an empty array; the service
            /// chooses what to return without any input.
            /// </summary>
            public System.IAsyncResult BeginFetchNavteqChargingCollectionByUniquePeriod(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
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
            /// Packs five arguments in order: session id, unit id, start time, end time and the
            /// clear flag. The two DateTime values are boxed as structs, so from and to must stay
            /// in slots 2 and 3 for the service to read the range the right way round.
            /// </summary>
            public System.IAsyncResult BeginVehicleHistoryShowTrail(string sessionId, long unitId, System.DateTime fromDateTime, System.DateTime toDateTime, bool clearOldMapObjects, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = sessionId;
                _args[1] = unitId;
                _args[2] = fromDateTime;
                _args[3] = toDateTime;
                _args[4] = clearOldMapObjects;
                System.IAsyncResult _result = base.BeginInvoke("VehicleHistoryShowTrail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the trail reply as a string. The session id on the Begin side is not needed
            /// here, because EndInvoke only needs the result.
            /// </summary>
            public string EndVehicleHistoryShowTrail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("VehicleHistoryShowTrail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs four arguments. The ManifestDateOrder enum value is boxed as its enum type in
            /// slot 3, and the search date as a DateTime in slot 2.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsForVehicle(int companyId, long unitId, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = unitId;
                _args[2] = searchDate;
                _args[3] = dateOrder;
                System.IAsyncResult _result = base.BeginInvoke("FetchManifestsForVehicle", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the manifests found for the vehicle as a string.
            /// </summary>
            public string EndFetchManifestsForVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManifestsForVehicle", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Here the job id is a string, not a long, and it follows the session id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginJobDisplayGetCurrentLocations(string sessionId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = sessionId;
                _args[1] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("JobDisplayGetCurrentLocations", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This is one of the few End methods that returns typed objects: the reply is cast to
            /// an ObservableCollection of unit locations. A reply of another type throws
            /// InvalidCastException, and a null reply stays null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> EndJobDisplayGetCurrentLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation> _result = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitCurrentLocation>)(base.EndInvoke("JobDisplayGetCurrentLocations", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a polygon as a collection of points together with one point to test. The
            /// polygon goes in slot 0 and the point in slot 1.
            /// </summary>
            public System.IAsyncResult BeginCheckPolygonContainsPoint(System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = polygon;
                _args[1] = point;
                System.IAsyncResult _result = base.BeginInvoke("CheckPolygonContainsPoint", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool. A null reply throws NullReferenceException, because a
            /// null object cannot be unboxed to a value type.
            /// </summary>
            public bool EndCheckPolygonContainsPoint(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckPolygonContainsPoint", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a route setting object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveRouteSetting(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = routeSetting;
                System.IAsyncResult _result = base.BeginInvoke("SaveRouteSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the route setting save. Unlike the map setting save below, it returns a
            /// string reply.
            /// </summary>
            public string EndSaveRouteSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRouteSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a route setting by sending the full object.
            /// </summary>
            public System.IAsyncResult BeginDeleteRouteSetting(Pelratia.AdvancedServices.Settings.RouteSetting routeSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = routeSetting;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRouteSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the route setting delete. It has no return value.
            /// </summary>
            public void EndDeleteRouteSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRouteSetting", _args, result);
            }
            
            /// <summary>
            /// Fetches one route setting by long id.
            /// </summary>
            public System.IAsyncResult BeginFetchRouteSetting(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRouteSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the route setting as a string.
            /// </summary>
            public string EndFetchRouteSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRouteSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches the route settings of a company by int company id.
            /// </summary>
            public System.IAsyncResult BeginFetchRouteSettingsByCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRouteSettingsByCompany", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the company's route settings as a string.
            /// </summary>
            public string EndFetchRouteSettingsByCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRouteSettingsByCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a map setting object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveMapSetting(Pelratia.AdvancedServices.Settings.MapSetting mapSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mapSetting;
                System.IAsyncResult _result = base.BeginInvoke("SaveMapSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns void where the route setting save returns a string, so a caller gets no
            /// reply value from a map setting save, only an exception on failure.
            /// </summary>
            public void EndSaveMapSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveMapSetting", _args, result);
            }
            
            /// <summary>
            /// Deletes a map setting by sending the whole object.
            /// </summary>
            public System.IAsyncResult BeginDeleteMapSetting(Pelratia.AdvancedServices.Settings.MapSetting mapSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mapSetting;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMapSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the map setting delete. It has no return value.
            /// </summary>
            public void EndDeleteMapSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteMapSetting", _args, result);
            }
            
            /// <summary>
            /// Fetches one map setting by long id.
            /// </summary>
            public System.IAsyncResult BeginFetchMapSetting(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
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
            /// The order here is userId (long) then companyId (int). This differs from
            /// FetchMapSettings below, which takes companyId first, so the two calls cannot share
            /// argument-building code.
            /// </summary>
            public System.IAsyncResult BeginFetchMapSettingByUser(long userId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = companyId;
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
            /// Packs three ids: the long user id in slot 0, then the int company id and the int
            /// creator id. The last two share a type, so swapping them compiles but sends wrong
            /// values.
            /// </summary>
            public System.IAsyncResult BeginFetchAppropriateMapSetting(long userId, int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userId;
                _args[1] = companyId;
                _args[2] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchAppropriateMapSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the map setting the service chose for the three ids, as a string.
            /// </summary>
            public string EndFetchAppropriateMapSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAppropriateMapSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Here companyId (int) comes first and userId (long) second, the reverse of
            /// FetchMapSettingByUser.
            /// </summary>
            public System.IAsyncResult BeginFetchMapSettings(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the map settings for the company and user as a string.
            /// </summary>
            public string EndFetchMapSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMapSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a map default view object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveMapDefaultView(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mapDefaultView;
                System.IAsyncResult _result = base.BeginInvoke("SaveMapDefaultView", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the default view save. It returns void like the map setting save, so
            /// failure shows only as an exception.
            /// </summary>
            public void EndSaveMapDefaultView(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveMapDefaultView", _args, result);
            }
            
            /// <summary>
            /// Deletes a map default view by sending the full object.
            /// </summary>
            public System.IAsyncResult BeginDeleteMapDefaultView(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mapDefaultView;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMapDefaultView", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the default view delete. It has no return value.
            /// </summary>
            public void EndDeleteMapDefaultView(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteMapDefaultView", _args, result);
            }
            
            /// <summary>
            /// Starts fetching one map default view by long id. The returned IAsyncResult carries
            /// the callback state for the End call that completes it.
            /// </summary>
            public System.IAsyncResult BeginFetchMapDefaultView(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchMapDefaultView", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
