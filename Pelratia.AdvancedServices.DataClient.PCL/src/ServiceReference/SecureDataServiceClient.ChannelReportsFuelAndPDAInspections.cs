namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Implements the <see cref="Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService" />
        /// </summary>
        /// <seealso cref="System.ServiceModel.ClientBase{Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService}" />
        /// <seealso cref="Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService" />
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            /// <summary>
            /// Ends the fetch timed behaviour report.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchTimedBehaviourReport(System.IAsyncResult result) {
                // EndInvoke takes an empty array because the operation has no out or ref
                // parameters; if it gains any, this array must be sized to hold them so WCF can
                // write them back.
                object[] _args = new object[0];
                // The operation name passed to EndInvoke must be the same string given to
                // BeginInvoke for this call, and the result must be the IAsyncResult that the
                // matching Begin method returned. Any fault or communication error from the call
                // surfaces here as an exception, not in the Begin method.
                return ((string)(base.EndInvoke("FetchTimedBehaviourReport", _args, result)));
            }

            /// <summary>
            /// Begins the save timed behaviour report.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSaveTimedBehaviourReport(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the number of parameters in the operation contract.
                // Each slot must hold the argument in the same position as the contract declares
                // it, because WCF maps the array by index, not by name.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                // The operation name must match the operation name on ISecureDataService exactly.
                // A mismatch fails only at call time, not at compile time.
                return base.BeginInvoke("SaveTimedBehaviourReport", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save timed behaviour report.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSaveTimedBehaviourReport(System.IAsyncResult result) {
                // The service returns its result as a string, and the cast is the only typing
                // applied. A null reply casts to null without error, so callers must handle a null
                // result.
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveTimedBehaviourReport", _args, result)));
            }

            /// <summary>
            /// Begins the delete timed behaviour report.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginDeleteTimedBehaviourReport(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance, System.AsyncCallback callback, object asyncState) {
                // Delete sends the whole instance rather than an id, so the argument must be
                // serializable in the same way as for the matching save call.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteTimedBehaviourReport", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the delete timed behaviour report.
            /// </summary>
            /// <param name="result">The result.</param>
            public void EndDeleteTimedBehaviourReport(System.IAsyncResult result) {
                // The End method returns void, but it must still be called. Calling it is the only
                // way a fault from the delete reaches the caller.
                object[] _args = new object[0];
                base.EndInvoke("DeleteTimedBehaviourReport", _args, result);
            }

            /// <summary>
            /// Begins the fetch timed behaviour report collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchTimedBehaviourReportCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                // Collection fetches for this contract take only the company id, so this array has
                // a single slot.
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchTimedBehaviourReportCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch timed behaviour report collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchTimedBehaviourReportCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTimedBehaviourReportCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch report definition.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="reportId">The report identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportDefinition(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
                // The reportId is a long. It is boxed as a long here, and the contract parameter
                // must also be a long, or deserialization on the service side will not match.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reportId;
                return base.BeginInvoke("FetchReportDefinition", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch report definition.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportDefinition", _args, result)));
            }

            /// <summary>
            /// Begins the fetch report definition with users.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="reportId">The report identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportDefinitionWithUsers(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reportId;
                return base.BeginInvoke("FetchReportDefinitionWithUsers", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch report definition with users.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportDefinitionWithUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportDefinitionWithUsers", _args, result)));
            }

            /// <summary>
            /// Begins the fetch report definition collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                // This sends a single argument in one slot; the pattern matches the other
                // collection fetches.
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchReportDefinitionCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch report definition collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportDefinitionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportDefinitionCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch scheduled report definition collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="timedOnly">if set to <c>true</c> [timed only].</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchScheduledReportDefinitionCollection(int companyId, bool timedOnly, System.AsyncCallback callback, object asyncState) {
                // timedOnly is boxed as a bool into slot 1. Swapping this slot with companyId
                // would send values of the wrong type to the service.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = timedOnly;
                return base.BeginInvoke("FetchScheduledReportDefinitionCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch scheduled report definition collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchScheduledReportDefinitionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchScheduledReportDefinitionCollection", _args, result)));
            }

            /// <summary>
            /// Begins the save report definition.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSaveReportDefinition(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveReportDefinition", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save report definition.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSaveReportDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveReportDefinition", _args, result)));
            }

            /// <summary>
            /// Begins the delete report definition.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginDeleteReportDefinition(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteReportDefinition", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the delete report definition.
            /// </summary>
            /// <param name="result">The result.</param>
            public void EndDeleteReportDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportDefinition", _args, result);
            }

            /// <summary>
            /// Begins the fetch report user restrictions.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="id">The identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportUserRestrictions(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                // The id sent here is a long, while FetchReportUserRestrictionsForCompany sends a
                // report id in the same position. The two operations take the same argument shapes
                // but are separate operations, named by their strings.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchReportUserRestrictions", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch report user restrictions.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportUserRestrictions(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportUserRestrictions", _args, result)));
            }

            /// <summary>
            /// Begins the fetch report user restrictions for company.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="reportId">The report identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportUserRestrictionsForCompany(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reportId;
                return base.BeginInvoke("FetchReportUserRestrictionsForCompany", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch report user restrictions for company.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportUserRestrictionsForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportUserRestrictionsForCompany", _args, result)));
            }

            /// <summary>
            /// Begins the fetch reports user restrictions collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportsUserRestrictionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                // The operation name begins with "Reports", plural, while the save and delete
                // operations below begin with "Report". The string must match the contract as
                // written.
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchReportsUserRestrictionsCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch reports user restrictions collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportsUserRestrictionsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportsUserRestrictionsCollection", _args, result)));
            }

            /// <summary>
            /// Begins the save report user restrictions.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSaveReportUserRestrictions(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance, System.AsyncCallback callback, object asyncState) {
                // The instance type is ReportsUserRestrictions, plural, while the operation name
                // uses "Report". Only the operation string is checked against the contract.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveReportUserRestrictions", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save report user restrictions.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSaveReportUserRestrictions(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveReportUserRestrictions", _args, result)));
            }

            /// <summary>
            /// Begins the delete report user restrictions.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginDeleteReportUserRestrictions(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteReportUserRestrictions", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the delete report user restrictions.
            /// </summary>
            /// <param name="result">The result.</param>
            public void EndDeleteReportUserRestrictions(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportUserRestrictions", _args, result);
            }

            /// <summary>
            /// Begins the fetch report user favourites.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="userId">The user identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportUserFavourites(int companyId, int userId, System.AsyncCallback callback, object asyncState) {
                // userId is an int here while the report ids are longs. The boxed type must match
                // the contract parameter type.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                return base.BeginInvoke("FetchReportUserFavourites", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch report user favourites.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportUserFavourites(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportUserFavourites", _args, result)));
            }

            /// <summary>
            /// Begins the save report user favourite.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSaveReportUserFavourite(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance, System.AsyncCallback callback, object asyncState) {
                // The operation name is singular ("Favourite") while the parameter type is plural
                // (ReportsUserFavourites). This matches the contract as declared.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveReportUserFavourite", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save report user favourite.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSaveReportUserFavourite(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveReportUserFavourite", _args, result)));
            }

            /// <summary>
            /// Begins the delete report user favourite.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginDeleteReportUserFavourite(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteReportUserFavourite", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the delete report user favourite.
            /// </summary>
            /// <param name="result">The result.</param>
            public void EndDeleteReportUserFavourite(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportUserFavourite", _args, result);
            }

            /// <summary>
            /// Begins the fetch daily duration item collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="userId">The user identifier.</param>
            /// <param name="unitId">The unit identifier.</param>
            /// <param name="unitStatusType">Type of the unit status.</param>
            /// <param name="fromDate">From date.</param>
            /// <param name="toDate">To date.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchDailyDurationItemCollection(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                // There are six slots, in contract order: company, user, unit, status type, from
                // date, to date. Reordering fromDate and toDate would still compile, because both
                // are DateTime, but it would silently swap the range.
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                // The enum value is boxed with its enum type, so it serializes as that enum and
                // not as a bare integer.
                _args[3] = unitStatusType;
                // DateTime is a value type and is copied into the array when boxed. Later changes
                // to the caller's variable do not affect this call.
                _args[4] = fromDate;
                _args[5] = toDate;
                return base.BeginInvoke("FetchDailyDurationItemCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch daily duration item collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchDailyDurationItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDailyDurationItemCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch event location collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="userId">The user identifier.</param>
            /// <param name="unitId">The unit identifier.</param>
            /// <param name="bandedField">The banded field.</param>
            /// <param name="fromDate">From date.</param>
            /// <param name="toDate">To date.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchEventLocationCollection(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                // This uses the same six-slot layout as the daily duration fetch, but slot 3 holds
                // a BandedField instead of a UnitStatusType.
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = bandedField;
                _args[4] = fromDate;
                _args[5] = toDate;
                return base.BeginInvoke("FetchEventLocationCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch event location collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchEventLocationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchEventLocationCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch status duration collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="userId">The user identifier.</param>
            /// <param name="unitId">The unit identifier.</param>
            /// <param name="bandedField">The banded field.</param>
            /// <param name="fromDate">From date.</param>
            /// <param name="toDate">To date.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchStatusDurationCollection(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                // This has the same argument shape as FetchEventLocationCollection. The only
                // difference between the two calls is the operation string.
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = bandedField;
                _args[4] = fromDate;
                _args[5] = toDate;
                return base.BeginInvoke("FetchStatusDurationCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch status duration collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchStatusDurationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStatusDurationCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch driver hours for period.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="userId">The user identifier.</param>
            /// <param name="driverIds">The driver ids.</param>
            /// <param name="beginsOnDate">The semi begins on date.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchDriverHoursForPeriod(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, System.AsyncCallback callback, object asyncState) {
                // There are four slots. driverIds is stored by reference, not copied, so the
                // collection passed in is the one that gets serialized for the call.
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverIds;
                _args[3] = beginsOnDate;
                return base.BeginInvoke("FetchDriverHoursForPeriod", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch driver hours for period.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchDriverHoursForPeriod(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDriverHoursForPeriod", _args, result)));
            }

            /// <summary>
            /// Begins the fetch driver working pattern.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="userId">The user identifier.</param>
            /// <param name="driverId">The driver identifier.</param>
            /// <param name="fromDate">From date.</param>
            /// <param name="toDate">To date.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchDriverWorkingPattern(int companyId, int userId, long driverId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                // There are five slots, and the date range is in slots 3 and 4. Both are DateTime,
                // so the compiler will not catch them being swapped.
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = fromDate;
                _args[4] = toDate;
                return base.BeginInvoke("FetchDriverWorkingPattern", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch driver working pattern.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchDriverWorkingPattern(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDriverWorkingPattern", _args, result)));
            }

            /// <summary>
            /// Begins the fetch driver daily event duration.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="userId">The user identifier.</param>
            /// <param name="driverId">The driver identifier.</param>
            /// <param name="forDate">For date.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchDriverDailyEventDuration(int companyId, int userId, long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
                // This takes a single date and not a range, so there are four slots in total.
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = forDate;
                return base.BeginInvoke("FetchDriverDailyEventDuration", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch driver daily event duration.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchDriverDailyEventDuration(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDriverDailyEventDuration", _args, result)));
            }

            /// <summary>
            /// Begins the fetch driver hours detail collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="userId">The user identifier.</param>
            /// <param name="driverId">The driver identifier.</param>
            /// <param name="forDate">For date.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchDriverHoursDetailCollection(int companyId, int userId, long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
                // This has the same argument shape as FetchDriverDailyEventDuration. The operation
                // string alone selects the operation.
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverId;
                _args[3] = forDate;
                return base.BeginInvoke("FetchDriverHoursDetailCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch driver hours detail collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchDriverHoursDetailCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDriverHoursDetailCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch fuel type collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchFuelTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchFuelTypeCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch fuel type collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchFuelTypeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchFuelTypeCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch fuel type.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="id">The identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchFuelType(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchFuelType", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch fuel type.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchFuelType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchFuelType", _args, result)));
            }

            /// <summary>
            /// Begins the save fuel type.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSaveFuelType(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveFuelType", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save fuel type.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSaveFuelType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveFuelType", _args, result)));
            }

            /// <summary>
            /// Begins the delete fuel type.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginDeleteFuelType(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteFuelType", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the delete fuel type.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndDeleteFuelType(System.IAsyncResult result) {
                // Unlike the other deletes, this operation returns a string, so EndInvoke's result
                // is cast rather than discarded.
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("DeleteFuelType", _args, result)));
            }

            /// <summary>
            /// Begins the save fuel cost posting.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSaveFuelCostPosting(int companyId, Pelratia.AdvancedServices.Fuel.CostPosting instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveFuelCostPosting", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save fuel cost posting.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public long EndSaveFuelCostPosting(System.IAsyncResult result) {
                // The result is unboxed to a long. Unboxing a null would throw a
                // NullReferenceException, so this relies on the service always returning a value.
                object[] _args = new object[0];
                return ((long)(base.EndInvoke("SaveFuelCostPosting", _args, result)));
            }

            /// <summary>
            /// Begins the fetch reporting group.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="id">The identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportingGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchReportingGroup", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch reporting group.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportingGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportingGroup", _args, result)));
            }

            /// <summary>
            /// Begins the save reporting group.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSaveReportingGroup(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveReportingGroup", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save reporting group.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSaveReportingGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveReportingGroup", _args, result)));
            }

            /// <summary>
            /// Begins the delete reporting group.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginDeleteReportingGroup(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteReportingGroup", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the delete reporting group.
            /// </summary>
            /// <param name="result">The result.</param>
            public void EndDeleteReportingGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportingGroup", _args, result);
            }

            /// <summary>
            /// Begins the fetch reporting group collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportingGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchReportingGroupCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch reporting group collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportingGroupCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportingGroupCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch reporting group collection by type.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="type">The type.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchReportingGroupCollectionByType(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type, System.AsyncCallback callback, object asyncState) {
                // The ReportingGroupType enum is boxed with its own type, so it serializes as that
                // enum.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                return base.BeginInvoke("FetchReportingGroupCollectionByType", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch reporting group collection by type.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchReportingGroupCollectionByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportingGroupCollectionByType", _args, result)));
            }

            /// <summary>
            /// Begins the fetch PDA logons.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="driverDefectParameters">The driver defect parameters.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDALogons(int companyId, Pelratia.AdvancedServices.PDAInspections.DriverDefectParameters driverDefectParameters, System.AsyncCallback callback, object asyncState) {
                // A single parameters object carries the filter. Only companyId travels beside it
                // as a separate argument.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = driverDefectParameters;
                return base.BeginInvoke("FetchPDALogons", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA logons.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDALogons(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDALogons", _args, result)));
            }

            /// <summary>
            /// Begins the fetch PDA inspection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="gUID">The unique id.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDAInspection(int companyId, string gUID, System.AsyncCallback callback, object asyncState) {
                // The identifier is passed as a string, not a Guid, so no format check happens on
                // the client.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = gUID;
                return base.BeginInvoke("FetchPDAInspection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA inspection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDAInspection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDAInspection", _args, result)));
            }

            /// <summary>
            /// Begins the save PDA inspection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="compressedInspection">The compressed inspection.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSavePDAInspection(int companyId, string compressedInspection, System.AsyncCallback callback, object asyncState) {
                // The inspection travels as a single string. Nothing on this side compresses or
                // validates it, so the caller must supply it already in the form the service
                // expects.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = compressedInspection;
                return base.BeginInvoke("SavePDAInspection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save PDA inspection.
            /// </summary>
            /// <param name="result">The result.</param>
            public void EndSavePDAInspection(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SavePDAInspection", _args, result);
            }

            /// <summary>
            /// Begins the fetch PDA defect mask collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDADefectMaskCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchPDADefectMaskCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA defect mask collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDADefectMaskCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDADefectMaskCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch PDA defect mask.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="id">The mask identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDADefectMask(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchPDADefectMask", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA defect mask.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDADefectMask(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDADefectMask", _args, result)));
            }

            /// <summary>
            /// Begins the check if PDA defect mask exists.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="defectMask">The defect mask.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginCheckIfPDADefectMaskExists(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState) {
                // This sends the whole mask for the existence check, so it uses the same argument
                // shape as the save.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = defectMask;
                return base.BeginInvoke("CheckIfPDADefectMaskExists", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the check if PDA defect mask exists.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public bool EndCheckIfPDADefectMaskExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The result is unboxed to a bool. A null reply would throw rather than yield
                // false.
                return ((bool)(base.EndInvoke("CheckIfPDADefectMaskExists", _args, result)));
            }

            /// <summary>
            /// Begins the save PDA defect mask.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSavePDADefectMask(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SavePDADefectMask", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save PDA defect mask.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSavePDADefectMask(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SavePDADefectMask", _args, result)));
            }

            /// <summary>
            /// Begins the delete PDA defect mask.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginDeletePDADefectMask(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeletePDADefectMask", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the delete PDA defect mask.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndDeletePDADefectMask(System.IAsyncResult result) {
                // This delete returns a string, as FetchFuelType's delete does, so the result is
                // cast and returned.
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("DeletePDADefectMask", _args, result)));
            }

            /// <summary>
            /// Begins the fetch PDA logons for parent.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="parentGuid">The parent unique id.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDALogonsForParent(int companyId, string parentGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = parentGuid;
                return base.BeginInvoke("FetchPDALogonsForParent", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA logons for parent.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDALogonsForParent(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDALogonsForParent", _args, result)));
            }

            /// <summary>
            /// Begins the search PDA logon by work reference.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="workReference">The work reference.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSearchPDALogonByWorkReference(int companyId, string workReference, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = workReference;
                return base.BeginInvoke("SearchPDALogonByWorkReference", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the search PDA logon by work reference.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSearchPDALogonByWorkReference(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SearchPDALogonByWorkReference", _args, result)));
            }

            /// <summary>
            /// Begins the fetch PDA inspection definition collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDAInspectionDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchPDAInspectionDefinitionCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA inspection definition collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDAInspectionDefinitionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDAInspectionDefinitionCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch PDA inspection definition collection with templates.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDAInspectionDefinitionCollectionWithTemplates(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchPDAInspectionDefinitionCollectionWithTemplates", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA inspection definition collection with templates.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDAInspectionDefinitionCollectionWithTemplates(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDAInspectionDefinitionCollectionWithTemplates", _args, result)));
            }

            /// <summary>
            /// Begins the validate PDA inspection definition code.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="code">The code.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginValidatePDAInspectionDefinitionCode(int companyId, string code, System.AsyncCallback callback, object asyncState) {
                // The code is sent as a string. An empty or null code is passed through unchanged
                // to the service.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = code;
                return base.BeginInvoke("ValidatePDAInspectionDefinitionCode", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the validate PDA inspection definition code.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public bool EndValidatePDAInspectionDefinitionCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The result is unboxed to a bool. A null reply would throw on unboxing.
                return ((bool)(base.EndInvoke("ValidatePDAInspectionDefinitionCode", _args, result)));
            }

            /// <summary>
            /// Begins the fetch PDA inspection definition.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="id">The identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDAInspectionDefinition(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchPDAInspectionDefinition", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA inspection definition.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDAInspectionDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDAInspectionDefinition", _args, result)));
            }

            /// <summary>
            /// Begins the save PDA inspection definition.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSavePDAInspectionDefinition(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SavePDAInspectionDefinition", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save PDA inspection definition.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSavePDAInspectionDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SavePDAInspectionDefinition", _args, result)));
            }

            /// <summary>
            /// Begins the delete PDA inspection definition.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginDeletePDAInspectionDefinition(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeletePDAInspectionDefinition", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the delete PDA inspection definition.
            /// </summary>
            /// <param name="result">The result.</param>
            public void EndDeletePDAInspectionDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAInspectionDefinition", _args, result);
            }

            /// <summary>
            /// Begins the save inspection definition update script.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="inspectionDefinitionId">The inspection definition identifier.</param>
            /// <param name="pdaUnitCodeCollection">The pda unit code collection.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSaveInspectionDefinitionUpdateScript(int companyId, long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection, System.AsyncCallback callback, object asyncState) {
                // There are three slots. The collection is stored by reference, as with driverIds
                // in FetchDriverHoursForPeriod.
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = inspectionDefinitionId;
                _args[2] = pdaUnitCodeCollection;
                return base.BeginInvoke("SaveInspectionDefinitionUpdateScript", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save inspection definition update script.
            /// </summary>
            /// <param name="result">The result.</param>
            public void EndSaveInspectionDefinitionUpdateScript(System.IAsyncResult result) {
                // This is a void End method, but it must still be called for errors from the
                // update-script save to surface.
                object[] _args = new object[0];
                base.EndInvoke("SaveInspectionDefinitionUpdateScript", _args, result);
            }

            /// <summary>
            /// Begins the fetch PDA inspector.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="id">The identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDAInspector(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchPDAInspector", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA inspector.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDAInspector(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDAInspector", _args, result)));
            }

            /// <summary>
            /// Begins the save PDA inspector.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSavePDAInspector(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SavePDAInspector", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save PDA inspector.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSavePDAInspector(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SavePDAInspector", _args, result)));
            }

            /// <summary>
            /// Begins the delete PDA inspector.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginDeletePDAInspector(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeletePDAInspector", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the delete PDA inspector.
            /// </summary>
            /// <param name="result">The result.</param>
            public void EndDeletePDAInspector(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePDAInspector", _args, result);
            }

            /// <summary>
            /// Begins the fetch PDA inspector collection.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDAInspectorCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchPDAInspectorCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA inspector collection.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDAInspectorCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDAInspectorCollection", _args, result)));
            }

            /// <summary>
            /// Begins the fetch PDA inspection location.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="id">The identifier.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginFetchPDAInspectionLocation(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchPDAInspectionLocation", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the fetch PDA inspection location.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndFetchPDAInspectionLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPDAInspectionLocation", _args, result)));
            }

            /// <summary>
            /// Begins the save PDA inspection location.
            /// </summary>
            /// <param name="companyId">The company identifier.</param>
            /// <param name="instance">The instance.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">State of the asynchronous.</param>
            /// <returns></returns>
            public System.IAsyncResult BeginSavePDAInspectionLocation(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SavePDAInspectionLocation", _args, callback, asyncState);
            }

            /// <summary>
            /// Ends the save PDA inspection location.
            /// </summary>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            public string EndSavePDAInspectionLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SavePDAInspectionLocation", _args, result)));
            }
        }
    }
}
