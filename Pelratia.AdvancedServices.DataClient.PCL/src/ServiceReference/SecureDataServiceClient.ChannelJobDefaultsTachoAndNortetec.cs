/*
 * Client-side proxy channel that turns calls on one slice of the service contract into remote
 * operations, each exposed as a Begin/End pair in the .NET asynchronous programming model. Every
 * Begin method boxes its parameters into an object array, in the order the contract declares them,
 * and passes that array with the operation name to ChannelBase.BeginInvoke, which starts the call
 * and returns an IAsyncResult at once. The matching End method takes that same IAsyncResult,
 * passes an empty out-argument array to EndInvoke, and either casts the reply to string, bool or
 * byte[] or discards it. Callers must start with Begin and finish with End, usually from the
 * callback. The methods keep no fields of their own; all call state lives in the base channel and
 * in the IAsyncResult.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            /// <summary>
            /// Starts the remote call and returns without waiting for the reply. The two-slot array
            /// holds companyId and then templateType, because the channel binds arguments by
            /// position, not by name. When the reply or a failure arrives the callback runs, and
            /// asyncState comes back unchanged as the AsyncState of the returned IAsyncResult. Both
            /// values are value types, so boxing stores copies of them in the array.
            /// </summary>
            public System.IAsyncResult BeginFillJobDefaultValuesCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = templateType;
                // The string selects which contract operation is invoked. The other Begin methods
                // below repeat this pattern and change only the name and the arguments. A name the
                // contract does not define makes the call fail rather than reach another
                // operation.
                System.IAsyncResult _result = base.BeginInvoke("FillJobDefaultValuesCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the call started by BeginFillJobDefaultValuesCollection and must receive
            /// the IAsyncResult that method returned. If the call has not finished yet, the calling
            /// thread blocks here until it does. Faults and communication errors raised during the
            /// exchange surface at this point as exceptions, not in Begin.
            /// </summary>
            public string EndFillJobDefaultValuesCollection(System.IAsyncResult result) {
                // EndInvoke fills this buffer with out and ref results. It has no slots because
                // the operation returns only a value. Every End method in this file passes an
                // empty array for the same reason.
                object[] _args = new object[0];
                // EndInvoke returns the reply typed as object. The cast assumes the contract's
                // return type is string. This proxy does no parsing, so the caller is responsible
                // for interpreting the text.
                string _result = ((string)(base.EndInvoke("FillJobDefaultValuesCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three arguments, and two of them are int. With companyId 4 and customerId 17, the
            /// array becomes {4, 17, templateType}. If those two slots were swapped, the code would
            /// still compile and 17 would be sent as the company. Only the slot order protects
            /// against that mistake.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDefaultValues(int companyId, int customerId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = customerId;
                _args[2] = templateType;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobDefaultValues", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of the fetch started by the method above. It has to be
            /// called even if the caller ignores the result, so that failures are observed.
            /// </summary>
            public string EndFetchJobDefaultValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobDefaultValues", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The instance goes into the array as a reference to the caller's object, not as a
            /// boxed copy. For that reason, changing the object before the call has completed is
            /// best avoided. The string returned by the matching End method is the only result of
            /// the save.
            /// </summary>
            public System.IAsyncResult BeginSaveJobDefaultValues(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobDefaultValues", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveJobDefaultValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobDefaultValues", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument layout as the save above. Only the operation name differs, so a wrong
            /// name string here would silently run the save instead of the delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobDefaultValues(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobDefaultValues", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing, but it still has to be called with the IAsyncResult from
            /// BeginDeleteJobDefaultValues. EndInvoke is where a failed delete is reported, and
            /// skipping End leaves that failure unobserved.
            /// </summary>
            public void EndDeleteJobDefaultValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Any value EndInvoke returns is ignored; the call exists only to complete the
                // operation and raise errors.
                base.EndInvoke("DeleteJobDefaultValues", _args, result);
            }
            
            /// <summary>
            /// companyId and userId are int, but driverId is long. Boxing keeps each slot's runtime
            /// type, so slot 2 holds a boxed long. That type must match the contract parameter;
            /// passing an int expression widens to long before boxing because of the method
            /// signature.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversCurrentTachoAnalysis(int companyId, int userId, long driverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversCurrentTachoAnalysis", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply of the current analysis fetch for the driver given to the Begin call.
            /// </summary>
            public string EndFetchDriversCurrentTachoAnalysis(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversCurrentTachoAnalysis", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Five slots in contract order: companyId, userId, driverId, type and numOfPeriods.
            /// For example, with numOfPeriods 4 the array ends {…, type, 4}. This proxy does not
            /// check numOfPeriods, so zero or negative counts are sent as given.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversTachoPeriodTotals(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = type;
                _args[4] = numOfPeriods;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversTachoPeriodTotals", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply for the period totals requested in BeginFetchDriversTachoPeriodTotals.
            /// </summary>
            public string EndFetchDriversTachoPeriodTotals(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversTachoPeriodTotals", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One of the two seven-argument calls in this file; slots 0–6 hold companyId, userId,
            /// driverId, type, fromDate, toDate and includeRests. The DateTime values are boxed
            /// together with their Kind. Nothing here checks that fromDate precedes toDate, and a
            /// reversed range is sent unchanged. Slot 6 holds the includeRests flag.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverTachoPeriodTotalsInDateRange(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = type;
                _args[4] = fromDate;
                _args[5] = toDate;
                _args[6] = includeRests;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverTachoPeriodTotalsInDateRange", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply for the date-range totals. Failures from the seven-argument request
            /// surface here.
            /// </summary>
            public string EndFetchDriverTachoPeriodTotalsInDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverTachoPeriodTotalsInDateRange", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// startId and endId fill slots 3 and 4 as given, with no ordering or range check. For
            /// example, a start of 500 and an end of 200 are sent exactly that way.
            /// </summary>
            public System.IAsyncResult BeginFetchTachoEventsBetweenIds(int companyId, int userId, long driverId, long startId, long endId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = startId;
                _args[4] = endId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTachoEventsBetweenIds", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply holding the events fetched between the two ids.
            /// </summary>
            public string EndFetchTachoEventsBetweenIds(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTachoEventsBetweenIds", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Shares its five-parameter layout (companyId, userId, driverId, startDate, endDate)
            /// with the three calls below. Only the operation name tells these four apart, so when
            /// copying one to make another, the name string is the part to change.
            /// </summary>
            public System.IAsyncResult BeginFetchDrivingLimits(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = startDate;
                _args[4] = endDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDrivingLimits", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply of the driving limits fetch.
            /// </summary>
            public string EndFetchDrivingLimits(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDrivingLimits", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same slot layout as BeginFetchDrivingLimits, sent under a different operation name.
            /// startDate and endDate are passed on unchecked.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversWorkingTimeDirectiveLimits(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = startDate;
                _args[4] = endDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversWorkingTimeDirectiveLimits", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply of the working time directive limits fetch.
            /// </summary>
            public string EndFetchDriversWorkingTimeDirectiveLimits(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversWorkingTimeDirectiveLimits", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same five-slot layout again, here for the rest and break compliance operation.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversRestAndBreakCompliance(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = startDate;
                _args[4] = endDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversRestAndBreakCompliance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply of the rest and break compliance fetch; it is cast the same way as the
            /// other text replies.
            /// </summary>
            public string EndFetchDriversRestAndBreakCompliance(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversRestAndBreakCompliance", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fourth call with the shared five-slot layout; the operation name is the WTD breaks
            /// compliance one.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversWTDBreaksCompliance(int companyId, int userId, long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = startDate;
                _args[4] = endDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversWTDBreaksCompliance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply of the WTD breaks compliance fetch.
            /// </summary>
            public string EndFetchDriversWTDBreaksCompliance(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversWTDBreaksCompliance", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Records a routing charge for a unit. unitId is long and fills slot 1. The operation
            /// returns nothing, so the Begin/End pair only signals completion or failure.
            /// </summary>
            public System.IAsyncResult BeginRecordHereRoutingCharge(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("RecordHereRoutingCharge", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion. The caller learns that the charge call failed only through an
            /// exception thrown here.
            /// </summary>
            public void EndRecordHereRoutingCharge(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RecordHereRoutingCharge", _args, result);
            }
            
            /// <summary>
            /// Collection fetches that take only companyId use a one-slot array. This and the
            /// similar calls below follow that shape.
            /// </summary>
            public System.IAsyncResult BeginFetchViaProductCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchViaProductCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchViaProductCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchViaProductCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The identifier is passed in slot 1 in whatever form the caller supplied it.
            /// </summary>
            public System.IAsyncResult BeginFetchViaProduct(int companyId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = identifier;
                System.IAsyncResult _result = base.BeginInvoke("FetchViaProduct", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchViaProduct(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchViaProduct", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single-argument collection fetch with the same shape as
            /// BeginFetchViaProductCollection, differing only in the operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchViaComponentCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchViaComponentCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchViaComponentCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchViaComponentCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one component. id is long, unlike companyId, which is int.
            /// </summary>
            public System.IAsyncResult BeginFetchViaComponent(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchViaComponent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchViaComponent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchViaComponent", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a component instance. The caller's object reference is placed in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveViaComponent(int companyId, Pelratia.AdvancedServices.Settings.Component instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveViaComponent", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply of the component save.
            /// </summary>
            public string EndSaveViaComponent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveViaComponent", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete counterpart of the save above, with the same argument layout. Only the name
            /// string and the void End method differ.
            /// </summary>
            public System.IAsyncResult BeginDeleteViaComponent(int companyId, Pelratia.AdvancedServices.Settings.Component instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteViaComponent", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion of the component delete; it still has to be called to observe
            /// failures.
            /// </summary>
            public void EndDeleteViaComponent(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteViaComponent", _args, result);
            }
            
            /// <summary>
            /// One-slot call that fetches user groups for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchUserGroupForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserGroupForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUserGroupForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserGroupForCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches a single user group by a long id.
            /// </summary>
            public System.IAsyncResult BeginFetchUserGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserGroup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUserGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserGroup", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a user group instance passed by reference in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveUserGroup(int companyId, Pelratia.AdvancedServices.Settings.UserGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveUserGroup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveUserGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveUserGroup", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete counterpart of BeginSaveUserGroup, with the same two-slot layout.
            /// </summary>
            public System.IAsyncResult BeginDeleteUserGroup(int companyId, Pelratia.AdvancedServices.Settings.UserGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUserGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the user group delete.
            /// </summary>
            public void EndDeleteUserGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUserGroup", _args, result);
            }
            
            /// <summary>
            /// userId is long here, while the tacho calls above take an int userId. The array slot
            /// keeps whichever type this signature declares.
            /// </summary>
            public System.IAsyncResult BeginFetchLoggedInUsersUserGroupForProduct(int companyId, long userId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = product;
                System.IAsyncResult _result = base.BeginInvoke("FetchLoggedInUsersUserGroupForProduct", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// String reply for the logged-in user's group lookup.
            /// </summary>
            public string EndFetchLoggedInUsersUserGroupForProduct(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLoggedInUsersUserGroupForProduct", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots: companyId, userId, userGroupId and product. userId and userGroupId are
            /// both long, so swapping them would compile without any warning.
            /// </summary>
            public System.IAsyncResult BeginFetchUserBelongsToGroupForProduct(int companyId, long userId, long userGroupId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = userGroupId;
                _args[3] = product;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserBelongsToGroupForProduct", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// One of the bool-returning End methods. The cast unboxes the object from EndInvoke,
            /// so the reply has to be a boxed bool; any other type would make the cast throw.
            /// </summary>
            public bool EndFetchUserBelongsToGroupForProduct(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FetchUserBelongsToGroupForProduct", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One-slot fetch of the company's diary page filters.
            /// </summary>
            public System.IAsyncResult BeginFetchDiaryPageFilterCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDiaryPageFilterCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDiaryPageFilterCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDiaryPageFilterCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// queryType is a reference-type string and goes into slot 1 as given, null included.
            /// No check is made on the client side.
            /// </summary>
            public System.IAsyncResult BeginValidateDiaryPageQueryType(int companyId, string queryType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = queryType;
                System.IAsyncResult _result = base.BeginInvoke("ValidateDiaryPageQueryType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the validation reply to bool. As with the other bool End methods, the reply
            /// must be a boxed bool.
            /// </summary>
            public bool EndValidateDiaryPageQueryType(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateDiaryPageQueryType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches a single diary page filter by a long id.
            /// </summary>
            public System.IAsyncResult BeginFetchDiaryPageFilter(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDiaryPageFilter", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDiaryPageFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDiaryPageFilter", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a diary page filter, passing the caller's object in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveDiaryPageFilter(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDiaryPageFilter", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveDiaryPageFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDiaryPageFilter", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete counterpart of the filter save. The layout is identical and only the
            /// operation name differs.
            /// </summary>
            public System.IAsyncResult BeginDeleteDiaryPageFilter(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDiaryPageFilter", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the filter delete.
            /// </summary>
            public void EndDeleteDiaryPageFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDiaryPageFilter", _args, result);
            }
            
            /// <summary>
            /// One-slot fetch of the company's traffic locations.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficLocationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficLocationCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTrafficLocationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficLocationCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The postcode string is forwarded in slot 1 unchanged; nothing here trims, normalizes
            /// or checks it.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficLocationByPostcode(int companyId, string postcode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = postcode;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficLocationByPostcode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTrafficLocationByPostcode(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficLocationByPostcode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One-slot fetch of the manifests settings archive.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsSettingsArchive(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchManifestsSettingsArchive", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchManifestsSettingsArchive(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManifestsSettingsArchive", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves an archive object passed by reference in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveManifestsSettingsArchive(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = manifestsSettingsArchive;
                System.IAsyncResult _result = base.BeginInvoke("SaveManifestsSettingsArchive", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveManifestsSettingsArchive(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveManifestsSettingsArchive", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Applies a settings wrapper to the company. Unlike the other save-style calls, its
            /// End method returns bool, not string.
            /// </summary>
            public System.IAsyncResult BeginApplyManifestsSettingsToCompany(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = settings;
                System.IAsyncResult _result = base.BeginInvoke("ApplyManifestsSettingsToCompany", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the apply result to bool.
            /// </summary>
            public bool EndApplyManifestsSettingsToCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ApplyManifestsSettingsToCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One-slot fetch of the current manifests settings.
            /// </summary>
            public System.IAsyncResult BeginFetchCurrentManifestsSettings(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCurrentManifestsSettings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCurrentManifestsSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCurrentManifestsSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One-slot fetch of mobile device details for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchMobileDeviceDetailsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMobileDeviceDetailsCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMobileDeviceDetailsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMobileDeviceDetailsCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The serial string goes into slot 1 as given.
            /// </summary>
            public System.IAsyncResult BeginFetchMobileDeviceDetails(int companyId, string serial, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = serial;
                System.IAsyncResult _result = base.BeginInvoke("FetchMobileDeviceDetails", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMobileDeviceDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMobileDeviceDetails", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one distribution hub by a long id.
            /// </summary>
            public System.IAsyncResult BeginFetchNortetecDistributionHub(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchNortetecDistributionHub", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchNortetecDistributionHub(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNortetecDistributionHub", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a hub. The parameter is named hub rather than instance, but the layout is the
            /// same as the other saves.
            /// </summary>
            public System.IAsyncResult BeginSaveNortetecDistributionHub(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = hub;
                System.IAsyncResult _result = base.BeginInvoke("SaveNortetecDistributionHub", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveNortetecDistributionHub(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveNortetecDistributionHub", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete counterpart of the hub save, with an identical two-slot layout.
            /// </summary>
            public System.IAsyncResult BeginDeleteNortetecDistributionHub(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = hub;
                System.IAsyncResult _result = base.BeginInvoke("DeleteNortetecDistributionHub", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the hub delete.
            /// </summary>
            public void EndDeleteNortetecDistributionHub(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteNortetecDistributionHub", _args, result);
            }
            
            /// <summary>
            /// One-slot fetch of all hubs for the company.
            /// </summary>
            public System.IAsyncResult BeginFetchNortetecDistributionHubCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNortetecDistributionHubCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchNortetecDistributionHubCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNortetecDistributionHubCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One-slot fetch of the bulk job setting. This is separate from the collection fetch
            /// further down, which uses its own operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchNortetecBulkJobSetting(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNortetecBulkJobSetting", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchNortetecBulkJobSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNortetecBulkJobSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a bulk job setting instance passed in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveNortetecBulkJobSetting(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveNortetecBulkJobSetting", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveNortetecBulkJobSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveNortetecBulkJobSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete counterpart of the bulk job setting save.
            /// </summary>
            public System.IAsyncResult BeginDeleteNortetecBulkJobSetting(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteNortetecBulkJobSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the bulk job setting delete.
            /// </summary>
            public void EndDeleteNortetecBulkJobSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteNortetecBulkJobSetting", _args, result);
            }
            
            /// <summary>
            /// One-slot fetch of the bulk job setting collection.
            /// </summary>
            public System.IAsyncResult BeginFetchNortetecBulkJobSettingCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNortetecBulkJobSettingCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchNortetecBulkJobSettingCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNortetecBulkJobSettingCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Despite the customer wording in its name, only companyId is sent, in a one-slot
            /// array.
            /// </summary>
            public System.IAsyncResult BeginValidateBulkJobSettingForCustomer(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateBulkJobSettingForCustomer", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the validation reply to bool.
            /// </summary>
            public bool EndValidateBulkJobSettingForCustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateBulkJobSettingForCustomer", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single parameters object in slot 1 carries all the filter values for the download
            /// query.
            /// </summary>
            public System.IAsyncResult BeginFetchTachoDataAvailableForDownload(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = parameters;
                System.IAsyncResult _result = base.BeginInvoke("FetchTachoDataAvailableForDownload", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTachoDataAvailableForDownload(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTachoDataAvailableForDownload", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole ObservableCollection goes into slot 1 as one argument. The array holds a
            /// reference to the caller's collection. An empty collection is sent as is, because
            /// this method does not check it.
            /// </summary>
            public System.IAsyncResult BeginDownloadTachoDataFiles(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = idCollection;
                System.IAsyncResult _result = base.BeginInvoke("DownloadTachoDataFiles", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The only End method in this file that returns binary data. The cast assumes
            /// EndInvoke returns a byte array. A failed download throws here instead of returning
            /// an empty array.
            /// </summary>
            public byte[] EndDownloadTachoDataFiles(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("DownloadTachoDataFiles", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two int slots, companyId and userId. Both are int, so their order is not checked by
            /// the compiler.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleDownloadScheduleCollection(int companyId, int userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleDownloadScheduleCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleDownloadScheduleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleDownloadScheduleCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two-slot layout as the vehicle schedule fetch, sent under the driver schedule
            /// operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDownloadScheduleCollection(int companyId, int userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDownloadScheduleCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDriverDownloadScheduleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDownloadScheduleCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one download schedule by a long id.
            /// </summary>
            public System.IAsyncResult BeginFetchDownloadSchedule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDownloadSchedule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDownloadSchedule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDownloadSchedule", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a download schedule instance passed by reference in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveDownloadSchedule(int companyId, Pelratia.AdvancedServices.Tacho.DownloadSchedule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDownloadSchedule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveDownloadSchedule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDownloadSchedule", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Seven slots. Slot 1 holds the id collection, slots 2–5 hold trep2 through trep5 in
            /// that order, and slot 6 holds numberOfDays. For example, with only trep3 true and 7
            /// days, the array is {companyId, ids, false, true, false, false, 7}. Because four
            /// bools sit side by side, a mix-up in their order would compile and still send.
            /// </summary>
            public System.IAsyncResult BeginScheduleVehicleTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = companyId;
                _args[1] = idCollection;
                _args[2] = trep2;
                _args[3] = trep3;
                _args[4] = trep4;
                _args[5] = trep5;
                _args[6] = numberOfDays;
                System.IAsyncResult _result = base.BeginInvoke("ScheduleVehicleTachoDataRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the scheduling reply to bool. A false reply arrives as a normal result, not
            /// as an exception.
            /// </summary>
            public bool EndScheduleVehicleTachoDataRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ScheduleVehicleTachoDataRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Driver requests take only the id collection, with no flags or day count, unlike the
            /// vehicle variant above.
            /// </summary>
            public System.IAsyncResult BeginScheduleDriverTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = idCollection;
                System.IAsyncResult _result = base.BeginInvoke("ScheduleDriverTachoDataRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the driver scheduling reply to bool. This is the last End method, and it
            /// follows the same cast rule as the others.
            /// </summary>
            public bool EndScheduleDriverTachoDataRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ScheduleDriverTachoDataRequest", _args, result)));
                return _result;
            }
        }
    }
}
