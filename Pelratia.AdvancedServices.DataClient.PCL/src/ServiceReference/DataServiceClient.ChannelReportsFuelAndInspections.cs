/*
 * Exposes a remote data service as pairs of Begin and End methods on a private channel nested in
 * the client class, following the .NET asynchronous programming model. Each Begin method boxes its
 * arguments into an object array in the operation's parameter order and passes them, with the
 * operation name, the callback and the caller's state, to ChannelBase.BeginInvoke, which starts
 * the call and returns an IAsyncResult. The matching End method passes that IAsyncResult back to
 * EndInvoke under the same operation name and casts the reply to the declared return type. The
 * channel keeps no state of its own; a Begin call and its End call are linked only by the
 * IAsyncResult and the shared operation name string.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <remarks/>
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {

            /// <summary>
            /// Completes FetchUserGroupForCompany. The empty argument array tells EndInvoke there
            /// are no out or ref parameters to fill in. Pass the IAsyncResult returned by the
            /// matching Begin call, and call this once per started request.
            /// </summary>
            public string EndFetchUserGroupForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns object. Casting a null reply to string yields null, while a
                // reply of any other type throws InvalidCastException here.
                string _result = ((string)(base.EndInvoke("FetchUserGroupForCompany", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts FetchUserGroup for one id. Slot 0 holds the boxed long, and slot order must
            /// mirror the operation's parameter order because the channel maps arguments by
            /// position.
            /// </summary>
            public System.IAsyncResult BeginFetchUserGroup(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                // The callback runs when the call completes, and asyncState comes back unchanged
                // as result.AsyncState, so the caller can carry context through to the End call.
                System.IAsyncResult _result = base.BeginInvoke("FetchUserGroup", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the FetchUserGroup reply as a string. A fault or communication error from
            /// the call is thrown from this End call, not from the Begin method.
            /// </summary>
            public string EndFetchUserGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// The whole UserGroup is the only argument. The outcome comes back as a string from
            /// EndSaveUserGroup, not as an updated UserGroup object.
            /// </summary>
            public System.IAsyncResult BeginSaveUserGroup(Pelratia.AdvancedServices.Settings.UserGroup userGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userGroup;
                System.IAsyncResult _result = base.BeginInvoke("SaveUserGroup", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The operation name here must be the same string used in BeginSaveUserGroup, or
            /// EndInvoke is asked to complete a different operation than the one the IAsyncResult
            /// belongs to.
            /// </summary>
            public string EndSaveUserGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveUserGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the UserGroup to be deleted. Unlike the save, this operation declares no
            /// return value, so its End method is void.
            /// </summary>
            public System.IAsyncResult BeginDeleteUserGroup(Pelratia.AdvancedServices.Settings.UserGroup userGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userGroup;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUserGroup", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Must still be called even though nothing is returned. This call completes the
            /// operation and is where a failed delete surfaces as an exception.
            /// </summary>
            public void EndDeleteUserGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUserGroup", _args, result);
            }

            /// <summary>
            /// Sends two arguments in order, userId (a long) then the product identifier. Swapping
            /// the slots would pass each value to the wrong parameter.
            /// </summary>
            public System.IAsyncResult BeginFetchLoggedInUsersUserGroupForProduct(long userId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = product;
                System.IAsyncResult _result = base.BeginInvoke("FetchLoggedInUsersUserGroupForProduct", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Yields the user group reply for the given user and product as a string. A null reply
            /// stays null after the cast.
            /// </summary>
            public string EndFetchLoggedInUsersUserGroupForProduct(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLoggedInUsersUserGroupForProduct", _args, result)));
                return _result;
            }

            /// <summary>
            /// companyId is boxed as an int and reportId as a long. Callers must keep that order,
            /// companyId first, as the operation declares it.
            /// </summary>
            public System.IAsyncResult BeginFetchReportDefinitionWithUsers(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reportId;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportDefinitionWithUsers", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchReportDefinitionWithUsers. The reply is cast to string, and the
            /// caller is left to interpret its content.
            /// </summary>
            public string EndFetchReportDefinitionWithUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportDefinitionWithUsers", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes no inputs but still sends an empty array, because BeginInvoke always expects a
            /// positional argument list.
            /// </summary>
            public System.IAsyncResult BeginFetchReportDefinitionCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchReportDefinitionCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the full report definition collection as one string. No filter is sent with
            /// the request.
            /// </summary>
            public string EndFetchReportDefinitionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportDefinitionCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a single boolean flag, timedOnly, which is boxed into slot 0. Both true and
            /// false are passed through unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchScheduledReportDefinitionCollection(bool timedOnly, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = timedOnly;
                System.IAsyncResult _result = base.BeginInvoke("FetchScheduledReportDefinitionCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the scheduled report definition fetch and casts the reply to string.
            /// </summary>
            public string EndFetchScheduledReportDefinitionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchScheduledReportDefinitionCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a ReportDefinition for saving. The string result is read through
            /// EndSaveReportDefinition.
            /// </summary>
            public System.IAsyncResult BeginSaveReportDefinition(Pelratia.AdvancedServices.Settings.ReportDefinition report, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = report;
                System.IAsyncResult _result = base.BeginInvoke("SaveReportDefinition", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// A fault raised by the save is rethrown here, so callers should wrap this call rather
            /// than the Begin call when handling errors.
            /// </summary>
            public string EndSaveReportDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveReportDefinition", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the ReportDefinition to delete. There is no return value, so
            /// EndDeleteReportDefinition is void.
            /// </summary>
            public System.IAsyncResult BeginDeleteReportDefinition(Pelratia.AdvancedServices.Settings.ReportDefinition report, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = report;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReportDefinition", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completing the call is still needed to observe success or failure of the delete.
            /// </summary>
            public void EndDeleteReportDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportDefinition", _args, result);
            }

            /// <summary>
            /// Fetches restrictions for a single long id. Compare
            /// FetchReportUserRestrictionsForCompany, which instead takes a company and a report
            /// id.
            /// </summary>
            public System.IAsyncResult BeginFetchReportUserRestrictions(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportUserRestrictions", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchReportUserRestrictions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportUserRestrictions", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends companyId (int) and then reportId (long), in the same order and with the same
            /// types as BeginFetchReportDefinitionWithUsers.
            /// </summary>
            public System.IAsyncResult BeginFetchReportUserRestrictionsForCompany(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reportId;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportUserRestrictionsForCompany", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchReportUserRestrictionsForCompany and returns the reply as a string.
            /// </summary>
            public string EndFetchReportUserRestrictionsForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportUserRestrictionsForCompany", _args, result)));
                return _result;
            }

            /// <summary>
            /// Asks for the restrictions collection of one company, identified by an int companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchReportsUserRestrictionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportsUserRestrictionsCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the restrictions collection reply as a string.
            /// </summary>
            public string EndFetchReportsUserRestrictionsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportsUserRestrictionsCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a ReportsUserRestrictions object. Save and delete pass the same object type,
            /// so the operation name string alone decides which action the service performs.
            /// </summary>
            public System.IAsyncResult BeginSaveReportUserRestrictions(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = restrictions;
                System.IAsyncResult _result = base.BeginInvoke("SaveReportUserRestrictions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the save and returns its string result.
            /// </summary>
            public string EndSaveReportUserRestrictions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveReportUserRestrictions", _args, result)));
                return _result;
            }

            /// <summary>
            /// Passes the same ReportsUserRestrictions type as the save, but the operation name is
            /// DeleteReportUserRestrictions.
            /// </summary>
            public System.IAsyncResult BeginDeleteReportUserRestrictions(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = restrictions;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReportUserRestrictions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns nothing, but must be called to complete the delete and surface any fault.
            /// </summary>
            public void EndDeleteReportUserRestrictions(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportUserRestrictions", _args, result);
            }

            /// <summary>
            /// userId is an int here, while FetchLoggedInUsersUserGroupForProduct takes a long. A
            /// caller narrowing a long must stay within int range: in an unchecked context,
            /// 2147483648L cast to int becomes -2147483648.
            /// </summary>
            public System.IAsyncResult BeginFetchReportUserFavourites(int userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportUserFavourites", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the favourites reply for that user as a string.
            /// </summary>
            public string EndFetchReportUserFavourites(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportUserFavourites", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one ReportsUserFavourites entry to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveReportUserFavourite(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userFavourite;
                System.IAsyncResult _result = base.BeginInvoke("SaveReportUserFavourite", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the favourite save and returns its string result.
            /// </summary>
            public string EndSaveReportUserFavourite(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveReportUserFavourite", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the same ReportsUserFavourites type as the save, with the operation named
            /// DeleteReportUserFavourite.
            /// </summary>
            public System.IAsyncResult BeginDeleteReportUserFavourite(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userFavourite;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReportUserFavourite", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion. It must still be called to finish the delete.
            /// </summary>
            public void EndDeleteReportUserFavourite(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportUserFavourite", _args, result);
            }

            /// <summary>
            /// Sends four arguments in order: unitId, unitStatusType, fromDate and toDate. The enum
            /// and both DateTime values are boxed, and each DateTime keeps its Kind in the box.
            /// </summary>
            public System.IAsyncResult BeginFetchDailyDurationItemCollection(long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = unitId;
                _args[1] = unitStatusType;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyDurationItemCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchDailyDurationItemCollection and returns the reply as a string.
            /// </summary>
            public string EndFetchDailyDurationItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDailyDurationItemCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Has the same argument shape as BeginFetchStatusDurationCollection: unitId,
            /// BandedField, fromDate and toDate. Only the operation name tells the two apart, so a
            /// wrong name string would silently route these arguments to the other operation.
            /// </summary>
            public System.IAsyncResult BeginFetchEventLocationCollection(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = unitId;
                _args[1] = bandedField;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchEventLocationCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchEventLocationCollection and casts the reply to string.
            /// </summary>
            public string EndFetchEventLocationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchEventLocationCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same four slots as the event location fetch, sent under the
            /// FetchStatusDurationCollection operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusDurationCollection(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = unitId;
                _args[1] = bandedField;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusDurationCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchStatusDurationCollection and returns the reply as a string.
            /// </summary>
            public string EndFetchStatusDurationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStatusDurationCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends companyId, a collection of driver ids and a single beginsOnDate. No end date
            /// is sent from the client.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverHoursForPeriod(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                // The collection object itself goes into the argument array. An empty collection
                // is passed as it stands, and no check for null is made here.
                _args[1] = driverIds;
                _args[2] = beginsOnDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverHoursForPeriod", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the driver hours reply as a string.
            /// </summary>
            public string EndFetchDriverHoursForPeriod(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverHoursForPeriod", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one driverId followed by the fromDate and toDate bounds, in that order.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverWorkingPattern(long driverId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = driverId;
                _args[1] = fromDate;
                _args[2] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverWorkingPattern", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchDriverWorkingPattern and casts the reply to string.
            /// </summary>
            public string EndFetchDriverWorkingPattern(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverWorkingPattern", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes one driver and one date, forDate, rather than a range.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDailyEventDuration(long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = driverId;
                _args[1] = forDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDailyEventDuration", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the daily event duration reply as a string.
            /// </summary>
            public string EndFetchDriverDailyEventDuration(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDailyEventDuration", _args, result)));
                return _result;
            }

            /// <summary>
            /// Has the same driverId and forDate argument pair as
            /// BeginFetchDriverDailyEventDuration, but targets a different operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverHoursDetailCollection(long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = driverId;
                _args[1] = forDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverHoursDetailCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchDriverHoursDetailCollection and returns the reply as a string.
            /// </summary>
            public string EndFetchDriverHoursDetailCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverHoursDetailCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Requests the fuel types of one company, identified by an int companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchFuelTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchFuelTypeCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the fuel type collection reply as a string.
            /// </summary>
            public string EndFetchFuelTypeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchFuelTypeCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one fuel type by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchFuelType(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchFuelType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchFuelType and returns the reply as a string.
            /// </summary>
            public string EndFetchFuelType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchFuelType", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a FuelType object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveFuelType(Pelratia.AdvancedServices.Fuel.FuelType fuelType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fuelType;
                System.IAsyncResult _result = base.BeginInvoke("SaveFuelType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SaveFuelType and returns its string result.
            /// </summary>
            public string EndSaveFuelType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveFuelType", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the FuelType to delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteFuelType(Pelratia.AdvancedServices.Fuel.FuelType fuelType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fuelType;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFuelType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Unlike the other delete operations in this channel, this one returns a string, so
            /// the reply is cast and handed back to the caller.
            /// </summary>
            public string EndDeleteFuelType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteFuelType", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends one CostPosting to be saved. Its End method returns a long rather than a
            /// string.
            /// </summary>
            public System.IAsyncResult BeginSaveFuelCostPosting(Pelratia.AdvancedServices.Fuel.CostPosting costPosting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = costPosting;
                System.IAsyncResult _result = base.BeginInvoke("SaveFuelCostPosting", _args, callback, asyncState);
                return _result;
            }

            public long EndSaveFuelCostPosting(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxes the reply to long. A null reply throws NullReferenceException, and a
                // boxed value of another numeric type, such as an int, throws InvalidCastException
                // rather than being converted.
                long _result = ((long)(base.EndInvoke("SaveFuelCostPosting", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches a single reporting group by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchReportingGroup(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportingGroup", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchReportingGroup and returns the reply as a string.
            /// </summary>
            public string EndFetchReportingGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportingGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a ReportingGroup to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveReportingGroup(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = reportingGroup;
                System.IAsyncResult _result = base.BeginInvoke("SaveReportingGroup", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SaveReportingGroup and returns its string result.
            /// </summary>
            public string EndSaveReportingGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveReportingGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the ReportingGroup to delete. There is no return value.
            /// </summary>
            public System.IAsyncResult BeginDeleteReportingGroup(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = reportingGroup;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReportingGroup", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Must be called to complete the delete and surface any fault.
            /// </summary>
            public void EndDeleteReportingGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportingGroup", _args, result);
            }

            /// <summary>
            /// Requests all reporting groups of one company.
            /// </summary>
            public System.IAsyncResult BeginFetchReportingGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportingGroupCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the reporting group collection reply as a string.
            /// </summary>
            public string EndFetchReportingGroupCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportingGroupCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends companyId first and the ReportingGroupType enum second. The enum is boxed as
            /// its own type, not as its underlying integer.
            /// </summary>
            public System.IAsyncResult BeginFetchReportingGroupCollectionByType(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportingGroupCollectionByType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchReportingGroupCollectionByType and casts the reply to string.
            /// </summary>
            public string EndFetchReportingGroupCollectionByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportingGroupCollectionByType", _args, result)));
                return _result;
            }

            /// <summary>
            /// The key is passed as a string named gUID, not as a System.Guid, so its format is
            /// whatever text the caller supplies.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAInspection(string gUID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = gUID;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAInspection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the fetched inspection as a string.
            /// </summary>
            public string EndFetchPDAInspection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAInspection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the inspection as a single string argument, compressedInspection. No
            /// compression or encoding is done by this method.
            /// </summary>
            public System.IAsyncResult BeginSavePDAInspection(string compressedInspection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = compressedInspection;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAInspection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion. Call it to learn whether the save failed.
            /// </summary>
            public void EndSavePDAInspection(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SavePDAInspection", _args, result);
            }

            /// <summary>
            /// Requests the defect mask collection of one company.
            /// </summary>
            public System.IAsyncResult BeginFetchPDADefectMaskCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDADefectMaskCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the defect mask collection reply as a string.
            /// </summary>
            public string EndFetchPDADefectMaskCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDADefectMaskCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches a single defect mask by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchPDADefectMask(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDADefectMask", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchPDADefectMask and returns the reply as a string.
            /// </summary>
            public string EndFetchPDADefectMask(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDADefectMask", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a DefectMask, and its End method returns a bool.
            /// </summary>
            public System.IAsyncResult BeginCheckIfPDADefectMaskExists(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = defectMask;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfPDADefectMaskExists", _args, callback, asyncState);
                return _result;
            }

            public bool EndCheckIfPDADefectMaskExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxes the reply to bool. A null reply throws NullReferenceException instead of
                // being read as false.
                bool _result = ((bool)(base.EndInvoke("CheckIfPDADefectMaskExists", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a DefectMask to be saved.
            /// </summary>
            public System.IAsyncResult BeginSavePDADefectMask(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = defectMask;
                System.IAsyncResult _result = base.BeginInvoke("SavePDADefectMask", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SavePDADefectMask and returns its string result.
            /// </summary>
            public string EndSavePDADefectMask(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDADefectMask", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the DefectMask to delete. Unlike most deletes here, its End method returns a
            /// string.
            /// </summary>
            public System.IAsyncResult BeginDeletePDADefectMask(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = defectMask;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDADefectMask", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the delete reply to string and hands it back to the caller.
            /// </summary>
            public string EndDeletePDADefectMask(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeletePDADefectMask", _args, result)));
                return _result;
            }

            /// <summary>
            /// Looks up logons by a parent key passed as a plain string.
            /// </summary>
            public System.IAsyncResult BeginFetchPDALogonsForParent(string parentGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = parentGuid;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDALogonsForParent", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the logon collection reply as a string.
            /// </summary>
            public string EndFetchPDALogonsForParent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDALogonsForParent", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends companyId, then the workReference string. A null workReference is placed in
            /// the array as null, with no check made here.
            /// </summary>
            public System.IAsyncResult BeginSearchPDALogonByWorkReference(int companyId, string workReference, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = workReference;
                System.IAsyncResult _result = base.BeginInvoke("SearchPDALogonByWorkReference", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SearchPDALogonByWorkReference and returns the reply as a string.
            /// </summary>
            public string EndSearchPDALogonByWorkReference(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SearchPDALogonByWorkReference", _args, result)));
                return _result;
            }

            /// <summary>
            /// Requests the inspection definitions of one company.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAInspectionDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAInspectionDefinitionCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchPDAInspectionDefinitionCollection and returns the reply as a string.
            /// </summary>
            public string EndFetchPDAInspectionDefinitionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAInspectionDefinitionCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same single companyId argument as the plain collection fetch, sent under the
            /// WithTemplates operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAInspectionDefinitionCollectionWithTemplates(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAInspectionDefinitionCollectionWithTemplates", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchPDAInspectionDefinitionCollectionWithTemplates and casts the reply to
            /// string.
            /// </summary>
            public string EndFetchPDAInspectionDefinitionCollectionWithTemplates(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAInspectionDefinitionCollectionWithTemplates", _args, result)));
                return _result;
            }

            /// <summary>
            /// Argument order here is code first and companyId second, the reverse of the
            /// companyId-first order used by the other operations in this channel.
            /// </summary>
            public System.IAsyncResult BeginValidatePDAInspectionDefinitionCode(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidatePDAInspectionDefinitionCode", _args, callback, asyncState);
                return _result;
            }

            public bool EndValidatePDAInspectionDefinitionCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxes the reply to bool. As with the defect mask check, a null reply throws
                // rather than yielding false.
                bool _result = ((bool)(base.EndInvoke("ValidatePDAInspectionDefinitionCode", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one inspection definition by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAInspectionDefinition(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAInspectionDefinition", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchPDAInspectionDefinition and returns the reply as a string.
            /// </summary>
            public string EndFetchPDAInspectionDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAInspectionDefinition", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends an InspectionDefinition to be saved.
            /// </summary>
            public System.IAsyncResult BeginSavePDAInspectionDefinition(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = inspectionDefinition;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAInspectionDefinition", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SavePDAInspectionDefinition and returns its string result.
            /// </summary>
            public string EndSavePDAInspectionDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAInspectionDefinition", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the InspectionDefinition to delete. There is no return value.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAInspectionDefinition(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = inspectionDefinition;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAInspectionDefinition", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Must still be called to complete the delete and observe any fault.
            /// </summary>
            public void EndDeletePDAInspectionDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAInspectionDefinition", _args, result);
            }

            /// <summary>
            /// Sends the definition id and then a collection of unit code strings. No result is
            /// returned.
            /// </summary>
            public System.IAsyncResult BeginSaveInspectionDefinitionUpdateScript(long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = inspectionDefinitionId;
                _args[1] = pdaUnitCodeCollection;
                System.IAsyncResult _result = base.BeginInvoke("SaveInspectionDefinitionUpdateScript", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion. Call it so that a failure of SaveInspectionDefinitionUpdateScript
            /// is observed.
            /// </summary>
            public void EndSaveInspectionDefinitionUpdateScript(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveInspectionDefinitionUpdateScript", _args, result);
            }

            /// <summary>
            /// Fetches one inspector by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAInspector(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAInspector", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchPDAInspector and returns the reply as a string.
            /// </summary>
            public string EndFetchPDAInspector(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAInspector", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends an Inspector to be saved.
            /// </summary>
            public System.IAsyncResult BeginSavePDAInspector(Pelratia.AdvancedServices.PDAInspections.Inspector inspector, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = inspector;
                System.IAsyncResult _result = base.BeginInvoke("SavePDAInspector", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SavePDAInspector and returns its string result.
            /// </summary>
            public string EndSavePDAInspector(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePDAInspector", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the Inspector to delete. Its End method is void.
            /// </summary>
            public System.IAsyncResult BeginDeletePDAInspector(Pelratia.AdvancedServices.PDAInspections.Inspector inspector, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = inspector;
                System.IAsyncResult _result = base.BeginInvoke("DeletePDAInspector", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the delete and surfaces any fault from it.
            /// </summary>
            public void EndDeletePDAInspector(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAInspector", _args, result);
            }

            /// <summary>
            /// Requests the inspectors of one company.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAInspectorCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAInspectorCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchPDAInspectorCollection and returns the reply as a string.
            /// </summary>
            public string EndFetchPDAInspectorCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAInspectorCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one inspection location by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchPDAInspectionLocation(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPDAInspectionLocation", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the inspection location reply as a string. As with every End method here, it
            /// must receive the IAsyncResult from its own Begin call.
            /// </summary>
            public string EndFetchPDAInspectionLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPDAInspectionLocation", _args, result)));
                return _result;
            }
        }
    }
}
