/*
 * Implements the client side of asynchronous service operations for unit locations, tracking
 * history, graphs, fleets, notifications, barcodes and jobs by forwarding each call to the WCF
 * ChannelBase invoke machinery. Each Begin method copies its arguments, in declared order, into an
 * object array and starts the operation named by a string, returning the IAsyncResult from
 * BeginInvoke. The matching End method hands that IAsyncResult and an empty argument array to
 * EndInvoke and casts the reply to string, except for the two delete operations, which return
 * nothing. Callers pair every Begin with the End of the same operation, usually from inside the
 * supplied callback. These methods keep no state of their own.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            
            /// <summary>
            /// The array length of two equals the number of parameters the operation takes, with
            /// companyId in slot 0 and unitIds in slot 1. The channel maps slots onto the
            /// contract's parameters by position, so reordering the assignments would send each
            /// value to the wrong parameter. The int companyId is boxed when stored in the object
            /// array.
            /// </summary>
            public System.IAsyncResult BeginCurrentLocationsSpecificUnits(int companyId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitIds;
                // The operation name must match the contract's operation name exactly, because the
                // base channel resolves the call from this string. callback runs when the call
                // completes, and asyncState comes back unchanged as AsyncState on the returned
                // IAsyncResult.
                var _result = base.BeginInvoke("CurrentLocationsSpecificUnits", _args, callback, asyncState);
                // The IAsyncResult is returned as is. Callers can wait on it or poll IsCompleted,
                // but must still pass it to EndCurrentLocationsSpecificUnits to get the reply.
                return _result;
            }

            /// <summary>
            /// The zero-length array is the buffer for out and ref values. These operations declare
            /// none, so it has no slots.
            /// </summary>
            public string EndCurrentLocationsSpecificUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The cast turns a null reply into null and makes any non-string reply throw
                // InvalidCastException. Errors raised by the call surface here, not in the Begin
                // method.
                var _result =((string)(base.EndInvoke("CurrentLocationsSpecificUnits", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three slots: companyId (int) in 0, userId (int) in 1 and unitId (long) in 2. Because
            /// unitId is declared long, its box holds a long even when the caller passes a small
            /// literal such as 5.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitLocation(int companyId, int userId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                var _result = base.BeginInvoke("FetchUnitLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The name passed to EndInvoke repeats the one used in BeginFetchUnitLocation, so a
            /// rename has to change both strings together.
            /// </summary>
            public string EndFetchUnitLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchUnitLocation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Five slots, with processingDate in slot 3 and the ManifestDateOrder value last in
            /// slot 4. The enum is boxed as its own type, not as its underlying integer.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleTrackingMetrics(int companyId, int userId, long unitId, System.DateTime processingDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder order, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = processingDate;
                _args[4] = order;
                var _result = base.BeginInvoke("FetchVehicleTrackingMetrics", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleTrackingMetrics(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchVehicleTrackingMetrics", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Compared with FetchVehicleTrackingMetrics, the string loadId takes slot 3, the date
            /// moves to slot 4 and there is no ordering argument. A null loadId is stored as null
            /// in its slot without any check here.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleTrackingMetricsByLoadId(int companyId, int userId, long unitId, string loadId, System.DateTime processingDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = loadId;
                _args[4] = processingDate;
                var _result = base.BeginInvoke("FetchVehicleTrackingMetricsByLoadId", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Completes only the ByLoadId operation. An IAsyncResult from
            /// BeginFetchVehicleTrackingMetrics belongs to the other End method, because the
            /// operation name differs.
            /// </summary>
            public string EndFetchVehicleTrackingMetricsByLoadId(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result =((string)(base.EndInvoke("FetchVehicleTrackingMetricsByLoadId", _args, result)));
                return _result;
            }

            /// <summary>
            /// Looks a unit up by its registration string rather than by numeric id, and sends no
            /// userId, so only two slots are used. The registration goes through unchanged, so any
            /// trimming or casing is left to the caller.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitLocationByRegistration(int companyId, string unitRegistration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitRegistration;
                var _result = base.BeginInvoke("FetchUnitLocationByRegistration", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUnitLocationByRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchUnitLocationByRegistration", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots, with searchDate last. The DateTime is boxed with its Kind, so whether
            /// the caller passes a local or a UTC value reaches the serializer unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitLocationByDateAndTime(int companyId, int userId, long unitId, System.DateTime searchDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = searchDate;
                var _result = base.BeginInvoke("FetchUnitLocationByDateAndTime", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUnitLocationByDateAndTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchUnitLocationByDateAndTime", _args, result)));
                return _result;
            }

            /// <summary>
            /// fromDay fills slot 3 and toDay slot 4. Nothing here checks that fromDay comes before
            /// toDay, so any range rule is left to the service.
            /// </summary>
            public System.IAsyncResult BeginFetchDailySnapshot(int companyId, int userId, long unitId, System.DateTime fromDay, System.DateTime toDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDay;
                _args[4] = toDay;
                var _result = base.BeginInvoke("FetchDailySnapshot", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDailySnapshot(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchDailySnapshot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same four-slot shape as FetchDailySummary and FetchDailyTimedEvents: company, user,
            /// unit, then a single forDay. Only the operation string tells them apart.
            /// </summary>
            public System.IAsyncResult BeginFetchDailySnapShotMaxMin(int companyId, int userId, long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = forDay;
                var _result = base.BeginInvoke("FetchDailySnapShotMaxMin", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDailySnapShotMaxMin(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchDailySnapShotMaxMin", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same parameter shape as BeginFetchDailySnapshot, yet the two go to different
            /// operations because they pass different names. Identical arguments can therefore
            /// bring back different replies.
            /// </summary>
            public System.IAsyncResult BeginFetchTimeSpanSnapShot(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDate;
                _args[4] = toDate;
                var _result = base.BeginInvoke("FetchTimeSpanSnapShot", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTimeSpanSnapShot(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchTimeSpanSnapShot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyId, userId and unitId take slots 0 to 2 and forDay slot 3, as in the other
            /// single-day fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchDailySummary(int companyId, int userId, long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = forDay;
                var _result = base.BeginInvoke("FetchDailySummary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDailySummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchDailySummary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same slot layout as BeginFetchDailySummary. Mixing up the two method calls
            /// would compile cleanly and only show up as a different reply.
            /// </summary>
            public System.IAsyncResult BeginFetchDailyTimedEvents(int companyId, int userId, long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = forDay;
                var _result = base.BeginInvoke("FetchDailyTimedEvents", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDailyTimedEvents(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchDailyTimedEvents", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike most fetches here, there is no userId: unitId takes slot 1 and fordate slot
            /// 2, giving three slots in all.
            /// </summary>
            public System.IAsyncResult BeginFetchGraphData(int companyId, long unitId, System.DateTime fordate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = unitId;
                _args[2] = fordate;
                var _result = base.BeginInvoke("FetchGraphData", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGraphData(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchGraphData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole PrintCanItem object as slot 1. The channel serializes it as the
            /// contract defines, and the End method hands back the service's string reply.
            /// </summary>
            public System.IAsyncResult BeginSaveGraphToServer(int companyId, Pelratia.AdvancedServices.Tracking.PrintCanItem item, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = item;
                var _result = base.BeginInvoke("SaveGraphToServer", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveGraphToServer(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("SaveGraphToServer", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The collection of registrations goes into slot 1 as one argument whatever its count.
            /// An empty collection is sent as is, not rejected here.
            /// </summary>
            public System.IAsyncResult BeginFetchPoints(int companyId, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = vehicleregistrations;
                var _result = base.BeginInvoke("FetchPoints", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPoints(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchPoints", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// hours (int) takes slot 1 and the TrackerRepsonse value slot 2. No range check is
            /// made on hours, so zero or negative values are passed straight to the service.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackerReponses(int companyId, int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = hours;
                _args[2] = repsonsivness;
                var _result = base.BeginInvoke("FetchTrackerReponses", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTrackerReponses(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchTrackerReponses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// creatorId sits where other methods take userId. The ManifestDateOrder value comes
            /// before the date here (slot 2, with day in slot 3), the reverse of
            /// BeginFetchVehicleTrackingMetrics.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclesForHauliersCustomer(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = dateRangeMethod;
                _args[3] = day;
                var _result = base.BeginInvoke("FetchVehiclesForHauliersCustomer", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehiclesForHauliersCustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchVehiclesForHauliersCustomer", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// unitId and driverId are both long and fill slots 2 and 3. Swapping them at a call
            /// site still compiles, so their order has to be kept by hand.
            /// </summary>
            public System.IAsyncResult BeginFetchCurrentShiftUnitTrail(int companyId, int userId, long unitId, long driverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = driverId;
                var _result = base.BeginInvoke("FetchCurrentShiftUnitTrail", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCurrentShiftUnitTrail(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchCurrentShiftUnitTrail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// fromDate goes in slot 3 and toDate in slot 4.
            /// BeginFetchLocationHistorySensorItemCollectionForDateRange builds an identical array
            /// but names a different operation.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationHistorySensorItemCollection(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDate;
                _args[4] = toDate;
                var _result = base.BeginInvoke("FetchLocationHistorySensorItemCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationHistorySensorItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchLocationHistorySensorItemCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same five-slot layout as BeginFetchLocationHistorySensorItemCollection. Only the
            /// operation string differs, so the two requests reach separate service operations.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationHistorySensorItemCollectionForDateRange(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDate;
                _args[4] = toDate;
                var _result = base.BeginInvoke("FetchLocationHistorySensorItemCollectionForDateRange", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationHistorySensorItemCollectionForDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchLocationHistorySensorItemCollectionForDateRange", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// idStart and idEnd are both long, in slots 3 and 4. The compiler cannot catch a
            /// reversed pair, and no ordering check is done before the call.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(int companyId, int userId, long unitId, long idStart, long idEnd, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = idStart;
                _args[4] = idEnd;
                var _result = base.BeginInvoke("FetchLocationHistorySensorItemCollectionBetweenIdsByUnit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchLocationHistorySensorItemCollectionBetweenIdsByUnit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The order differs from most methods here: locationHistoryId takes slot 1 and userId
            /// slot 2. Callers copying an argument list from another fetch need to match this
            /// order.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationHistoryById(int companyId, long locationHistoryId, int userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = locationHistoryId;
                _args[2] = userId;
                var _result = base.BeginInvoke("FetchLocationHistoryById", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationHistoryById(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchLocationHistoryById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Follows the company, user, unit, from, to layout used by the sensor-item fetches,
            /// giving five slots, and differs from them only by operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationHistoryFuelLevelCollection(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDate;
                _args[4] = toDate;
                var _result = base.BeginInvoke("FetchLocationHistoryFuelLevelCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationHistoryFuelLevelCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchLocationHistoryFuelLevelCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifies the vehicle by the vehicleReg string in slot 2 instead of a numeric unit
            /// id, followed by the two dates in slots 3 and 4.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationHistorySnailTrail(int companyId, int userId, string vehicleReg, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = vehicleReg;
                _args[3] = fromDate;
                _args[4] = toDate;
                var _result = base.BeginInvoke("FetchLocationHistorySnailTrail", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationHistorySnailTrail(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchLocationHistorySnailTrail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only companyId and the long routePositionId, in slots 0 and 1.
            /// </summary>
            public System.IAsyncResult BeginFetchRoutePositionById(int companyId, long routePositionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = routePositionId;
                var _result = base.BeginInvoke("FetchRoutePositionById", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRoutePositionById(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchRoutePositionById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The long vehicleID takes slot 2, where the other unit fetches put unitId, and the
            /// from and to DateTimes take slots 3 and 4.
            /// </summary>
            public System.IAsyncResult BeginFetchRoutePositionSnailTrail(int companyId, int userId, long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = vehicleID;
                _args[3] = fromDateTime;
                _args[4] = toDateTime;
                var _result = base.BeginInvoke("FetchRoutePositionSnailTrail", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRoutePositionSnailTrail(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchRoutePositionSnailTrail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a LocationHistory object in slot 1. Whatever the service returns comes back as
            /// the string from EndSaveLocationHistory.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationHistory(int companyId, Pelratia.AdvancedServices.Tracking.LocationHistory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                var _result = base.BeginInvoke("SaveLocationHistory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("SaveLocationHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three long values follow the device serial: driverId in slot 2, newUnitId in slot 3
            /// and oldUnitId in slot 4. Since all three share a type, exchanging new and old at a
            /// call site compiles silently.
            /// </summary>
            public System.IAsyncResult BeginUpdateTrackedVehicle(int companyId, string deviceSerial, long driverId, long newUnitId, long oldUnitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = deviceSerial;
                _args[2] = driverId;
                _args[3] = newUnitId;
                _args[4] = oldUnitId;
                var _result = base.BeginInvoke("UpdateTrackedVehicle", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUpdateTrackedVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("UpdateTrackedVehicle", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// customerId and haulierId are both int, in slots 1 and 2, and jobGuid is sent as a
            /// string without being parsed or checked as a Guid here.
            /// </summary>
            public System.IAsyncResult BeginTrackCustomerJob(int companyId, int customerId, int haulierId, string jobGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = customerId;
                _args[2] = haulierId;
                _args[3] = jobGuid;
                var _result = base.BeginInvoke("TrackCustomerJob", _args, callback, asyncState);
                return _result;
            }
            
            public string EndTrackCustomerJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("TrackCustomerJob", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Drops the customerId of BeginTrackCustomerJob, so haulierId moves to slot 1 and
            /// jobGuid to slot 2.
            /// </summary>
            public System.IAsyncResult BeginTrackHaulierJob(int companyId, int haulierId, string jobGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = haulierId;
                _args[2] = jobGuid;
                var _result = base.BeginInvoke("TrackHaulierJob", _args, callback, asyncState);
                return _result;
            }
            
            public string EndTrackHaulierJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("TrackHaulierJob", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Passes the FleetGroup object in slot 1 for the service to persist. The reply string
            /// comes from EndSaveFleet.
            /// </summary>
            public System.IAsyncResult BeginSaveFleet(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                var _result = base.BeginInvoke("SaveFleet", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveFleet(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("SaveFleet", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same argument layout as BeginSaveFleet but names the DeleteFleet operation,
            /// so the object is sent to a different operation.
            /// </summary>
            public System.IAsyncResult BeginDeleteFleet(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                var _result = base.BeginInvoke("DeleteFleet", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation has no return value, so EndInvoke's result is discarded. Calling this
            /// method is still how the caller learns that the delete finished or failed.
            /// </summary>
            public void EndDeleteFleet(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFleet", _args, result);
            }
            
            /// <summary>
            /// The long id in slot 1 selects a single fleet. BeginFetchFleets, by contrast, sends
            /// only the company.
            /// </summary>
            public System.IAsyncResult BeginFetchFleet(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                var _result = base.BeginInvoke("FetchFleet", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchFleet(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchFleet", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A one-slot array holding only companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchFleets(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                var _result = base.BeginInvoke("FetchFleets", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchFleets(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchFleets", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only companyId, in a one-slot array, like BeginFetchFleets.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackerBoxMakes(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                var _result = base.BeginInvoke("FetchTrackerBoxMakes", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTrackerBoxMakes(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchTrackerBoxMakes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no operation parameters at all, so the argument array is empty and only
            /// callback and asyncState go to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginFetchAPNSettings(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                var _result = base.BeginInvoke("FetchAPNSettings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAPNSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchAPNSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends creatorId alone, with no companyId, in a single slot.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceNotificationCollection(int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = creatorId;
                var _result = base.BeginInvoke("FetchConformanceNotificationCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceNotificationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchConformanceNotificationCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyId in slot 0 and the long id in slot 1 pick one notification.
            /// </summary>
            public System.IAsyncResult BeginFetchConformanceNotification(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                var _result = base.BeginInvoke("FetchConformanceNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchConformanceNotification", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a ConformanceNotification object in slot 1. The service's string reply comes
            /// from EndSaveConformanceNotification.
            /// </summary>
            public System.IAsyncResult BeginSaveConformanceNotification(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                var _result = base.BeginInvoke("SaveConformanceNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveConformanceNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("SaveConformanceNotification", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same layout as the save call but a different operation name, so the same object can
            /// be passed to either.
            /// </summary>
            public System.IAsyncResult BeginDeleteConformanceNotification(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                var _result = base.BeginInvoke("DeleteConformanceNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing, like EndDeleteFleet. The reply is discarded, but the call is still
            /// needed to complete the operation and observe errors.
            /// </summary>
            public void EndDeleteConformanceNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteConformanceNotification", _args, result);
            }
            
            /// <summary>
            /// The KeywordType enum in slot 1 selects which keywords are requested and is boxed as
            /// its enum type.
            /// </summary>
            public System.IAsyncResult BeginFetchAlertKeywordCollection(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                var _result = base.BeginInvoke("FetchAlertKeywordCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAlertKeywordCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchAlertKeywordCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// stageGuid is passed as a plain string in slot 1, without any Guid parsing here.
            /// </summary>
            public System.IAsyncResult BeginFetchBarcodeTransactions(int companyId, string stageGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = stageGuid;
                var _result = base.BeginInvoke("FetchBarcodeTransactions", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchBarcodeTransactions(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchBarcodeTransactions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// linkGuid in slot 1 is handled like stageGuid in BeginFetchBarcodeTransactions: a
            /// string passed unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchBarcodeLinks(int companyId, string linkGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = linkGuid;
                var _result = base.BeginInvoke("FetchBarcodeLinks", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchBarcodeLinks(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchBarcodeLinks", _args, result)));
                return _result;
            }

            /// <summary>
            /// type is a plain int in slot 2, not an enum, so any integer a caller passes is sent
            /// unchecked.
            /// </summary>
            public System.IAsyncResult BeginFetchJobsByCompanyAndDate(int companyId, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = searchDate;
                _args[2] = type;
                var _result = base.BeginInvoke("FetchJobsByCompanyAndDate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobsByCompanyAndDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchJobsByCompanyAndDate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes companyIds as one string in slot 0 where the other job fetches take an int.
            /// The string goes through unchanged, so the caller has to build it in whatever form
            /// the service reads.
            /// </summary>
            public System.IAsyncResult BeginFetchJobsByCompanyRangeAndDate(string companyIds, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyIds;
                _args[1] = searchDate;
                _args[2] = type;
                var _result = base.BeginInvoke("FetchJobsByCompanyRangeAndDate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobsByCompanyRangeAndDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchJobsByCompanyRangeAndDate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The largest array here, with six slots. For example, companyId 7, creatorId 3, the
            /// two dates, type 1 and additionalValue "x" land in slots 0 to 5 in that order. A null
            /// additionalValue is stored as null.
            /// </summary>
            public System.IAsyncResult BeginFetchJobsByReportRange(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = fromDate;
                _args[3] = toDate;
                _args[4] = type;
                _args[5] = additionalValue;
                var _result = base.BeginInvoke("FetchJobsByReportRange", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobsByReportRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchJobsByReportRange", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// jobId is a string here, not a number, and takes slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerRefFromView(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                var _result = base.BeginInvoke("FetchCustomerRefFromView", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomerRefFromView(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchCustomerRefFromView", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two-slot layout as BeginFetchCustomerRefFromView; only the operation name
            /// differs.
            /// </summary>
            public System.IAsyncResult BeginFetchGUIDFromJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                var _result = base.BeginInvoke("FetchGUIDFromJob", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGUIDFromJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchGUIDFromJob", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds the int stage in slot 2 after the string jobId, making three slots.
            /// </summary>
            public System.IAsyncResult BeginFetchGUIDFromStage(int companyId, string jobId, int stage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = jobId;
                _args[2] = stage;
                var _result = base.BeginInvoke("FetchGUIDFromStage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGUIDFromStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchGUIDFromStage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The string stageId goes in slot 1 beside companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = stageId;
                var _result = base.BeginInvoke("FetchManifestByStage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchManifestByStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchManifestByStage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Shares the company-and-jobId layout with BeginFetchJobLatestStatus and
            /// BeginFetchJobActions, so only the operation string decides which service operation
            /// runs.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStatusItemsByJobId(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                var _result = base.BeginInvoke("FetchJobStatusItemsByJobId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStatusItemsByJobId(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchJobStatusItemsByJobId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots, companyId and jobId. The reply string comes from EndFetchJobLatestStatus.
            /// </summary>
            public System.IAsyncResult BeginFetchJobLatestStatus(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                var _result = base.BeginInvoke("FetchJobLatestStatus", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobLatestStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchJobLatestStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots, as in the other jobId fetches. The operation name here is
            /// FetchJobActions.
            /// </summary>
            public System.IAsyncResult BeginFetchJobActions(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                var _result = base.BeginInvoke("FetchJobActions", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchJobActions", _args, result)));
                return _result;
            }

            /// <summary>
            /// manpack3JobNumber is sent as a string in slot 1, exactly as passed.
            /// </summary>
            public System.IAsyncResult BeginFetchJobByManpack3JobNumber(int companyId, string manpack3JobNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = manpack3JobNumber;
                var _result = base.BeginInvoke("FetchJobByManpack3JobNumber", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobByManpack3JobNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchJobByManpack3JobNumber", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// jobGuid goes in slot 1 as a string, the same layout as
            /// BeginFetchJobByManpack3JobNumber but a different operation.
            /// </summary>
            public System.IAsyncResult BeginFetchJobByJobGuid(int companyId, string jobGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobGuid;
                var _result = base.BeginInvoke("FetchJobByJobGuid", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobByJobGuid(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchJobByJobGuid", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a JobSearchParameter object in slot 1, so all the search criteria travel as
            /// that single serialized argument.
            /// </summary>
            public System.IAsyncResult BeginFetchJobsBySearchCriteria(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = parameters;
                var _result = base.BeginInvoke("FetchJobsBySearchCriteria", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like every End method here that returns a value, it casts EndInvoke's object to
            /// string. A non-string reply raises InvalidCastException instead of returning.
            /// </summary>
            public string EndFetchJobsBySearchCriteria(System.IAsyncResult result) {
                object[] _args = new object[0];
                var _result = ((string)(base.EndInvoke("FetchJobsBySearchCriteria", _args, result)));
                return _result;
            }
        }
    }
}
