/*
 * Forwards each service operation over a client channel using the asynchronous Begin/End pattern.
 * A Begin method boxes its arguments into an object array in contract parameter order and passes
 * them, with the operation name, to ChannelBase.BeginInvoke. It returns the IAsyncResult that the
 * caller later hands to the matching End method. The End method calls EndInvoke with the same
 * operation name and an empty array, since none of these operations has out or ref parameters. It
 * then casts the reply to string or bool, or discards it for void operations. A Begin and End pair
 * for one call are tied together only by that IAsyncResult and the shared operation name string.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            /// <summary>
            /// Slot 0 holds the company id and slot 1 the criteria definition. The service reads
            /// arguments by position, so swapping these assignments would send the definition where
            /// the company id is expected.
            /// </summary>
            public System.IAsyncResult BeginSaveReportCriteriaDefinition(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                // The callback fires once the reply is available, and asyncState comes back on the
                // returned IAsyncResult. That lets the caller recover its own context before
                // calling EndSaveReportCriteriaDefinition.
                System.IAsyncResult _result = base.BeginInvoke("SaveReportCriteriaDefinition", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Must be given the IAsyncResult from BeginSaveReportCriteriaDefinition. The reply is
            /// cast with a reference cast, so a null reply comes back as null rather than throwing.
            /// </summary>
            public string EndSaveReportCriteriaDefinition(System.IAsyncResult result) {
                // Zero-length because the operation has no out or ref parameters for EndInvoke to
                // write back into.
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveReportCriteriaDefinition", _args, result)));
                return _result;
            }
            /// <summary>
            /// Sends the same two arguments, in the same order, as the save operation above; only
            /// the operation name string tells the service to delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteReportCriteriaDefinition(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReportCriteriaDefinition", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns nothing but still has to be called. It completes the call, and it is where a
            /// failed delete reaches the caller as an exception.
            /// </summary>
            public void EndDeleteReportCriteriaDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportCriteriaDefinition", _args, result);
            }
            /// <summary>
            /// The id is a long while companyId is an int. Each is boxed as its own type, so the
            /// contract must declare the same types in the same order.
            /// </summary>
            public System.IAsyncResult BeginFetchUser(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchUser", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Yields the user as the raw string reply; turning it into an object is left to the
            /// caller.
            /// </summary>
            public string EndFetchUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUser", _args, result)));
                return _result;
            }
            /// <summary>
            /// Unlike most operations here, the username comes first and the company id second.
            /// Keep this order when editing, because the slots are read by position.
            /// </summary>
            public System.IAsyncResult BeginFetchUserByUserName(string username, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = username;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserByUserName", _args, callback, asyncState);
                return _result;
            }
            public string EndFetchUserByUserName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserByUserName", _args, result)));
                return _result;
            }
            /// <summary>
            /// Three arguments: company id, then username, then customer id. The company id is back
            /// in front here, unlike FetchUserByUserName, so the two calls cannot share
            /// argument-building code as written.
            /// </summary>
            public System.IAsyncResult BeginFetchUserByUserNameForHaulier(int companyId, string username, int customerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = username;
                _args[2] = customerId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserByUserNameForHaulier", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Must be paired with the IAsyncResult from BeginFetchUserByUserNameForHaulier;
            /// passing one from another Begin call mixes up the operation names.
            /// </summary>
            public string EndFetchUserByUserNameForHaulier(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserByUserNameForHaulier", _args, result)));
                return _result;
            }
            /// <summary>
            /// The array is sized to exactly one slot because the company id is the only argument;
            /// adding a parameter needs a larger array first.
            /// </summary>
            public System.IAsyncResult BeginFetchUsers(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsers", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the reply unchanged as a string, with null passed through if the service
            /// sends none.
            /// </summary>
            public string EndFetchUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsers", _args, result)));
                return _result;
            }
            /// <summary>
            /// Sends the same single company id as FetchUsers. Only the operation name string
            /// distinguishes the two requests, so any difference in results comes from the service.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersForCompany", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Ends a FetchUsersForCompany call; the name given to EndInvoke must equal the one
            /// used in BeginFetchUsersForCompany.
            /// </summary>
            public string EndFetchUsersForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersForCompany", _args, result)));
                return _result;
            }
            /// <summary>
            /// A third operation taking just the company id, alongside FetchUsers and
            /// FetchUsersForCompany; again only the name string differs.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersByOwner", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes FetchUsersByOwner and casts the reply to string; a service fault surfaces
            /// here as an exception from EndInvoke.
            /// </summary>
            public string EndFetchUsersByOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersByOwner", _args, result)));
                return _result;
            }
            /// <summary>
            /// The user object travels in slot 1 and is serialized into the request message along
            /// with the company id.
            /// </summary>
            public System.IAsyncResult BeginSaveUser(int companyId, Pelratia.AdvancedServices.Settings.User user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = user;
                System.IAsyncResult _result = base.BeginInvoke("SaveUser", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Void completion for SaveUser: the reply carries no value, but calling this is still
            /// needed to finish the call and observe failures.
            /// </summary>
            public void EndSaveUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUser", _args, result);
            }
            /// <summary>
            /// The array is sized exactly to the four parameters. An added parameter needs both a
            /// bigger array and a new slot assignment, or the assignment throws
            /// IndexOutOfRangeException.
            /// </summary>
            public System.IAsyncResult BeginSaveUserWithAccessRestrictions(int companyId, Pelratia.AdvancedServices.Settings.User instance, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = instance;
                // The access group ids go in slot 2 as a collection of longs, after the user and
                // before the filter text.
                _args[2] = accessGroupIds;
                // The filter text is sent as a plain string in the last slot; nothing in this
                // method checks or changes its content.
                _args[3] = podFilterSQL;
                System.IAsyncResult _result = base.BeginInvoke("SaveUserWithAccessRestrictions", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Finishes SaveUserWithAccessRestrictions. There is no reply value, so errors are the
            /// only thing the caller learns from this step.
            /// </summary>
            public void EndSaveUserWithAccessRestrictions(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUserWithAccessRestrictions", _args, result);
            }
            /// <summary>
            /// Same argument shape as BeginSaveUser, a company id followed by a user object, but
            /// the operation name selects deletion.
            /// </summary>
            public System.IAsyncResult BeginDeleteUser(int companyId, Pelratia.AdvancedServices.Settings.User instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUser", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes DeleteUser; skipping this call leaves any fault from the delete
            /// unobserved.
            /// </summary>
            public void EndDeleteUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUser", _args, result);
            }
            /// <summary>
            /// Single-argument request; the index list is keyed only by the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchUserIndexes(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserIndexes", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// The index list comes back as one string, so the caller must parse it.
            /// </summary>
            public string EndFetchUserIndexes(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserIndexes", _args, result)));
                return _result;
            }
            /// <summary>
            /// Mirrors FetchUsersForCompany but for indexes, with the company id as the only
            /// argument.
            /// </summary>
            public System.IAsyncResult BeginFetchUserIndexesForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserIndexesForCompany", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes FetchUserIndexesForCompany with a string cast of the reply.
            /// </summary>
            public string EndFetchUserIndexesForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserIndexesForCompany", _args, result)));
                return _result;
            }
            /// <summary>
            /// The index counterpart of FetchUsersByOwner; the argument list is again just the
            /// company id.
            /// </summary>
            public System.IAsyncResult BeginFetchUserIndexesByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserIndexesByOwner", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Ends FetchUserIndexesByOwner; the result is whatever string the service returned.
            /// </summary>
            public string EndFetchUserIndexesByOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserIndexesByOwner", _args, result)));
                return _result;
            }
            /// <summary>
            /// The only operation here whose sole argument is a user id rather than a company id.
            /// It is an int, whereas the vehicle operations take userId as a long.
            /// </summary>
            public System.IAsyncResult BeginFetchPOD_FilterScreenAdditionalFiltersForUser(int userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPOD_FilterScreenAdditionalFiltersForUser", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the filters for that user as a string reply; an empty or null string passes
            /// straight through.
            /// </summary>
            public string EndFetchPOD_FilterScreenAdditionalFiltersForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPOD_FilterScreenAdditionalFiltersForUser", _args, result)));
                return _result;
            }
            /// <summary>
            /// The filter object is the second argument, after the company id, as with the other
            /// save operations.
            /// </summary>
            public System.IAsyncResult BeginSavePOD_FilterScreenAdditionalFilters(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = filter;
                System.IAsyncResult _result = base.BeginInvoke("SavePOD_FilterScreenAdditionalFilters", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Void completion; the save returns no identifier or status to the caller.
            /// </summary>
            public void EndSavePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SavePOD_FilterScreenAdditionalFilters", _args, result);
            }
            /// <summary>
            /// Same argument order as the save: company id, then the filter object.
            /// </summary>
            public System.IAsyncResult BeginDeletePOD_FilterScreenAdditionalFilters(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = filter;
                System.IAsyncResult _result = base.BeginInvoke("DeletePOD_FilterScreenAdditionalFilters", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes the filter delete; exceptions from the service are raised here, not in the
            /// Begin call.
            /// </summary>
            public void EndDeletePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePOD_FilterScreenAdditionalFilters", _args, result);
            }
            /// <summary>
            /// Fetches groups using just the company id; see the ByType variant below for filtering
            /// by group type.
            /// </summary>
            public System.IAsyncResult BeginFetchRestrictedAccessGroupsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRestrictedAccessGroupsForCompany", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the group list as a string reply.
            /// </summary>
            public string EndFetchRestrictedAccessGroupsForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRestrictedAccessGroupsForCompany", _args, result)));
                return _result;
            }
            /// <summary>
            /// The type argument is boxed as RestrictedAccessGroupType in slot 1, so the contract
            /// must expect that same type in that position.
            /// </summary>
            public System.IAsyncResult BeginFetchRestrictedAccessGroupsForCompanyByType(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchRestrictedAccessGroupsForCompanyByType", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes the typed group fetch with a string cast.
            /// </summary>
            public string EndFetchRestrictedAccessGroupsForCompanyByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRestrictedAccessGroupsForCompanyByType", _args, result)));
                return _result;
            }
            /// <summary>
            /// A company id plus a long id, the same shape as FetchUser and FetchVehicle.
            /// </summary>
            public System.IAsyncResult BeginFetchRestrictedAccessGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRestrictedAccessGroup", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Ends FetchRestrictedAccessGroup and passes the string reply back unchanged.
            /// </summary>
            public string EndFetchRestrictedAccessGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRestrictedAccessGroup", _args, result)));
                return _result;
            }
            /// <summary>
            /// Group object in slot 1 after the company id.
            /// </summary>
            public System.IAsyncResult BeginSaveRestrictedAccessGroup(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveRestrictedAccessGroup", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Unlike SaveUser, this save yields a string reply, so callers receive a value back
            /// from the service.
            /// </summary>
            public string EndSaveRestrictedAccessGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRestrictedAccessGroup", _args, result)));
                return _result;
            }
            /// <summary>
            /// The operation name string here matches this method's own name. It is looked up
            /// against the contract character for character, so it must stay identical to the
            /// service's operation name.
            /// </summary>
            public System.IAsyncResult BeginDeleteRetrictedAccessGroup(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRetrictedAccessGroup", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Must use the same name string as BeginDeleteRetrictedAccessGroup, or EndInvoke
            /// cannot match the call.
            /// </summary>
            public void EndDeleteRetrictedAccessGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRetrictedAccessGroup", _args, result);
            }
            /// <summary>
            /// Takes a fleet id but no user id; FetchVehicleCollection below adds the user id as a
            /// third argument.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleCollectionWithoutRestrictedAccess(int companyId, long fleetid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = fleetid;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes the fleet fetch without the user argument and returns its string reply.
            /// </summary>
            public string EndFetchVehicleCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleCollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            /// <summary>
            /// Three long-or-int slots in order: company id (int), fleet id (long), user id (long).
            /// The boxed types must match the contract exactly.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleCollection(int companyId, long fleetid, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = fleetid;
                _args[2] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCollection", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Ends FetchVehicleCollection; the vehicles arrive as a single string.
            /// </summary>
            public string EndFetchVehicleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleCollection", _args, result)));
                return _result;
            }
            /// <summary>
            /// The WithoutRestrictedAccess variant sends only the company id. Its partner,
            /// BeginFetchVehicleIndexCollection, adds a user id.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleIndexCollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the vehicle index list as a string reply.
            /// </summary>
            public string EndFetchVehicleIndexCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleIndexCollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            /// <summary>
            /// Adds the long user id in slot 1, the only difference from the variant above.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleIndexCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleIndexCollection", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes FetchVehicleIndexCollection with a string cast.
            /// </summary>
            public string EndFetchVehicleIndexCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleIndexCollection", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id only; the user-specific version follows.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTractorCollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Ends the tractor fetch that carries no user argument.
            /// </summary>
            public string EndFetchVehicleTractorCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTractorCollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id then user id, the same two-slot shape as the other user-scoped vehicle
            /// fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleTractorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTractorCollection", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the tractor collection as a string.
            /// </summary>
            public string EndFetchVehicleTractorCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTractorCollection", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id only; the operation name string must keep the spelling used by the
            /// service contract.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTrailorCollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes the trailer fetch without a user argument.
            /// </summary>
            public string EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTrailorCollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            /// <summary>
            /// User-scoped form of the trailer fetch, with the long user id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleTrailorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTrailorCollection", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Name passed to EndInvoke must match the Begin call above exactly.
            /// </summary>
            public string EndFetchVehicleTrailorCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTrailorCollection", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id only, like the other WithoutRestrictedAccess fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclePDACollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehiclePDACollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the PDA vehicle list as a string reply.
            /// </summary>
            public string EndFetchVehiclePDACollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehiclePDACollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            /// <summary>
            /// Adds the user id as a long in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclePDACollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehiclePDACollection", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes FetchVehiclePDACollection with a string cast.
            /// </summary>
            public string EndFetchVehiclePDACollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehiclePDACollection", _args, result)));
                return _result;
            }
            /// <summary>
            /// The vehicle object goes in slot 1 after the company id.
            /// </summary>
            public System.IAsyncResult BeginSaveVehicle(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveVehicle", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Unlike DeleteVehicle, the save returns a string reply to the caller.
            /// </summary>
            public string EndSaveVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveVehicle", _args, result)));
                return _result;
            }
            /// <summary>
            /// Four arguments in order: company id, vehicle collection, fleet id, user id. The
            /// fleet id precedes the user id, the same relative order as FetchVehicleCollection.
            /// </summary>
            public System.IAsyncResult BeginSaveVehicleCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Vehicles.Vehicle> vehicles, long fleetid, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = vehicles;
                _args[2] = fleetid;
                _args[3] = userId;
                System.IAsyncResult _result = base.BeginInvoke("SaveVehicleCollection", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes the collection save and returns the string reply.
            /// </summary>
            public string EndSaveVehicleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveVehicleCollection", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id and vehicle object, the same shape as BeginSaveVehicle.
            /// </summary>
            public System.IAsyncResult BeginDeleteVehicle(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteVehicle", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Void completion; only failures are reported back, as exceptions.
            /// </summary>
            public void EndDeleteVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteVehicle", _args, result);
            }
            /// <summary>
            /// The vehicle id is boxed as a long in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicle(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicle", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the single vehicle as a string reply.
            /// </summary>
            public string EndFetchVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicle", _args, result)));
                return _result;
            }
            /// <summary>
            /// The registration string follows the company id here, the reverse of
            /// FetchUserByUserName's ordering of string and id.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleByReg(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = registration;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleByReg", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Ends the lookup by registration with a string cast.
            /// </summary>
            public string EndFetchVehicleByReg(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleByReg", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id only; the user-scoped version follows.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes the fetch and returns its string reply.
            /// </summary>
            public string EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            /// <summary>
            /// Adds the user id as a long to the same request as the variant above.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleCollectionWithoutArchivedFleet(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCollectionWithoutArchivedFleet", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Name string must equal the one in BeginFetchVehicleCollectionWithoutArchivedFleet.
            /// </summary>
            public string EndFetchVehicleCollectionWithoutArchivedFleet(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleCollectionWithoutArchivedFleet", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id only; the user-specific version follows.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleWithPDAWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleWithPDAWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the result of the fetch without a user argument as a string.
            /// </summary>
            public string EndFetchVehicleWithPDAWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleWithPDAWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id and long user id in that order.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleWithPDA(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleWithPDA", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Ends FetchVehicleWithPDA with a string cast.
            /// </summary>
            public string EndFetchVehicleWithPDA(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleWithPDA", _args, result)));
                return _result;
            }
            /// <summary>
            /// Takes the company id and user id; there is no variant without a user argument among
            /// these methods.
            /// </summary>
            public System.IAsyncResult BeginFetchActiveVehicleCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchActiveVehicleCollection", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the active vehicles as a string reply.
            /// </summary>
            public string EndFetchActiveVehicleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchActiveVehicleCollection", _args, result)));
                return _result;
            }
            /// <summary>
            /// Same arguments as FetchActiveVehicleCollection; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginFetchEncryptedActiveVehicleCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchEncryptedActiveVehicleCollection", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// The reply is still typed as string. Nothing in this method transforms it beyond the
            /// cast, so any further handling is the caller's.
            /// </summary>
            public string EndFetchEncryptedActiveVehicleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchEncryptedActiveVehicleCollection", _args, result)));
                return _result;
            }
            /// <summary>
            /// Sends the whole vehicle object rather than just an identifier string; compare
            /// BeginIMEIExists, which takes the string alone.
            /// </summary>
            public System.IAsyncResult BeginValidateVehicleIMEI(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = vehicle;
                System.IAsyncResult _result = base.BeginInvoke("ValidateVehicleIMEI", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// The validation outcome comes back as a string, not a bool.
            /// </summary>
            public string EndValidateVehicleIMEI(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ValidateVehicleIMEI", _args, result)));
                return _result;
            }
            /// <summary>
            /// The identifier is sent as a plain string in slot 1; nothing here checks its format.
            /// </summary>
            public System.IAsyncResult BeginIMEIExists(int companyId, string imei, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = imei;
                System.IAsyncResult _result = base.BeginInvoke("IMEIExists", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Unboxes the reply to bool. A null reply would throw NullReferenceException at this
            /// cast, unlike in the string-returning End methods.
            /// </summary>
            public bool EndIMEIExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IMEIExists", _args, result)));
                return _result;
            }
            /// <summary>
            /// The second argument is a long identifier, boxed as long.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitAuditCollection(int companyId, long unitBuildDetailsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitBuildDetailsId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitAuditCollection", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the audit entries as a string reply.
            /// </summary>
            public string EndFetchUnitAuditCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUnitAuditCollection", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id then registration string.
            /// </summary>
            public System.IAsyncResult BeginValidateRegistration(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = registration;
                System.IAsyncResult _result = base.BeginInvoke("ValidateRegistration", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Unboxes the reply to bool, so the service must return a value; null would throw
            /// here.
            /// </summary>
            public bool EndValidateRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateRegistration", _args, result)));
                return _result;
            }
            /// <summary>
            /// Same argument shape as ValidateRegistration: company id and registration string.
            /// </summary>
            public System.IAsyncResult BeginIsVehicleTracked(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = registration;
                System.IAsyncResult _result = base.BeginInvoke("IsVehicleTracked", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Bool reply with the same unboxing rule as EndValidateRegistration.
            /// </summary>
            public bool EndIsVehicleTracked(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsVehicleTracked", _args, result)));
                return _result;
            }
            /// <summary>
            /// Looks up by the identifier string rather than by a numeric id.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclesForImei(int companyId, string imei, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = imei;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehiclesForImei", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the matching vehicles as a string; an empty match is represented however the
            /// service encodes it.
            /// </summary>
            public string EndFetchVehiclesForImei(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehiclesForImei", _args, result)));
                return _result;
            }
            /// <summary>
            /// Company id then registration string, in the same order as FetchVehicleByReg.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclesForRegistration(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reg;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehiclesForRegistration", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes the registration lookup with a string cast.
            /// </summary>
            public string EndFetchVehiclesForRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehiclesForRegistration", _args, result)));
                return _result;
            }
            /// <summary>
            /// Sends the whole vehicle object for the check rather than an id.
            /// </summary>
            public System.IAsyncResult BeginVehicleLicenceCheck(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = vehicle;
                System.IAsyncResult _result = base.BeginInvoke("VehicleLicenceCheck", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// The check result is returned as a string reply.
            /// </summary>
            public string EndVehicleLicenceCheck(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("VehicleLicenceCheck", _args, result)));
                return _result;
            }
            /// <summary>
            /// The unit id is boxed as a long in slot 1; the operation name string must match the
            /// contract exactly.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitDataRecived(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitDataRecived", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Returns the received-data record as a string reply.
            /// </summary>
            public string EndFetchUnitDataRecived(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUnitDataRecived", _args, result)));
                return _result;
            }
            /// <summary>
            /// Sends the UnitDataReceived object itself after the company id.
            /// </summary>
            public System.IAsyncResult BeginDeleteUnitDataReceived(int companyId, Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitDataReceived;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUnitDataReceived", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Void completion for the delete; failures surface here.
            /// </summary>
            public void EndDeleteUnitDataReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUnitDataReceived", _args, result);
            }
            /// <summary>
            /// Same arguments as DeleteUnitDataReceived, but the name string selects the CAN clear
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginClearCANUnitDataReceived(int companyId, Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitDataReceived;
                System.IAsyncResult _result = base.BeginInvoke("ClearCANUnitDataReceived", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes ClearCANUnitDataReceived; there is no return value.
            /// </summary>
            public void EndClearCANUnitDataReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearCANUnitDataReceived", _args, result);
            }
            /// <summary>
            /// Same argument shape as the CAN clear; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginClearJ1587UnitDataReceived(int companyId, Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitDataReceived;
                System.IAsyncResult _result = base.BeginInvoke("ClearJ1587UnitDataReceived", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Void completion; the Begin and End name strings must stay identical.
            /// </summary>
            public void EndClearJ1587UnitDataReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearJ1587UnitDataReceived", _args, result);
            }
            /// <summary>
            /// Same two arguments again, sent under the tacho clear operation name.
            /// </summary>
            public System.IAsyncResult BeginClearTachoUnitDataReceived(int companyId, Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitDataReceived;
                System.IAsyncResult _result = base.BeginInvoke("ClearTachoUnitDataReceived", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Finishes ClearTachoUnitDataReceived; this is where any service fault is raised to
            /// the caller.
            /// </summary>
            public void EndClearTachoUnitDataReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearTachoUnitDataReceived", _args, result);
            }
        }
    }
}
