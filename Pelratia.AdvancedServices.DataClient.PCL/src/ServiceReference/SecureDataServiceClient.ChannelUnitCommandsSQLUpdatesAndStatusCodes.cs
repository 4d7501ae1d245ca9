/*
 * Exposes each remote operation of the data service as an asynchronous Begin/End pair on a private
 * channel class, using the classic IAsyncResult pattern. A Begin method copies its parameters, in
 * contract order, into an object array and gives it to the base channel's BeginInvoke together
 * with the operation name, the caller's callback and the state object. The matching End method
 * gives the IAsyncResult back to EndInvoke under the same operation name and casts the returned
 * object to the contract's result type (string, bool, or nothing). The class keeps no state of its
 * own; every in-flight call lives in the base channel and is identified only by the IAsyncResult.
 * Each End call must receive the IAsyncResult produced by the Begin call for the same operation.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService
    {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService
        {
            /// <summary>
            /// Completes a call to the operation of this name and returns its reply as a string.
            /// The result argument must be the IAsyncResult that the matching Begin call returned;
            /// EndInvoke uses it to find the pending reply, and waits for it if the call has not
            /// finished yet.
            /// </summary>
            public string EndFetchTrackingUnitTestDefinitions(System.IAsyncResult result)
            {
                // The operation has no out or ref parameters, so EndInvoke has no slots to fill
                // and gets a zero-length array; every End method in this class does the same.
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast here. A null reply passes through
                // the reference cast as null, while a reply of any other type would throw
                // InvalidCastException.
                return ((string)(base.EndInvoke("FetchTrackingUnitTestDefinitions", _args, result)));
            }
            
            /// <summary>
            /// Starts the save call and returns without waiting for the reply. The callback, if
            /// given, runs once the call completes, and asyncState is passed through unchanged so
            /// the callback can read it back from the IAsyncResult's AsyncState.
            /// </summary>
            public System.IAsyncResult BeginSaveTest(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult, System.AsyncCallback callback, object asyncState)
            {
                // The array length must equal the number of contract parameters, two here. Slot 0
                // holds the company id and slot 1 the test result, so the order matches the
                // operation's signature.
                object[] _args = new object[2];
                // companyId is boxed as an int, so the serialiser writes it as that
                // contract type and not as some wider numeric type.
                _args[0] = companyId;
                // The test result object is stored by reference; whatever it holds when the
                // message is serialised is what gets sent.
                _args[1] = unitTestResult;
                // The operation name string is how the base channel finds the contract operation,
                // so it must be the same string used by EndSaveTest below.
                System.IAsyncResult _result = base.BeginInvoke("SaveTest", _args, callback, asyncState);
                // The IAsyncResult is returned unchanged, because EndSaveTest needs this exact
                // object to collect the reply.
                return _result;
            }
            
            /// <summary>
            /// Collects the reply of SaveTest as a string. Any failure of the remote call is raised
            /// from this End call, not from BeginSaveTest, so callers must call it even if they
            /// ignore the reply.
            /// </summary>
            public string EndSaveTest(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveTest", _args, result)));
            }
            
            /// <summary>
            /// Single-parameter operation: the company id is the only argument sent.
            /// </summary>
            public System.IAsyncResult BeginFetchProductionRuns(int companyId, System.AsyncCallback callback, object asyncState)
            {
                // One slot for one parameter; a longer or shorter array would not line up with the
                // operation's parameter list.
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchProductionRuns", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the production-run reply as a string, cast from the object that EndInvoke
            /// yields.
            /// </summary>
            public string EndFetchProductionRuns(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchProductionRuns", _args, result)));
            }
            
            /// <summary>
            /// The unitId is a long, so it is boxed as a 64-bit value, which
            /// is what the contract expects for this operation.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitTestsForUnit(int companyId, long unitId, System.AsyncCallback callback, object asyncState)
            {
                // Two slots, in contract order: company id first, then the unit id.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitTestsForUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the reply for the unit's tests; result must come from
            /// BeginFetchUnitTestsForUnit, not from another Begin method.
            /// </summary>
            public string EndFetchUnitTestsForUnit(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUnitTestsForUnit", _args, result)));
            }
            
            /// <summary>
            /// Sends three arguments: company id, a status number and a cut-off date. For example,
            /// companyId 7, status 2 and a date give the array [7, 2, date], in that order.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitCommandSetCollection(int companyId, int status, System.DateTime createdAfterDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = status;
                // DateTime is a value type, so storing it in the object array boxes a copy; later
                // changes to the caller's variable do not alter the request.
                _args[2] = createdAfterDate;
                // The callback and state go to BeginInvoke untouched, as in every Begin method
                // here.
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitCommandSetCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the command-set reply as a string for the call started by
            /// BeginFetchUnitCommandSetCollection.
            /// </summary>
            public string EndFetchUnitCommandSetCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUnitCommandSetCollection", _args, result)));
            }
            
            /// <summary>
            /// Same operation family as the previous method, but the parameter order differs: here
            /// the imei comes before the status. With companyId 7, imei 42 and status 2 the array
            /// is [7, 42L, 2], while the previous method would hold [7, 2, date].
            /// </summary>
            public System.IAsyncResult BeginFetchUnitCommandSetCollectionForImei(int companyId, long imei, int status, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                // The imei is a long here, boxed as a 64-bit value; other operations in this class
                // take an imei as a string.
                _args[1] = imei;
                _args[2] = status;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitCommandSetCollectionForImei", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the per-imei command-set reply as a string.
            /// </summary>
            public string EndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUnitCommandSetCollectionForImei", _args, result)));
            }
            
            /// <summary>
            /// Starts a cancel request for one command set, identified by the long id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginUnitCommandSetCancel(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("UnitCommandSetCancel", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The contract returns nothing, yet this End call is still needed: it completes the
            /// call and is where a remote failure is raised as an exception.
            /// </summary>
            public void EndUnitCommandSetCancel(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The object EndInvoke returns is discarded, because the operation has no result.
                base.EndInvoke("UnitCommandSetCancel", _args, result);
            }
            
            /// <summary>
            /// Fetches the commands of one command set; the set id is the second argument after the
            /// company id.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitCommandCollection(int companyId, long unitCommandSetId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitCommandSetId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitCommandCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the command reply as a string; a null reply stays null after the cast.
            /// </summary>
            public string EndFetchUnitCommandCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUnitCommandCollection", _args, result)));
            }
            
            /// <summary>
            /// Single-argument fetch keyed only by company id.
            /// </summary>
            public System.IAsyncResult BeginFetchMT2TrackerBoxCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMT2TrackerBoxCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the box collection reply for the call started by the matching Begin method.
            /// </summary>
            public string EndFetchMT2TrackerBoxCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMT2TrackerBoxCollection", _args, result)));
            }
            
            /// <summary>
            /// Here the imei is a string, unlike the long imei of
            /// BeginFetchUnitCommandSetCollectionForImei, so callers must pass the value in the
            /// textual form the operation expects.
            /// </summary>
            public System.IAsyncResult BeginFetchMT2TrackerBox(int companyId, string imei, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = imei;
                System.IAsyncResult _result = base.BeginInvoke("FetchMT2TrackerBox", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single box reply as a string.
            /// </summary>
            public string EndFetchMT2TrackerBox(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMT2TrackerBox", _args, result)));
            }
            
            /// <summary>
            /// Single-argument fetch; the array holds only the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchPeripheralCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPeripheralCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the peripheral collection reply as a string.
            /// </summary>
            public string EndFetchPeripheralCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPeripheralCollection", _args, result)));
            }
            
            /// <summary>
            /// Single-argument fetch keyed by company id.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitConfigCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitConfigCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the unit configuration reply, cast from object to string.
            /// </summary>
            public string EndFetchUnitConfigCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUnitConfigCollection", _args, result)));
            }
            
            /// <summary>
            /// Single-argument fetch keyed by company id; no filter other than the company is sent.
            /// </summary>
            public System.IAsyncResult BeginFetchUnallocatedLeedsVehicles(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnallocatedLeedsVehicles", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the vehicle list reply for the call started by
            /// BeginFetchUnallocatedLeedsVehicles.
            /// </summary>
            public string EndFetchUnallocatedLeedsVehicles(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUnallocatedLeedsVehicles", _args, result)));
            }
            
            /// <summary>
            /// The box type is an enum; boxing it keeps its enum type, so the serialiser sees a
            /// TrackerBoxType value, not a bare integer.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackerBoxCommandTemplateCollection(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxType boxType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = boxType;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackerBoxCommandTemplateCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the template collection reply as a string.
            /// </summary>
            public string EndFetchTrackerBoxCommandTemplateCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTrackerBoxCommandTemplateCollection", _args, result)));
            }
            
            /// <summary>
            /// Sends a whole template object as the second argument; what the service stores is
            /// what the object holds when the message is serialised.
            /// </summary>
            public System.IAsyncResult BeginSaveTrackerBoxCommandTemplate(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = trackerBoxCommandTemplate;
                System.IAsyncResult _result = base.BeginInvoke("SaveTrackerBoxCommandTemplate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string; the cast fails with InvalidCastException if the
            /// reply is of any other type.
            /// </summary>
            public string EndSaveTrackerBoxCommandTemplate(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveTrackerBoxCommandTemplate", _args, result)));
            }
            
            /// <summary>
            /// The operation name string is spelled as it stands in the contract; the Begin and End
            /// halves must use the identical string.
            /// </summary>
            public System.IAsyncResult BeginDeleteTracerBoxCommandTemplate(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = trackerBoxCommandTemplate;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTracerBoxCommandTemplate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// No result, but calling this End method is still how the caller learns whether the
            /// delete failed.
            /// </summary>
            public void EndDeleteTracerBoxCommandTemplate(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTracerBoxCommandTemplate", _args, result);
            }
            
            /// <summary>
            /// Single-argument fetch of all favourite locations for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchFavoriteLocationCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchFavoriteLocationCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the location collection reply as a string.
            /// </summary>
            public string EndFetchFavoriteLocationCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchFavoriteLocationCollection", _args, result)));
            }
            
            /// <summary>
            /// Fetches one location by its long id, placed after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchFavoriteLocation(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchFavoriteLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single location reply as a string.
            /// </summary>
            public string EndFetchFavoriteLocation(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchFavoriteLocation", _args, result)));
            }
            
            /// <summary>
            /// Sends the location object in slot 1; the save and delete operations below take the
            /// same type but go to different operations by name.
            /// </summary>
            public System.IAsyncResult BeginSaveFavoriteLocation(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocation instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveFavoriteLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string.
            /// </summary>
            public string EndSaveFavoriteLocation(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveFavoriteLocation", _args, result)));
            }
            
            /// <summary>
            /// Same argument shape as BeginSaveFavoriteLocation; only the operation name decides
            /// that this request is a delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteFavoriteLocation(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocation instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFavoriteLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete; the object EndInvoke returns is ignored.
            /// </summary>
            public void EndDeleteFavoriteLocation(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFavoriteLocation", _args, result);
            }
            
            /// <summary>
            /// Single-argument fetch of all location groups for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchFavoriteLocationGroupCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchFavoriteLocationGroupCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the group collection reply as a string.
            /// </summary>
            public string EndFetchFavoriteLocationGroupCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchFavoriteLocationGroupCollection", _args, result)));
            }
            
            /// <summary>
            /// Fetches one group by its long id, after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchFavoriteLocationGroup(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchFavoriteLocationGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single group reply as a string.
            /// </summary>
            public string EndFetchFavoriteLocationGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchFavoriteLocationGroup", _args, result)));
            }
            
            /// <summary>
            /// Sends the group object to be saved; its slot order matches the contract, company id
            /// first.
            /// </summary>
            public System.IAsyncResult BeginSaveFavoriteLocationGroup(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocationGroup instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveFavoriteLocationGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string.
            /// </summary>
            public string EndSaveFavoriteLocationGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveFavoriteLocationGroup", _args, result)));
            }
            
            /// <summary>
            /// Delete request with the same argument shape as the save; the operation name is the
            /// only difference.
            /// </summary>
            public System.IAsyncResult BeginDeleteFavoriteLocationGroup(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocationGroup instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFavoriteLocationGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete of a location group; nothing is returned.
            /// </summary>
            public void EndDeleteFavoriteLocationGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFavoriteLocationGroup", _args, result);
            }
            
            /// <summary>
            /// Asks the service whether the given group may be deleted, sending the whole group
            /// object rather than just its id.
            /// </summary>
            public System.IAsyncResult BeginDeletionAllowedFavoriteLocationGroup(int companyId, Pelratia.AdvancedServices.Settings.FavoriteLocationGroup instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletionAllowedFavoriteLocationGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool, so it must be a boxed bool. A null reply makes the
            /// unbox throw NullReferenceException rather than yield false.
            /// </summary>
            public bool EndDeletionAllowedFavoriteLocationGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeletionAllowedFavoriteLocationGroup", _args, result)));
            }
            
            /// <summary>
            /// Single-argument fetch of bundle identifiers for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyBundleIdentifierCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyBundleIdentifierCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the identifier collection reply as a string.
            /// </summary>
            public string EndFetchCompanyBundleIdentifierCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyBundleIdentifierCollection", _args, result)));
            }
            
            /// <summary>
            /// Fetches one identifier by long id, placed after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyBundleIdentifier(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyBundleIdentifier", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single identifier reply as a string.
            /// </summary>
            public string EndFetchCompanyBundleIdentifier(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyBundleIdentifier", _args, result)));
            }
            
            /// <summary>
            /// Sends the application identifier as a string in slot 1; the name of the operation is
            /// used exactly as written here and in the End method.
            /// </summary>
            public System.IAsyncResult BeginCheckCompanyBundleIdentifierExits(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = applicationIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("CheckCompanyBundleIdentifierExits", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool; like the other bool result in this class, it has no
            /// fallback when the reply is not a boxed bool.
            /// </summary>
            public bool EndCheckCompanyBundleIdentifierExits(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("CheckCompanyBundleIdentifierExits", _args, result)));
            }
            
            /// <summary>
            /// Sends the identifier object in slot 1 for saving.
            /// </summary>
            public System.IAsyncResult BeginSaveCompanyBundleIdentifier(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveCompanyBundleIdentifier", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string.
            /// </summary>
            public string EndSaveCompanyBundleIdentifier(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveCompanyBundleIdentifier", _args, result)));
            }
            
            /// <summary>
            /// Same argument shape as the save; the operation name makes it a delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteCompanyBundleIdentifier(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCompanyBundleIdentifier", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete; the call yields no value, but a remote failure surfaces here.
            /// </summary>
            public void EndDeleteCompanyBundleIdentifier(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCompanyBundleIdentifier", _args, result);
            }
            
            /// <summary>
            /// The ping is passed on as the given string; nothing in this method compresses or
            /// checks it, so the caller must hand in the form the operation expects.
            /// </summary>
            public System.IAsyncResult BeginSaveVehiclePing(int companyId, string compressedVehiclePing, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = compressedVehiclePing;
                System.IAsyncResult _result = base.BeginInvoke("SaveVehiclePing", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// No result is returned; this End call only completes the send and raises any failure.
            /// </summary>
            public void EndSaveVehiclePing(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveVehiclePing", _args, result);
            }
            
            /// <summary>
            /// Fetches one SQL update by its long id after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchSQLUpdate(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchSQLUpdate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply for that update as a string.
            /// </summary>
            public string EndFetchSQLUpdate(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchSQLUpdate", _args, result)));
            }
            
            /// <summary>
            /// Sends an SQLUpdates object for saving; BeginAddSQLUpdateStates and
            /// BeginDeleteSQLUpdates take the same type, so the operation name alone selects what
            /// the service does.
            /// </summary>
            public System.IAsyncResult BeginSaveSQLUpdates(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveSQLUpdates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string.
            /// </summary>
            public string EndSaveSQLUpdates(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveSQLUpdates", _args, result)));
            }
            
            /// <summary>
            /// Takes the SQLUpdates object, not an SQLUpdateState, even though the operation name
            /// speaks of states.
            /// </summary>
            public System.IAsyncResult BeginAddSQLUpdateStates(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("AddSQLUpdateStates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the reply to the add-states call as a string.
            /// </summary>
            public string EndAddSQLUpdateStates(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("AddSQLUpdateStates", _args, result)));
            }
            
            /// <summary>
            /// Delete request carrying the whole SQLUpdates object.
            /// </summary>
            public System.IAsyncResult BeginDeleteSQLUpdates(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSQLUpdates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete; no value comes back.
            /// </summary>
            public void EndDeleteSQLUpdates(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteSQLUpdates", _args, result);
            }
            
            /// <summary>
            /// Single-argument fetch of all SQL updates for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchSQLUpdates(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchSQLUpdates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the collection reply as a string.
            /// </summary>
            public string EndFetchSQLUpdates(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchSQLUpdates", _args, result)));
            }
            
            /// <summary>
            /// Fetches one update state by long id; compare BeginFetchSQLUpdateStates, whose long
            /// argument is the parent updates id instead.
            /// </summary>
            public System.IAsyncResult BeginFetchSQLUpdateState(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchSQLUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single state reply as a string.
            /// </summary>
            public string EndFetchSQLUpdateState(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchSQLUpdateState", _args, result)));
            }
            
            /// <summary>
            /// Sends a single SQLUpdateState object for saving.
            /// </summary>
            public System.IAsyncResult BeginSaveSQLUpdateState(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveSQLUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string.
            /// </summary>
            public string EndSaveSQLUpdateState(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveSQLUpdateState", _args, result)));
            }
            
            /// <summary>
            /// Delete request with the same shape as the state save.
            /// </summary>
            public System.IAsyncResult BeginDeleteSQLUpdateState(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSQLUpdateState", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the state delete; the returned object is discarded.
            /// </summary>
            public void EndDeleteSQLUpdateState(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteSQLUpdateState", _args, result);
            }
            
            /// <summary>
            /// The long argument is the id of the parent updates record, so the reply covers all
            /// states under it rather than one state.
            /// </summary>
            public System.IAsyncResult BeginFetchSQLUpdateStates(int companyId, long updatesId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = updatesId;
                System.IAsyncResult _result = base.BeginInvoke("FetchSQLUpdateStates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the states reply as a string.
            /// </summary>
            public string EndFetchSQLUpdateStates(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchSQLUpdateStates", _args, result)));
            }
            
            /// <summary>
            /// Sends a vehicle registration string as the only key besides the company id.
            /// </summary>
            public System.IAsyncResult BeginReprocessPDAImages(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = vehicleReg;
                System.IAsyncResult _result = base.BeginInvoke("ReprocessPDAImages", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Nothing is returned; callers still need this call to know whether the request
            /// failed.
            /// </summary>
            public void EndReprocessPDAImages(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("ReprocessPDAImages", _args, result);
            }
            
            /// <summary>
            /// Fetches one conformance reason by long id, after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceReason(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceReason", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reason reply as a string.
            /// </summary>
            public string EndFetchConformanceReason(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchConformanceReason", _args, result)));
            }
            
            /// <summary>
            /// Sends a reason object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveConformanceReason(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveConformanceReason", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string.
            /// </summary>
            public string EndSaveConformanceReason(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveConformanceReason", _args, result)));
            }
            
            /// <summary>
            /// Same argument shape as the save; the operation name decides it is a delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteConformanceReason(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteConformanceReason", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the reason delete; no result.
            /// </summary>
            public void EndDeleteConformanceReason(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteConformanceReason", _args, result);
            }
            
            /// <summary>
            /// Single-argument fetch of all reasons for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceReasons(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceReasons", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the reasons reply as a string.
            /// </summary>
            public string EndFetchConformanceReasons(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchConformanceReasons", _args, result)));
            }
            
            /// <summary>
            /// Filters reasons by a group's long id, sent after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceReasonsByGroup(int companyId, long groupId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceReasonsByGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the filtered reasons reply as a string.
            /// </summary>
            public string EndFetchConformanceReasonsByGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchConformanceReasonsByGroup", _args, result)));
            }
            
            /// <summary>
            /// Fetches one conformance group by long id.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceGroup(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the group reply as a string.
            /// </summary>
            public string EndFetchConformanceGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchConformanceGroup", _args, result)));
            }
            
            /// <summary>
            /// Looks the group up by a name string instead of an id; the name goes in slot 1 as
            /// given.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = name;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceGroupByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the by-name reply as a string; a null reply passes through the cast as null.
            /// </summary>
            public string EndFetchConformanceGroupByName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchConformanceGroupByName", _args, result)));
            }
            
            /// <summary>
            /// Sends a conformance group object for saving.
            /// </summary>
            public System.IAsyncResult BeginSaveConformanceGroup(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveConformanceGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string.
            /// </summary>
            public string EndSaveConformanceGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveConformanceGroup", _args, result)));
            }
            
            /// <summary>
            /// Delete request with the same argument shape as the group save.
            /// </summary>
            public System.IAsyncResult BeginDeleteConformanceGroup(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteConformanceGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the group delete; the call yields no value.
            /// </summary>
            public void EndDeleteConformanceGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteConformanceGroup", _args, result);
            }
            
            /// <summary>
            /// Single-argument fetch of all conformance groups for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceGroups(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceGroups", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the groups reply as a string.
            /// </summary>
            public string EndFetchConformanceGroups(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchConformanceGroups", _args, result)));
            }
            
            /// <summary>
            /// Fetches one status code by long id after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCode(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the status code reply as a string.
            /// </summary>
            public string EndFetchStatusCode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStatusCode", _args, result)));
            }
            
            /// <summary>
            /// Sends a status code object for saving.
            /// </summary>
            public System.IAsyncResult BeginSaveStatusCode(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveStatusCode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string.
            /// </summary>
            public string EndSaveStatusCode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveStatusCode", _args, result)));
            }
            
            /// <summary>
            /// Same shape as the save; the operation name makes it a delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteStatusCode(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStatusCode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the status code delete; no result is returned.
            /// </summary>
            public void EndDeleteStatusCode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStatusCode", _args, result);
            }
            
            /// <summary>
            /// Single-argument fetch of all status codes for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodes(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the status codes reply as a string.
            /// </summary>
            public string EndFetchStatusCodes(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStatusCodes", _args, result)));
            }
            
            /// <summary>
            /// Filters status codes by a group's long id, placed after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodesByGroup(int companyId, long groupId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodesByGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the filtered reply as a string.
            /// </summary>
            public string EndFetchStatusCodesByGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStatusCodesByGroup", _args, result)));
            }
            
            /// <summary>
            /// Fetches one status code group by long id.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodeGroup(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodeGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the group reply as a string.
            /// </summary>
            public string EndFetchStatusCodeGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStatusCodeGroup", _args, result)));
            }
            
            /// <summary>
            /// Looks up a group by name string; the operation name is used as it stands in both
            /// this method and its End method.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusCodeGroupGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = name;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusCodeGroupGroupByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the by-name group reply as a string.
            /// </summary>
            public string EndFetchStatusCodeGroupGroupByName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStatusCodeGroupGroupByName", _args, result)));
            }
            
            /// <summary>
            /// Sends a status code group object for saving.
            /// </summary>
            public System.IAsyncResult BeginSaveStatusCodeGroup(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveStatusCodeGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply as a string.
            /// </summary>
            public string EndSaveStatusCodeGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveStatusCodeGroup", _args, result)));
            }
            
            /// <summary>
            /// Delete request with the same argument shape as the group save.
            /// </summary>
            public System.IAsyncResult BeginDeleteStatusCodeGroup(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStatusCodeGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the last delete pair; as with every void End method here, it must still be
            /// called to finish the call and surface any failure.
            /// </summary>
            public void EndDeleteStatusCodeGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStatusCodeGroup", _args, result);
            }
        }
    }
}
