/*
 * Sends requests to the data service as asynchronous WCF calls through the client's channel. The
 * requests cover score cards, performance bands, performance matrices and their columns and
 * templates, news items, timed and timed behaviour reports, report definitions, ETA contacts,
 * messages and warnings, and job default geofence rules. Each Begin method puts its parameters
 * into an object array in declared order and passes that array to ChannelBase.BeginInvoke with the
 * operation name as a string and the caller's callback and state. The matching End method gives
 * the returned IAsyncResult back to EndInvoke under the same name, then casts the reply to string
 * or bool, or drops it for void operations. The class keeps no fields of its own, so all per-call
 * state travels in the IAsyncResult that links a Begin to its End.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// Starts FetchDailyScoreCardCollection for a set of unit ids and one date. BeginInvoke
            /// maps array slots to contract parameters by position, so unitIds must sit in slot 0
            /// and datePeriod in slot 1, matching the contract's order.
            /// </summary>
            public System.IAsyncResult BeginFetchDailyScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod, System.AsyncCallback callback, object asyncState) {
                // The array is sized to the service parameters only; callback and asyncState go to
                // BeginInvoke as separate arguments and are never sent to the service.
                object[] _args = new object[2];
                _args[0] = unitIds;
                _args[1] = datePeriod;
                // The operation name must match the contract's operation name exactly, because the
                // base channel looks the operation up by this string. The callback fires when the
                // call completes, and asyncState comes back as AsyncState on the returned
                // IAsyncResult.
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the call started by BeginFetchDailyScoreCardCollection and must receive the
            /// IAsyncResult that Begin returned. As in the usual Begin/End pattern, calling it
            /// before completion waits for the reply.
            /// </summary>
            public string EndFetchDailyScoreCardCollection(System.IAsyncResult result) {
                // The array is empty because this operation has no out or ref parameters for
                // EndInvoke to fill.
                object[] _args = new object[0];
                // EndInvoke returns object, and the cast turns it into the string reply. A null
                // reply stays null through this cast. A service fault or communication failure
                // comes out of this call as an exception, not as a returned value.
                string _result = ((string)(base.EndInvoke("FetchDailyScoreCardCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Range form of the daily fetch: three positional slots holding unitIds, fromDate and
            /// toDate. Only position links a slot to a parameter, so if the two dates were stored
            /// in reversed slots the service would get them reversed with no error here.
            /// </summary>
            public System.IAsyncResult BeginFetchDailyRangeScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitIds;
                _args[1] = fromDate;
                _args[2] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyRangeScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchDailyRangeScoreCardCollection. The name passed to EndInvoke must
            /// match the name the Begin call used, or the base channel cannot pair the result with
            /// its operation.
            /// </summary>
            public string EndFetchDailyRangeScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDailyRangeScoreCardCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a single long unit id instead of a collection. The id and lastDatePeriod are
            /// value types and are boxed into the object slots, positions 0 and 1.
            /// </summary>
            public System.IAsyncResult BeginFetchPreviousDailyScoreCard(long unitId, System.DateTime lastDatePeriod, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = unitId;
                _args[1] = lastDatePeriod;
                System.IAsyncResult _result = base.BeginInvoke("FetchPreviousDailyScoreCard", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply for FetchPreviousDailyScoreCard. No out parameters exist,
            /// so the empty argument array is passed unchanged.
            /// </summary>
            public string EndFetchPreviousDailyScoreCard(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPreviousDailyScoreCard", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Example: unitIds holding two ids, companyId 3 and weekNumber 12 give _args =
            /// [unitIds, 3, 12], with both ints boxed. weekNumber goes to the service as given;
            /// nothing here checks its range.
            /// </summary>
            public System.IAsyncResult BeginFetchWeeklyScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int weekNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitIds;
                _args[1] = companyId;
                _args[2] = weekNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchWeeklyScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchWeeklyScoreCardCollection and casts the reply object to string, as
            /// the other fetch End methods do.
            /// </summary>
            public string EndFetchWeeklyScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWeeklyScoreCardCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same three-slot layout as the weekly call, with monthNumber in slot 2. Any int, zero
            /// or negative included, is forwarded without a check in this method.
            /// </summary>
            public System.IAsyncResult BeginFetchMonthlyScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int monthNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitIds;
                _args[1] = companyId;
                _args[2] = monthNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchMonthlyScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchMonthlyScoreCardCollection. It must be called with the IAsyncResult
            /// from BeginFetchMonthlyScoreCardCollection, not from another operation's Begin.
            /// </summary>
            public string EndFetchMonthlyScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMonthlyScoreCardCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Yearly counterpart: unitIds, companyId and yearNumber in slots 0 to 2. The year
            /// value is forwarded as an int with no conversion.
            /// </summary>
            public System.IAsyncResult BeginFetchYearlyScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int yearNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitIds;
                _args[1] = companyId;
                _args[2] = yearNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchYearlyScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchYearlyScoreCardCollection and returns the reply cast to string.
            /// </summary>
            public string EndFetchYearlyScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchYearlyScoreCardCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single long unitId, then companyId and lastWeekNumber. The id is a long here while
            /// companyId is an int, and each is boxed with its own type in its slot.
            /// </summary>
            public System.IAsyncResult BeginFetchPreviousWeeklyScoreCard(long unitId, int companyId, int lastWeekNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = companyId;
                _args[2] = lastWeekNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchPreviousWeeklyScoreCard", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchPreviousWeeklyScoreCard with an empty argument array, since the
            /// operation returns only its string result.
            /// </summary>
            public string EndFetchPreviousWeeklyScoreCard(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPreviousWeeklyScoreCard", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Monthly form of the previous score card call. Slot order is unitId, companyId,
            /// lastMonthNumber, matching the method's parameter order.
            /// </summary>
            public System.IAsyncResult BeginFetchPreviousMonthlyScoreCard(long unitId, int companyId, int lastMonthNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = companyId;
                _args[2] = lastMonthNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchPreviousMonthlyScoreCard", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchPreviousMonthlyScoreCard and returns the string reply.
            /// </summary>
            public string EndFetchPreviousMonthlyScoreCard(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPreviousMonthlyScoreCard", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only a unit id collection is sent, so the array has a single slot. A null collection
            /// would be placed in the slot as it is; this method does not check it.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitBandedFieldCurrentSettingCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitIds;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitBandedFieldCurrentSettingCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchUnitBandedFieldCurrentSettingCollection and casts the reply to
            /// string.
            /// </summary>
            public string EndFetchUnitBandedFieldCurrentSettingCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUnitBandedFieldCurrentSettingCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends two separate collections, unit ids and dates, in slots 0 and 1. This method
            /// does not compare their sizes or pair their elements; it forwards both as given.
            /// </summary>
            public System.IAsyncResult BeginFetchDailyListScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = unitIdCollection;
                _args[1] = dateCollection;
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyListScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchDailyListScoreCardCollection and returns the string reply.
            /// </summary>
            public string EndFetchDailyListScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDailyListScoreCardCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Weekly list form: a unit id collection and an int collection of tracking weeks, in
            /// that order. Both collections are passed through without inspection.
            /// </summary>
            public System.IAsyncResult BeginFetchWeeklyListScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = unitIdCollection;
                _args[1] = trackingWeekCollection;
                System.IAsyncResult _result = base.BeginInvoke("FetchWeeklyListScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchWeeklyListScoreCardCollection.
            /// </summary>
            public string EndFetchWeeklyListScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWeeklyListScoreCardCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Monthly list form with trackingMonthCollection in slot 1. The layout matches the
            /// weekly list call, so only the operation name tells the two apart on the channel.
            /// </summary>
            public System.IAsyncResult BeginFetchMonthlyListScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = unitIdCollection;
                _args[1] = trackingMonthCollection;
                System.IAsyncResult _result = base.BeginInvoke("FetchMonthlyListScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchMonthlyListScoreCardCollection and returns the string reply.
            /// </summary>
            public string EndFetchMonthlyListScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMonthlyListScoreCardCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation string "FetchPeformanceMatrixCollection" must stay exactly as it is
            /// written, matching the contract, because the base channel resolves the operation by
            /// this text. companyId is the only argument.
            /// </summary>
            public System.IAsyncResult BeginFetchPeformanceMatrixCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPeformanceMatrixCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The EndInvoke name has the same spelling as the Begin call, which pairing the two
            /// requires.
            /// </summary>
            public string EndFetchPeformanceMatrixCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPeformanceMatrixCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one performance matrix by its long id, sent in a single slot.
            /// </summary>
            public System.IAsyncResult BeginFetchPerformanceMatrix(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPerformanceMatrix", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchPerformanceMatrix and returns the reply cast to string.
            /// </summary>
            public string EndFetchPerformanceMatrix(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPerformanceMatrix", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole PerformanceMatrix object as the sole argument. The object reference is
            /// placed in the array, and the channel serializes it when the request is sent.
            /// </summary>
            public System.IAsyncResult BeginSavePerformanceMatrix(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = matrix;
                System.IAsyncResult _result = base.BeginInvoke("SavePerformanceMatrix", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The save operation returns a string reply, which this method passes back after the
            /// cast.
            /// </summary>
            public string EndSavePerformanceMatrix(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePerformanceMatrix", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a single MatrixColumn object, passed as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSavePerformanceMatrixColumn(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = matrixColumn;
                System.IAsyncResult _result = base.BeginInvoke("SavePerformanceMatrixColumn", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion: EndInvoke's return value is dropped. The call is still needed to
            /// complete the operation and to raise any fault the service returned.
            /// </summary>
            public void EndSavePerformanceMatrixColumn(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SavePerformanceMatrixColumn", _args, result);
            }
            
            /// <summary>
            /// Deletes a matrix column by sending the whole MatrixColumn object, not just an id.
            /// </summary>
            public System.IAsyncResult BeginDeletePerformanceMatrixColumn(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = matrixColumn;
                System.IAsyncResult _result = base.BeginInvoke("DeletePerformanceMatrixColumn", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike the other End methods, this one unboxes the reply as bool, so the service
            /// reply must be a boxed bool for the cast to work.
            /// </summary>
            public bool EndDeletePerformanceMatrixColumn(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeletePerformanceMatrixColumn", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a whole matrix by sending the PerformanceMatrix object in slot 0.
            /// </summary>
            public System.IAsyncResult BeginDeletePerformanceMatrix(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = matrix;
                System.IAsyncResult _result = base.BeginInvoke("DeletePerformanceMatrix", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for DeletePerformanceMatrix. It discards the return value and still
            /// surfaces any fault.
            /// </summary>
            public void EndDeletePerformanceMatrix(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePerformanceMatrix", _args, result);
            }
            
            /// <summary>
            /// Four slots: the id of the matrix to copy, the new code, the description, and
            /// copyWeights. Example: (42, "A1", "Copy", true) gives _args = [42L, "A1", "Copy",
            /// true]. The strings can be null here, as nothing checks them.
            /// </summary>
            public System.IAsyncResult BeginCopyPerformanceMatrix(long matrixIdToCopy, string code, string description, bool copyWeights, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = matrixIdToCopy;
                _args[1] = code;
                _args[2] = description;
                _args[3] = copyWeights;
                System.IAsyncResult _result = base.BeginInvoke("CopyPerformanceMatrix", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes CopyPerformanceMatrix and returns its string reply.
            /// </summary>
            public string EndCopyPerformanceMatrix(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CopyPerformanceMatrix", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Here unitIds is a single string, not an ObservableCollection as in the score card
            /// calls, and it goes unchanged into slot 0 with the from and to week numbers in slots
            /// 1 and 2.
            /// </summary>
            public System.IAsyncResult BeginFetchWeeklyPerformanceBandCollection(string unitIds, int fromWeekNumber, int toWeekNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitIds;
                _args[1] = fromWeekNumber;
                _args[2] = toWeekNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchWeeklyPerformanceBandCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchWeeklyPerformanceBandCollection.
            /// </summary>
            public string EndFetchWeeklyPerformanceBandCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWeeklyPerformanceBandCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists the templates for one company; companyId is the only argument.
            /// </summary>
            public System.IAsyncResult BeginFetchPerformanceMatrixTemplateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPerformanceMatrixTemplateCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPerformanceMatrixTemplateCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPerformanceMatrixTemplateCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one template by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchPerformanceMatrixTemplate(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPerformanceMatrixTemplate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPerformanceMatrixTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPerformanceMatrixTemplate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a MatrixTemplate object, sent as the sole argument. The reply is a string.
            /// </summary>
            public System.IAsyncResult BeginSavePerformanceMatrixTemplate(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = matrixTemplate;
                System.IAsyncResult _result = base.BeginInvoke("SavePerformanceMatrixTemplate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePerformanceMatrixTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePerformanceMatrixTemplate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a template by sending the MatrixTemplate object. Its End method returns
            /// nothing.
            /// </summary>
            public System.IAsyncResult BeginDeletePerformanceMatrixTemplate(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = matrixTemplate;
                System.IAsyncResult _result = base.BeginInvoke("DeletePerformanceMatrixTemplate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion; it must still be called with the Begin result so the operation
            /// finishes and faults are seen.
            /// </summary>
            public void EndDeletePerformanceMatrixTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePerformanceMatrixTemplate", _args, result);
            }
            
            /// <summary>
            /// The operation has no parameters, so a zero-length array is passed. The name string
            /// "FetchPerformaceIndicatorMaskCollection" must match the contract exactly as written.
            /// </summary>
            public System.IAsyncResult BeginFetchPerformaceIndicatorMaskCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchPerformaceIndicatorMaskCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPerformaceIndicatorMaskCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPerformaceIndicatorMaskCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Another parameterless operation, so BeginInvoke again receives an empty array.
            /// </summary>
            public System.IAsyncResult BeginFetchMatrixComponentCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchMatrixComponentCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchMatrixComponentCollection and returns the string reply.
            /// </summary>
            public string EndFetchMatrixComponentCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMatrixComponentCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one news item by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchNews(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchNews", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchNews(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNews", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a News object; the End method returns the string reply.
            /// </summary>
            public System.IAsyncResult BeginSaveNews(Pelratia.AdvancedServices.Settings.News news, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = news;
                System.IAsyncResult _result = base.BeginInvoke("SaveNews", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveNews(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveNews", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a news item by sending the whole News object. Completion is void.
            /// </summary>
            public System.IAsyncResult BeginDeleteNews(Pelratia.AdvancedServices.Settings.News news, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = news;
                System.IAsyncResult _result = base.BeginInvoke("DeleteNews", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteNews(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteNews", _args, result);
            }
            
            /// <summary>
            /// Lists editable news for one company, passing companyId alone.
            /// </summary>
            public System.IAsyncResult BeginFetchNewsEditableCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNewsEditableCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchNewsEditableCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNewsEditableCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots: companyId, creatorId and forDay. Example: (3, 17, someDay) gives _args
            /// = [3, 17, someDay]. creatorId is an int here, unlike the long ids used for
            /// single-item fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchNewsDisplayCollection(int companyId, int creatorId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = forDay;
                System.IAsyncResult _result = base.BeginInvoke("FetchNewsDisplayCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchNewsDisplayCollection and returns its string reply.
            /// </summary>
            public string EndFetchNewsDisplayCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNewsDisplayCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one timed report by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchTimedReport(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimedReport", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTimedReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimedReport", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a TimedReport object, passed as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveTimedReport(Pelratia.AdvancedServices.Settings.TimedReport timedReport, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = timedReport;
                System.IAsyncResult _result = base.BeginInvoke("SaveTimedReport", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveTimedReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTimedReport", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a TimedReport. Its End method discards the return value.
            /// </summary>
            public System.IAsyncResult BeginDeleteTimedReport(Pelratia.AdvancedServices.Settings.TimedReport timedReport, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = timedReport;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTimedReport", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteTimedReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTimedReport", _args, result);
            }
            
            /// <summary>
            /// Lists timed reports for one company by companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchTimedReportCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimedReportCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTimedReportCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimedReportCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Timed behaviour report counterpart of FetchTimedReport. It uses the same one-slot
            /// long id layout under its own operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchTimedBehaviourReport(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimedBehaviourReport", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTimedBehaviourReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimedBehaviourReport", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The parameter is named timedReport but its type is TimedBehaviourReport. The type is
            /// what the contract uses to serialize the argument.
            /// </summary>
            public System.IAsyncResult BeginSaveTimedBehaviourReport(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = timedReport;
                System.IAsyncResult _result = base.BeginInvoke("SaveTimedBehaviourReport", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveTimedBehaviourReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTimedBehaviourReport", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a TimedBehaviourReport by sending the object. Completion is void.
            /// </summary>
            public System.IAsyncResult BeginDeleteTimedBehaviourReport(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = timedReport;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTimedBehaviourReport", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteTimedBehaviourReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTimedBehaviourReport", _args, result);
            }
            
            /// <summary>
            /// Lists timed behaviour reports for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchTimedBehaviourReportCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimedBehaviourReportCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTimedBehaviourReportCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimedBehaviourReportCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches a report definition by reportId, a long in the single slot.
            /// </summary>
            public System.IAsyncResult BeginFetchReportDefinition(long reportId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = reportId;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportDefinition", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchReportDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportDefinition", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a LocationETAContact object and returns the string reply through its End
            /// method.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationETAContact(Pelratia.AdvancedServices.Geofencing.LocationETAContact contact, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = contact;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocationETAContact", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationETAContact(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLocationETAContact", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches a single ETA message by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationETAMessage(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationETAMessage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationETAMessage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists ETA messages for a company. The plural operation name is separate from the
            /// single-message fetch above, so the two strings must not be swapped.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationETAMessages(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationETAMessages", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationETAMessages", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two int slots, companyId then customerId. Reversing them would silently query the
            /// wrong company and customer, since both have the same type.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationETAMessagesByCustomerId(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = customerId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationETAMessagesByCustomerId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAMessagesByCustomerId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationETAMessagesByCustomerId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a LocationETAMessage object.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationETAMessage(Pelratia.AdvancedServices.Geofencing.LocationETAMessage message, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = message;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocationETAMessage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationETAMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLocationETAMessage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The parameter is named Id, with a capital letter; it is the long placed in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationETAWarning(long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationETAWarning", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAWarning(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationETAWarning", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// CompanyId is an int and LocationId is a long, in slots 0 and 1 respectively.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationETAWarnings(int CompanyId, long LocationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = CompanyId;
                _args[1] = LocationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationETAWarnings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAWarnings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationETAWarnings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a LocationETAWarning object and returns the string reply.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationETAWarning(Pelratia.AdvancedServices.Geofencing.LocationETAWarning warning, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = warning;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocationETAWarning", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationETAWarning(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLocationETAWarning", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one job default geofence boundary by id. The operation string uses
            /// "GeoFence" with a capital F, which must match the contract exactly.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDefaultGeoFenceBoundary(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobDefaultGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobDefaultGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The argument type is JobDefaultGeofenceRule even though the operation name says
            /// boundary. The object goes in slot 0 unchanged.
            /// </summary>
            public System.IAsyncResult BeginSaveJobDefaultGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobDefaultGeoFenceBoundary;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobDefaultGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobDefaultGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a JobDefaultGeofenceRule by sending the whole object. Completion is void.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobDefaultGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobDefaultGeoFenceBoundary;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobDefaultGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobDefaultGeoFenceBoundary", _args, result);
            }
            
            /// <summary>
            /// This operation string spells "Geofence" with a lowercase f, unlike the single-item
            /// calls above; each string must match its own contract operation.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDefaultGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobDefaultGeofenceBoundaryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobDefaultGeofenceBoundaryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobDefaultGeofenceBoundaryCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists job default geofence rules for a company under a separate operation name. Only
            /// companyId is sent, in a single slot.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
