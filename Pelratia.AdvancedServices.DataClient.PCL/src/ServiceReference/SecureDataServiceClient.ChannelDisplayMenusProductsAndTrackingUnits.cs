#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService {
        
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.ChannelBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService {

            /// <summary>
            /// Begins the two-input call with companyId in slot 0 and id in slot 1. BeginInvoke
            /// maps the array onto the operation's inputs by position, so swapping the two would
            /// send the id as the company. The returned IAsyncResult is the only handle for
            /// finishing the call, so the caller keeps it, usually receiving it in the callback,
            /// and passes it to EndFetchDisplayMenu; asyncState travels unchanged to the result's
            /// AsyncState.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayMenu(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                // The array length equals the operation's input count, here 2; a shorter array
                // would throw IndexOutOfRangeException on the assignment to slot 1.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                // The string selects the contract operation by name, so it must match that name
                // character for character and must be the same string the End method passes to
                // EndInvoke.
                return base.BeginInvoke("FetchDisplayMenu", _args, callback, asyncState);
            }

            /// <summary>
            /// EndInvoke waits for the reply if it has not yet arrived, rethrows any error raised
            /// by the call, and returns the reply as object, which the cast turns into the string
            /// result.
            /// </summary>
            public string EndFetchDisplayMenu(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters for
                // EndInvoke to fill; every End method in this class passes a zero-length array for
                // the same reason.
                object[] _args = new object[0];
                // A null reply passes through the string cast as null without an exception, so the
                // caller can receive null here.
                return ((string)(base.EndInvoke("FetchDisplayMenu", _args, result)));
            }

            /// <summary>
            /// Save and delete send the same pair, companyId and then the DisplayMenu instance, and
            /// differ only in the operation name given to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginSaveDisplayMenu(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenu instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveDisplayMenu", _args, callback, asyncState);
            }

            /// <summary>
            /// There is no result to return, but EndInvoke must still be called: it is how the
            /// caller learns that the save finished and how a failure of the save reaches the
            /// caller.
            /// </summary>
            public void EndSaveDisplayMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveDisplayMenu", _args, result);
            }

            /// <summary>
            /// Same input layout as the save above; only the name "DeleteDisplayMenu" routes the
            /// instance to a different operation.
            /// </summary>
            public System.IAsyncResult BeginDeleteDisplayMenu(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenu instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteDisplayMenu", _args, callback, asyncState);
            }

            /// <summary>
            /// The void End still rethrows a failed delete, so skipping this call leaves such
            /// errors unobserved.
            /// </summary>
            public void EndDeleteDisplayMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDisplayMenu", _args, result);
            }

            /// <summary>
            /// companyId is the only input, so the array has a single slot at index 0.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayMenus(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchDisplayMenus", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is a single string rather than a typed collection, so any parsing of the
            /// menus is left to the caller.
            /// </summary>
            public string EndFetchDisplayMenus(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDisplayMenus", _args, result)));
            }

            /// <summary>
            /// Same shape as BeginFetchDisplayMenu, except slot 1 carries headerId; both values are
            /// boxed when stored in the object array.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayMenusByHeader(int companyId, long headerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = headerId;
                return base.BeginInvoke("FetchDisplayMenusByHeader", _args, callback, asyncState);
            }

            public string EndFetchDisplayMenusByHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDisplayMenusByHeader", _args, result)));
            }

            /// <summary>
            /// menuName is stored in slot 1 as given, with no null or empty check before the call
            /// is started.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayMenusByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = menuName;
                return base.BeginInvoke("FetchDisplayMenusByMenuName", _args, callback, asyncState);
            }

            /// <summary>
            /// The End call must name "FetchDisplayMenusByMenuName", matching its Begin; pairing it
            /// with an IAsyncResult from another Begin would mix up two different operations.
            /// </summary>
            public string EndFetchDisplayMenusByMenuName(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDisplayMenusByMenuName", _args, result)));
            }

            /// <summary>
            /// Fetches a header by its long id, laid out like the menu fetch by id: companyId in
            /// slot 0 and id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayMenuHeader(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchDisplayMenuHeader", _args, callback, asyncState);
            }

            public string EndFetchDisplayMenuHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDisplayMenuHeader", _args, result)));
            }

            /// <summary>
            /// The header lookup by name uses the same two-slot layout as the menu lookup by name;
            /// only the operation string tells them apart.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayMenuHeaderByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = menuName;
                return base.BeginInvoke("FetchDisplayMenuHeaderByMenuName", _args, callback, asyncState);
            }

            /// <summary>
            /// The header comes back as a string in the same way as the other fetches and is cast
            /// from the object EndInvoke returns.
            /// </summary>
            public string EndFetchDisplayMenuHeaderByMenuName(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDisplayMenuHeaderByMenuName", _args, result)));
            }

            /// <summary>
            /// The save and delete for headers pass a DisplayMenuHeader instance in slot 1,
            /// mirroring the DisplayMenu save and delete above.
            /// </summary>
            public System.IAsyncResult BeginSaveDisplayMenuHeader(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveDisplayMenuHeader", _args, callback, asyncState);
            }

            /// <summary>
            /// A failed header save surfaces here as an exception, because this void End is still
            /// where EndInvoke rethrows the error.
            /// </summary>
            public void EndSaveDisplayMenuHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveDisplayMenuHeader", _args, result);
            }

            public System.IAsyncResult BeginDeleteDisplayMenuHeader(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteDisplayMenuHeader", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes the header delete; with a void result, this call only observes completion
            /// and any error.
            /// </summary>
            public void EndDeleteDisplayMenuHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDisplayMenuHeader", _args, result);
            }

            /// <summary>
            /// One input, companyId, in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayMenuHeaders(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchDisplayMenuHeaders", _args, callback, asyncState);
            }

            public string EndFetchDisplayMenuHeaders(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDisplayMenuHeaders", _args, result)));
            }

            /// <summary>
            /// Takes exactly the same single input as BeginFetchDisplayMenuHeaders; the two calls
            /// differ only in the operation name sent, so which one is used is decided by that
            /// string alone.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayMenuHeadersByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchDisplayMenuHeadersByOwner", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the by-owner header list as a string.
            /// </summary>
            public string EndFetchDisplayMenuHeadersByOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDisplayMenuHeadersByOwner", _args, result)));
            }

            /// <summary>
            /// Fetches the product collection with companyId as the only input.
            /// </summary>
            public System.IAsyncResult BeginFetchProductCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchProductCollection", _args, callback, asyncState);
            }

            public string EndFetchProductCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchProductCollection", _args, result)));
            }

            /// <summary>
            /// Unlike the numeric menu ids, jobId is a string, stored in slot 1 as given.
            /// </summary>
            public System.IAsyncResult BeginFetchProductsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                return base.BeginInvoke("FetchProductsForJob", _args, callback, asyncState);
            }

            /// <summary>
            /// The products for the job arrive as one string.
            /// </summary>
            public string EndFetchProductsForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchProductsForJob", _args, result)));
            }

            /// <summary>
            /// Four inputs in the order companyId, jobId, isNew, goodsLineCollection; for example,
            /// a call with 7, "J1", true and a list of lines builds the array [7, "J1", true,
            /// lines], and BeginInvoke maps them to the operation inputs in that order. isNew is
            /// boxed as a bool.
            /// </summary>
            public System.IAsyncResult BeginSaveProductsForJob(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = jobId;
                _args[2] = isNew;
                // The whole collection occupies one slot; its GoodsLine items are not spread
                // across the array.
                _args[3] = goodsLineCollection;
                return base.BeginInvoke("SaveProductsForJob", _args, callback, asyncState);
            }

            /// <summary>
            /// The save returns nothing, so this End exists to complete the call and rethrow any
            /// failure.
            /// </summary>
            public void EndSaveProductsForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveProductsForJob", _args, result);
            }

            /// <summary>
            /// creatorId is a second int after companyId; swapping the two would compile, since
            /// both are int, but would send each value in the other's position.
            /// </summary>
            public System.IAsyncResult BeginFetchIceCompanyProductSupplierCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                return base.BeginInvoke("FetchIceCompanyProductSupplierCollection", _args, callback, asyncState);
            }

            public string EndFetchIceCompanyProductSupplierCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchIceCompanyProductSupplierCollection", _args, result)));
            }

            /// <summary>
            /// supplierReference is a string passed in slot 1 unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchIceCompanyProductsViaSupplierCollection(int companyId, string supplierReference, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = supplierReference;
                return base.BeginInvoke("FetchIceCompanyProductsViaSupplierCollection", _args, callback, asyncState);
            }

            public string EndFetchIceCompanyProductsViaSupplierCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchIceCompanyProductsViaSupplierCollection", _args, result)));
            }

            /// <summary>
            /// Same layout as BeginFetchProductsForJob (companyId, then the string jobId); only the
            /// operation name differs.
            /// </summary>
            public System.IAsyncResult BeginFetchIceCompanyUsedProductsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                return base.BeginInvoke("FetchIceCompanyUsedProductsForJob", _args, callback, asyncState);
            }

            public string EndFetchIceCompanyUsedProductsForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchIceCompanyUsedProductsForJob", _args, result)));
            }

            /// <summary>
            /// Same two-int layout as the supplier collection fetch, companyId then creatorId.
            /// </summary>
            public System.IAsyncResult BeginFetchHazardousProductCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                return base.BeginInvoke("FetchHazardousProductCollection", _args, callback, asyncState);
            }

            public string EndFetchHazardousProductCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchHazardousProductCollection", _args, result)));
            }

            /// <summary>
            /// companyId and the string jobId select the hazardous goods to fetch; the reply is
            /// read by EndFetchHazardousGoodsForJob.
            /// </summary>
            public System.IAsyncResult BeginFetchHazardousGoodsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                return base.BeginInvoke("FetchHazardousGoodsForJob", _args, callback, asyncState);
            }

            public string EndFetchHazardousGoodsForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchHazardousGoodsForJob", _args, result)));
            }

            /// <summary>
            /// Same four-input shape as BeginSaveProductsForJob, but the collection holds
            /// HazardousGoodsLine items and the operation name is "SaveHazardousGoodForJob", with
            /// Good in the singular; it must be sent exactly as written to reach the operation.
            /// </summary>
            public System.IAsyncResult BeginSaveHazardousGoodForJob(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = jobId;
                _args[2] = isNew;
                _args[3] = goodsLineCollection;
                return base.BeginInvoke("SaveHazardousGoodForJob", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes the hazardous goods save; a failed save is rethrown here.
            /// </summary>
            public void EndSaveHazardousGoodForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveHazardousGoodForJob", _args, result);
            }

            /// <summary>
            /// Five inputs: companyId, sessionId, the GeoPoint, unitCount and searchOption.
            /// searchOption is a plain int, not an enum, so any int value is passed on without a
            /// check. For example, companyId 3, session "s", point p, unitCount 10 and searchOption
            /// 1 become [3, "s", p, 10, 1].
            /// </summary>
            public System.IAsyncResult BeginFetchUnitProximitiesByCount(int companyId, string sessionId, Pelratia.Base.Spatial.GeoPoint point, int unitCount, int searchOption, System.AsyncCallback callback, object asyncState) {
                // The length 5 matches the five inputs; the callback and asyncState are not part
                // of the array but go to BeginInvoke separately.
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = sessionId;
                _args[2] = point;
                _args[3] = unitCount;
                _args[4] = searchOption;
                return base.BeginInvoke("FetchUnitProximitiesByCount", _args, callback, asyncState);
            }

            /// <summary>
            /// The proximity results come back as a string.
            /// </summary>
            public string EndFetchUnitProximitiesByCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUnitProximitiesByCount", _args, result)));
            }

            /// <summary>
            /// Instead of a count, this variant takes the ids of the units; the
            /// ObservableCollection&lt;long&gt; sits in slot 3 as one object.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitProximitiesByIds(int companyId, string sessionId, Pelratia.Base.Spatial.GeoPoint point, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = sessionId;
                _args[2] = point;
                _args[3] = unitIds;
                return base.BeginInvoke("FetchUnitProximitiesByIds", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the proximities for the requested unit ids as a string.
            /// </summary>
            public string EndFetchUnitProximitiesByIds(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUnitProximitiesByIds", _args, result)));
            }

            /// <summary>
            /// One input, companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingUnits(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchTrackingUnits", _args, callback, asyncState);
            }

            public string EndFetchTrackingUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTrackingUnits", _args, result)));
            }

            /// <summary>
            /// Takes the same single input as BeginFetchTrackingUnits; only the operation name
            /// differs.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingUnitsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchTrackingUnitsForCompany", _args, callback, asyncState);
            }

            public string EndFetchTrackingUnitsForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTrackingUnitsForCompany", _args, result)));
            }

            /// <summary>
            /// A single unit is fetched by its long id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingUnit(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchTrackingUnit", _args, callback, asyncState);
            }

            public string EndFetchTrackingUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTrackingUnit", _args, result)));
            }

            /// <summary>
            /// allocatedToRegistration is a string in slot 1, passed without checks.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingUnitByAllocation(int companyId, string allocatedToRegistration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = allocatedToRegistration;
                return base.BeginInvoke("FetchTrackingUnitByAllocation", _args, callback, asyncState);
            }

            /// <summary>
            /// The unit found for that registration is returned as a string.
            /// </summary>
            public string EndFetchTrackingUnitByAllocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTrackingUnitByAllocation", _args, result)));
            }

            /// <summary>
            /// Seven inputs in declaration order: companyId, userId, unitIds, startDate, endDate,
            /// target and targetBufferRadius. The two DateTime values and the double are boxed.
            /// Nothing here checks that startDate comes before endDate or that the radius is
            /// positive, so such values are sent as given.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclesByLocationHistoryProximityDateRange(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius, System.AsyncCallback callback, object asyncState) {
                // Seven slots, one for each input; the array size must track the parameter list
                // whenever an input is added or removed.
                object[] _args = new object[7];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitIds;
                _args[3] = startDate;
                _args[4] = endDate;
                _args[5] = target;
                _args[6] = targetBufferRadius;
                return base.BeginInvoke("FetchVehiclesByLocationHistoryProximityDateRange", _args, callback, asyncState);
            }

            /// <summary>
            /// The vehicles found near the target are returned as a string.
            /// </summary>
            public string EndFetchVehiclesByLocationHistoryProximityDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchVehiclesByLocationHistoryProximityDateRange", _args, result)));
            }

            /// <summary>
            /// Six inputs, with the geofence in slot 5 as a collection of point collections; the
            /// nested collection goes across in that one slot.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclesByLocationHistoryGeofenceDateRange(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint>> geoPointCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitIds;
                _args[3] = startDate;
                _args[4] = endDate;
                _args[5] = geoPointCollection;
                return base.BeginInvoke("FetchVehiclesByLocationHistoryGeofenceDateRange", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the vehicles matched against the geofence and date range as a string.
            /// </summary>
            public string EndFetchVehiclesByLocationHistoryGeofenceDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchVehiclesByLocationHistoryGeofenceDateRange", _args, result)));
            }

            /// <summary>
            /// The off-road instance goes in slot 1; unlike the delete below, this operation
            /// returns a value.
            /// </summary>
            public System.IAsyncResult BeginSaveVehicleOffRoad(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveVehicleOffRoad", _args, callback, asyncState);
            }

            /// <summary>
            /// Unlike EndDeleteVehicleOffRoad, which is void, the save's End casts a string reply.
            /// </summary>
            public string EndSaveVehicleOffRoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveVehicleOffRoad", _args, result)));
            }

            /// <summary>
            /// Same inputs as the save; the operation name alone selects delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteVehicleOffRoad(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteVehicleOffRoad", _args, callback, asyncState);
            }

            /// <summary>
            /// The void End completes the delete and rethrows any error.
            /// </summary>
            public void EndDeleteVehicleOffRoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteVehicleOffRoad", _args, result);
            }

            /// <summary>
            /// companyId is the only input.
            /// </summary>
            public System.IAsyncResult BeginFetchAvailableTrackerBoxStock(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchAvailableTrackerBoxStock", _args, callback, asyncState);
            }

            public string EndFetchAvailableTrackerBoxStock(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchAvailableTrackerBoxStock", _args, result)));
            }

            /// <summary>
            /// Sends the DriverVehicleAudit instance in slot 1; the End returns a string.
            /// </summary>
            public System.IAsyncResult BeginSaveVehicleAudit(int companyId, Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveVehicleAudit", _args, callback, asyncState);
            }

            /// <summary>
            /// The save's reply is cast to string and returned.
            /// </summary>
            public string EndSaveVehicleAudit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveVehicleAudit", _args, result)));
            }

            /// <summary>
            /// The audit is fetched by the long unitId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleAudit(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                return base.BeginInvoke("FetchVehicleAudit", _args, callback, asyncState);
            }

            public string EndFetchVehicleAudit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchVehicleAudit", _args, result)));
            }

            /// <summary>
            /// deviceSerial is passed as a string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchActiveSessionsForDevice(int companyId, string deviceSerial, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = deviceSerial;
                return base.BeginInvoke("FetchActiveSessionsForDevice", _args, callback, asyncState);
            }

            public string EndFetchActiveSessionsForDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchActiveSessionsForDevice", _args, result)));
            }

            /// <summary>
            /// companyId is the only input, and the matching End returns nothing.
            /// </summary>
            public System.IAsyncResult BeginPushVehicleCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("PushVehicleCollectionToDrivers", _args, callback, asyncState);
            }

            /// <summary>
            /// The only use of this void End is to complete the push and rethrow any failure.
            /// </summary>
            public void EndPushVehicleCollectionToDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("PushVehicleCollectionToDrivers", _args, result);
            }

            /// <summary>
            /// The tracker box is looked up by the registration string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchMT2TrackerBoxByRegistration(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = registration;
                return base.BeginInvoke("FetchMT2TrackerBoxByRegistration", _args, callback, asyncState);
            }

            public string EndFetchMT2TrackerBoxByRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMT2TrackerBoxByRegistration", _args, result)));
            }

            /// <summary>
            /// Three inputs: companyId, registration and the long recordNumber in slot 2; the End
            /// is void, so completion and errors are the only feedback.
            /// </summary>
            public System.IAsyncResult BeginChangeMT2RecordNumber(int companyId, string registration, long recordNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = registration;
                _args[2] = recordNumber;
                return base.BeginInvoke("ChangeMT2RecordNumber", _args, callback, asyncState);
            }

            public void EndChangeMT2RecordNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ChangeMT2RecordNumber", _args, result);
            }

            /// <summary>
            /// Same layout as the record-number change, but slot 2 holds an int
            /// dataSuppressionCounter, sent without a range check.
            /// </summary>
            public System.IAsyncResult BeginChangeMT2DataSuppressionCounter(int companyId, string registration, int dataSuppressionCounter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = registration;
                _args[2] = dataSuppressionCounter;
                return base.BeginInvoke("ChangeMT2DataSuppressionCounter", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes the counter change; a failure is rethrown here.
            /// </summary>
            public void EndChangeMT2DataSuppressionCounter(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ChangeMT2DataSuppressionCounter", _args, result);
            }

            /// <summary>
            /// The analysis for the vehicle named by registration is returned by the matching End
            /// as a string.
            /// </summary>
            public System.IAsyncResult BeginFetchMT2DataAnalysisForVehicle(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = registration;
                return base.BeginInvoke("FetchMT2DataAnalysisForVehicle", _args, callback, asyncState);
            }

            public string EndFetchMT2DataAnalysisForVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMT2DataAnalysisForVehicle", _args, result)));
            }

            /// <summary>
            /// companyId is the only input.
            /// </summary>
            public System.IAsyncResult BeginFetchMT2LookupSavedViewCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchMT2LookupSavedViewCollection", _args, callback, asyncState);
            }

            public string EndFetchMT2LookupSavedViewCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMT2LookupSavedViewCollection", _args, result)));
            }

            /// <summary>
            /// The saved view object goes in slot 1 and the End returns a string.
            /// </summary>
            public System.IAsyncResult BeginSaveMT2LookupSavedView(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = leedsMT2LookupSavedView;
                return base.BeginInvoke("SaveMT2LookupSavedView", _args, callback, asyncState);
            }

            public string EndSaveMT2LookupSavedView(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveMT2LookupSavedView", _args, result)));
            }

            /// <summary>
            /// Unlike the other deletes in this class except none, this delete's End returns a
            /// string, so the caller reads a reply here as well as any error.
            /// </summary>
            public System.IAsyncResult BeginDeleteMT2LookupSavedView(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = leedsMT2LookupSavedView;
                return base.BeginInvoke("DeleteMT2LookupSavedView", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is cast to string; a null reply reaches the caller as null.
            /// </summary>
            public string EndDeleteMT2LookupSavedView(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("DeleteMT2LookupSavedView", _args, result)));
            }

            /// <summary>
            /// companyId is the only input for the template collection.
            /// </summary>
            public System.IAsyncResult BeginFetchQueclinkDeploymentTemplateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchQueclinkDeploymentTemplateCollection", _args, callback, asyncState);
            }

            public string EndFetchQueclinkDeploymentTemplateCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchQueclinkDeploymentTemplateCollection", _args, result)));
            }

            /// <summary>
            /// Here the template id is an int, not a long as in the menu and tracking unit fetches;
            /// changing its type would change the boxed value sent in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchQueclinkDeploymentTemplate(int companyId, int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchQueclinkDeploymentTemplate", _args, callback, asyncState);
            }

            public string EndFetchQueclinkDeploymentTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchQueclinkDeploymentTemplate", _args, result)));
            }

            /// <summary>
            /// Takes the same single input as BeginFetchQueclinkDeploymentTemplateCollection; only
            /// the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginFetchQueclinkDeploymentTemplateByCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchQueclinkDeploymentTemplateByCompany", _args, callback, asyncState);
            }

            public string EndFetchQueclinkDeploymentTemplateByCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchQueclinkDeploymentTemplateByCompany", _args, result)));
            }

            /// <summary>
            /// The template object goes in slot 1; the save's End returns a string while the
            /// delete's End is void.
            /// </summary>
            public System.IAsyncResult BeginSaveQueclinkDeploymentTemplate(int companyId, Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = deploymentTemplate;
                return base.BeginInvoke("SaveQueclinkDeploymentTemplate", _args, callback, asyncState);
            }

            public string EndSaveQueclinkDeploymentTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveQueclinkDeploymentTemplate", _args, result)));
            }

            /// <summary>
            /// Same inputs as the save; only the operation name selects delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteQueclinkDeploymentTemplate(int companyId, Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = deploymentTemplate;
                return base.BeginInvoke("DeleteQueclinkDeploymentTemplate", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes the template delete and rethrows any failure.
            /// </summary>
            public void EndDeleteQueclinkDeploymentTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteQueclinkDeploymentTemplate", _args, result);
            }

            /// <summary>
            /// reportingHour is an int sent as given; nothing here limits it to a range.
            /// </summary>
            public System.IAsyncResult BeginValidateServerReportingAvailablity(int companyId, int reportingHour, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = reportingHour;
                return base.BeginInvoke("ValidateServerReportingAvailablity", _args, callback, asyncState);
            }

            /// <summary>
            /// This is the only End in the class that returns a value type.
            /// </summary>
            public bool EndValidateServerReportingAvailablity(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing to bool needs a non-null reply: a null object here would throw
                // NullReferenceException, whereas the string casts elsewhere let null through.
                return ((bool)(base.EndInvoke("ValidateServerReportingAvailablity", _args, result)));
            }

            /// <summary>
            /// Four inputs: companyId, the DateTime day, the long unitId and the ManifestDateOrder
            /// value, which is boxed as that enum type in slot 3.
            /// </summary>
            public System.IAsyncResult BeginManifestsForDay(int companyId, System.DateTime day, long unitId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = day;
                _args[2] = unitId;
                _args[3] = dateRangeMethod;
                return base.BeginInvoke("ManifestsForDay", _args, callback, asyncState);
            }

            public string EndManifestsForDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ManifestsForDay", _args, result)));
            }

            /// <summary>
            /// Order is companyId, loadDate, custRef: the date comes before the string here.
            /// </summary>
            public System.IAsyncResult BeginManifestsForLoad(int companyId, System.DateTime loadDate, string custRef, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = loadDate;
                _args[2] = custRef;
                return base.BeginInvoke("ManifestsForLoad", _args, callback, asyncState);
            }

            public string EndManifestsForLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ManifestsForLoad", _args, result)));
            }

            /// <summary>
            /// Here the string loadId comes before loadDate, the reverse of BeginManifestsForLoad,
            /// so the array order must follow each method's own parameter list.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsByLoadId(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = loadId;
                _args[2] = loadDate;
                return base.BeginInvoke("FetchManifestsByLoadId", _args, callback, asyncState);
            }

            public string EndFetchManifestsByLoadId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchManifestsByLoadId", _args, result)));
            }

            /// <summary>
            /// All search criteria travel in a single ManifestSearchParameter object in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsBySearchCriteria(int companyId, Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = parameters;
                return base.BeginInvoke("FetchManifestsBySearchCriteria", _args, callback, asyncState);
            }

            /// <summary>
            /// The manifests that match the criteria are returned as a string.
            /// </summary>
            public string EndFetchManifestsBySearchCriteria(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchManifestsBySearchCriteria", _args, result)));
            }

            /// <summary>
            /// companyId is the only input.
            /// </summary>
            public System.IAsyncResult BeginCurrentUnitLocations(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("CurrentUnitLocations", _args, callback, asyncState);
            }

            public string EndCurrentUnitLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("CurrentUnitLocations", _args, result)));
            }

            /// <summary>
            /// Takes the same single input as BeginCurrentUnitLocations; the operation name alone
            /// selects the alarm variant.
            /// </summary>
            public System.IAsyncResult BeginCurrentLocationsForAllUnitsWithAlarms(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("CurrentLocationsForAllUnitsWithAlarms", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the locations as a string, like the other location fetches, cast from the
            /// object EndInvoke yields.
            /// </summary>
            public string EndCurrentLocationsForAllUnitsWithAlarms(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("CurrentLocationsForAllUnitsWithAlarms", _args, result)));
            }
        }
    }
}

#pragma warning restore 1591
