namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            
            /// <summary>
            /// The GeofenceType value is boxed as its enum type, so it is serialised as that enum,
            /// not as a bare number.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationsWithBoundaries(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count, and each slot is
                // bound by position, not by the local parameter name. For example, two parameters
                // need length 2 with indexes 0 and 1. Capitalised names such as CompanyId only
                // matter locally.
                object[] _args = new object[2];
                _args[0] = CompanyId;
                _args[1] = type;
                // The operation name string must match the contract's operation name exactly, and
                // the same literal must appear in the paired End method. A rename in only one
                // place compiles but fails at run time.
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationsWithBoundaries", _args, callback, asyncState);
                // callback and asyncState are passed through unchanged. Per the Begin/End pattern,
                // the callback may run on a thread other than the caller's.
                return _result;
            }
            
            public string EndFetchLocationsWithBoundaries(System.IAsyncResult result) {
                // End methods pass an empty array because none of these operations has out or ref
                // parameters. If one gains an out parameter, this array must be sized to receive
                // it.
                object[] _args = new object[0];
                // EndInvoke returns object, and this cast assumes the reply is a string. A null
                // reply passes through as a null string. A reply of any other type throws
                // InvalidCastException here rather than at the caller. Every string-returning End
                // method in this class follows the same rule.
                string _result = ((string)(base.EndInvoke("FetchLocationsWithBoundaries", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// SaveLocation returns a string reply, while SaveLocations returns nothing. Their End
            /// methods differ accordingly.
            /// </summary>
            public System.IAsyncResult BeginSaveLocation(Pelratia.AdvancedServices.Geofencing.Location location, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = location;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLocation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole collection travels as a single argument in slot 0, not one call per item.
            /// An empty collection still makes one call.
            /// </summary>
            public System.IAsyncResult BeginSaveLocations(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = locations;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocations", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void operations still carry their name into EndInvoke so the result is matched to
            /// this operation.
            /// </summary>
            public void EndSaveLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Even with no return value, EndInvoke must still be called. It completes the call
                // and rethrows any fault or communication error raised during it. Skipping it
                // hides failures of SaveLocations.
                base.EndInvoke("SaveLocations", _args, result);
            }
            
            /// <summary>
            /// The location goes in slot 0 and companyId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationNotificationsAndCategories(Pelratia.AdvancedServices.Geofencing.Location location, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = location;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocationNotificationsAndCategories", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndInvoke is needed here to surface faults, even though nothing is returned.
            /// </summary>
            public void EndSaveLocationNotificationsAndCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveLocationNotificationsAndCategories", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteLocation(Pelratia.AdvancedServices.Geofencing.Location location, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = location;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Calling EndInvoke is required to learn whether the deletion failed.
            /// </summary>
            public void EndDeleteLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLocation", _args, result);
            }
            
            /// <summary>
            /// One call carries the whole collection. An empty collection is still sent as one
            /// argument.
            /// </summary>
            public System.IAsyncResult BeginDeleteLocations(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = locations;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLocations", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from deleting the collection are only raised here.
            /// </summary>
            public void EndDeleteLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLocations", _args, result);
            }
            
            public System.IAsyncResult BeginSetLocationDeletionFlag(Pelratia.AdvancedServices.Geofencing.Location location, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = location;
                System.IAsyncResult _result = base.BeginInvoke("SetLocationDeletionFlag", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from setting the deletion flag are only raised here.
            /// </summary>
            public void EndSetLocationDeletionFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetLocationDeletionFlag", _args, result);
            }
            
            /// <summary>
            /// The type argument is sent as a plain int. FetchLocationsWithBoundaries sends a
            /// GeofenceType value in the same role instead.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationIndexCollection(int companyId, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationIndexCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationIndexCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationIndexCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slots 1 and 2 are both bool, so swapping fetchOnlyFavorites and excludeGlobalFences
            /// still compiles but silently inverts the filters sent to the service.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationIndexCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = fetchOnlyFavorites;
                _args[2] = excludeGlobalFences;
                _args[3] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationIndexCollectionForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationIndexCollectionForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationIndexCollectionForCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same layout as FetchLocationIndexCollectionForCompany. The two adjacent bools must
            /// keep this order, because a swap is invisible to the compiler.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationWithBoundariesViewItemCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = fetchOnlyFavorites;
                _args[2] = excludeGlobalFences;
                _args[3] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationWithBoundariesViewItemCollectionForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationWithBoundariesViewItemCollectionForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationWithBoundariesViewItemCollectionForCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Id is a long. The capital letter in its name has no effect on the wire, where only
            /// the position counts.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationGeofenceBoundary(long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationGeofenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationGeofenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationGeofenceBoundary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyId, an int, must precede locationId, a long. FetchGeofenceBreachNotifications
            /// uses the same pair in the same order.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationGeofenceBoundaries(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationGeofenceBoundaries", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationGeofenceBoundaries(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationGeofenceBoundaries", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationGeofenceBoundariesByLocation(long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationGeofenceBoundariesByLocation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationGeofenceBoundariesByLocation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// All ids go in one argument, so a large collection makes one large message rather
            /// than several calls.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationGeofenceBoundariesByLocationRange(System.Collections.ObjectModel.ObservableCollection<long> locationIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = locationIds;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationGeofenceBoundariesByLocationRange", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationGeofenceBoundariesByLocationRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationGeofenceBoundariesByLocationRange", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The boundary object is the only argument in slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationGeofenceBoundary(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = locationGeofenceBoundary;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocationGeofenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationGeofenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLocationGeofenceBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteLocationGeofenceBoundary(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = locationGeofenceBoundary;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLocationGeofenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from the boundary deletion are only raised here.
            /// </summary>
            public void EndDeleteLocationGeofenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLocationGeofenceBoundary", _args, result);
            }
            
            /// <summary>
            /// Latitude goes in slot 1 and longitude in slot 2, both as double. Reversing them
            /// compiles and sends a point with its coordinates exchanged. Radius is an int in slot
            /// 3.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(int companyId, double latitude, double longitude, int radius, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = latitude;
                _args[2] = longitude;
                _args[3] = radius;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationFavouritesForCompanyWithBoundariesWithinRadius", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationFavouritesForCompanyWithBoundariesWithinRadius", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single long id in slot 0, bound by position.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceBreachNotification(long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceBreachNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceBreachNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceBreachNotification", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument layout as FetchLocationGeofenceBoundaries: companyId in slot 0 and
            /// locationId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceBreachNotifications(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceBreachNotifications", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceBreachNotifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceBreachNotifications", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// eventId takes the place of locationId in slot 1 and is also a long.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceBreachNotificationsByEvent(int companyId, long eventId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = eventId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceBreachNotificationsByEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceBreachNotificationsByEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceBreachNotificationsByEvent", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The notification object is the only argument in slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveGeofenceBreachNotification(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = geofenceBreachNotification;
                System.IAsyncResult _result = base.BeginInvoke("SaveGeofenceBreachNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveGeofenceBreachNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveGeofenceBreachNotification", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteGeofenceBreachNotification(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = geofenceBreachNotification;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGeofenceBreachNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from deleting the notification are only raised here.
            /// </summary>
            public void EndDeleteGeofenceBreachNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceBreachNotification", _args, result);
            }
            
            /// <summary>
            /// radius precedes centrePoint. This is the reverse of the point-then-radius style used
            /// by the radius search above, so take care when copying calls between them.
            /// </summary>
            public System.IAsyncResult BeginGetCircularPolygon(int radius, Pelratia.Base.Spatial.GeoPoint centrePoint, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = radius;
                _args[1] = centrePoint;
                System.IAsyncResult _result = base.BeginInvoke("GetCircularPolygon", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCircularPolygon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCircularPolygon", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// direction and stageGuid are both strings in slots 2 and 3. Exchanging them is not
            /// caught at compile time. stageGuid travels as text, not as a Guid.
            /// </summary>
            public System.IAsyncResult BeginActivateGeofencesManuallyForStage(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = jobSearchType;
                _args[2] = direction;
                _args[3] = stageGuid;
                System.IAsyncResult _result = base.BeginInvoke("ActivateGeofencesManuallyForStage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndActivateGeofencesManuallyForStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ActivateGeofencesManuallyForStage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The audit object is the only argument. Its End method returns a string reply.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationAudit(Pelratia.AdvancedServices.Geofencing.LocationAudit audit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = audit;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocationAudit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationAudit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLocationAudit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// locationId is boxed as a double, whereas other location ids in this file are long.
            /// The boxed type must agree with the contract's parameter type for this position.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationAuditCollection(int companyId, double locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationAuditCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationAuditCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationAuditCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single long id in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationETAContact(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationETAContact", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAContact(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationETAContact", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyId and customerId are both int, so their slot order is only enforced at run
            /// time by the service.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationETAContacts(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = customerId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationETAContacts", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAContacts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationETAContacts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Seven arguments fill slots 0 to 6 in contract order. companyId, creatorId and userId
            /// are all int, so a reorder among them still compiles. userRole, viaProductIdentifier
            /// and applicationInterface are enum-typed and keep their positions 4 to 6.
            /// </summary>
            public System.IAsyncResult BeginFetchViaStartupInformation(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = userId;
                _args[3] = userName;
                _args[4] = userRole;
                _args[5] = viaProductIdentifier;
                _args[6] = applicationInterface;
                System.IAsyncResult _result = base.BeginInvoke("FetchViaStartupInformation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchViaStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchViaStartupInformation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// userId is a long here, while FetchViaStartupInformation takes it as an int. Each
            /// boxed value keeps the width declared in its own signature.
            /// </summary>
            public System.IAsyncResult BeginFetchStartupInformation(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStartupInformation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStartupInformation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// An empty array stands for an operation with no parameters. Its length must stay 0
            /// unless the contract gains parameters.
            /// </summary>
            public System.IAsyncResult BeginFetchDatabaseDetailsCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchDatabaseDetailsCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDatabaseDetailsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDatabaseDetailsCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// sessionid is sent as a string in slot 0, and a null string is still placed in the
            /// array.
            /// </summary>
            public System.IAsyncResult BeginFetchSession(string sessionid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sessionid;
                System.IAsyncResult _result = base.BeginInvoke("FetchSession", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSession", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The session object is the only argument. Its whole graph is serialised with the
            /// request.
            /// </summary>
            public System.IAsyncResult BeginSaveSession(Pelratia.AdvancedServices.Core.AspBridge.Session session, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = session;
                System.IAsyncResult _result = base.BeginInvoke("SaveSession", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from saving the session are only raised here.
            /// </summary>
            public void EndSaveSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveSession", _args, result);
            }
            
            /// <summary>
            /// id is an int here, while several fetch-by-id operations above take a long.
            /// </summary>
            public System.IAsyncResult BeginFetchCompany(int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyCode is a string in slot 0 and creatorId an int in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyByCode(string companyCode, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyCode;
                _args[1] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyByCode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanyByCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyByCode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// saveUserDefinedFields travels as a second argument next to the company, not as part
            /// of it.
            /// </summary>
            public System.IAsyncResult BeginSaveCompany(Pelratia.AdvancedServices.Settings.Company company, bool saveUserDefinedFields, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = company;
                _args[1] = saveUserDefinedFields;
                System.IAsyncResult _result = base.BeginInvoke("SaveCompany", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from saving the company are only raised here.
            /// </summary>
            public void EndSaveCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveCompany", _args, result);
            }
            
            /// <summary>
            /// No parameters, so the argument array is empty.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanies(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanies", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanies(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanies", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The single int in slot 0 is passed under the name id.
            /// </summary>
            public System.IAsyncResult BeginFetchCompaniesByOwner(int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompaniesByOwner", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompaniesByOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompaniesByOwner", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// FetchMyCustomers and FetchMyCustomersAlphabetic send identical arguments. Only the
            /// operation name tells them apart.
            /// </summary>
            public System.IAsyncResult BeginFetchMyCustomers(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMyCustomers", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMyCustomers(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMyCustomers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMyCustomersAlphabetic(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMyCustomersAlphabetic", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMyCustomersAlphabetic(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMyCustomersAlphabetic", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single int id. The reply is read back as a bool, not a string.
            /// </summary>
            public System.IAsyncResult BeginFetchIsTemperatureCompany(int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchIsTemperatureCompany", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This is the only End method in this group that returns a value type. EndInvoke
            /// returns object, and the cast unboxes it to bool. If the reply carries no value,
            /// unboxing null throws a NullReferenceException instead of yielding false, so callers
            /// cannot treat a missing reply as "not a temperature company".
            /// </summary>
            public bool EndFetchIsTemperatureCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FetchIsTemperatureCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchAvailableColumnsCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchAvailableColumnsCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAvailableColumnsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAvailableColumnsCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// id is a long in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchAvailableColumnsById(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchAvailableColumnsById", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAvailableColumnsById(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAvailableColumnsById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// formName is the third slot after two ints. FetchAvailableColumnsToEdit shares this
            /// exact layout.
            /// </summary>
            public System.IAsyncResult BeginFetchAvailableColumns(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = formName;
                System.IAsyncResult _result = base.BeginInvoke("FetchAvailableColumns", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAvailableColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAvailableColumns", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument order as FetchAvailableColumns. Only the operation name differs, so
            /// the two literals must not be confused.
            /// </summary>
            public System.IAsyncResult BeginFetchAvailableColumnsToEdit(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = formName;
                System.IAsyncResult _result = base.BeginInvoke("FetchAvailableColumnsToEdit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAvailableColumnsToEdit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAvailableColumnsToEdit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The column definition is the only argument in slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomersAvailableColumns(Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition availableColumnDefinition, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = availableColumnDefinition;
                System.IAsyncResult _result = base.BeginInvoke("SaveCustomersAvailableColumns", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from saving the available columns are only raised here.
            /// </summary>
            public void EndSaveCustomersAvailableColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveCustomersAvailableColumns", _args, result);
            }
            
            /// <summary>
            /// userId is slot 0 and formName slot 1. Unlike FetchFilters, no company id is sent.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayedColumnsCollection(int userId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = formName;
                System.IAsyncResult _result = base.BeginInvoke("FetchDisplayedColumnsCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDisplayedColumnsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDisplayedColumnsCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The same DisplayedColumnDefinition type is used for both saving and deleting. Only
            /// the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginSaveDisplayedColumns(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = displayedColumns;
                System.IAsyncResult _result = base.BeginInvoke("SaveDisplayedColumns", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from saving the displayed columns are only raised here.
            /// </summary>
            public void EndSaveDisplayedColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveDisplayedColumns", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteDisplayedColumns(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = displayedColumns;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDisplayedColumns", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from deleting the displayed columns are only raised here.
            /// </summary>
            public void EndDeleteDisplayedColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDisplayedColumns", _args, result);
            }
            
            /// <summary>
            /// userId comes before companyId here, unlike most operations in this file, which lead
            /// with companyId. Both are int, so a swapped call still compiles.
            /// </summary>
            public System.IAsyncResult BeginFetchFilters(int userId, int companyId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userId;
                _args[1] = companyId;
                _args[2] = formName;
                System.IAsyncResult _result = base.BeginInvoke("FetchFilters", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The filter is the only argument. SaveFilter returns a string, while DeleteFilter
            /// returns nothing.
            /// </summary>
            public System.IAsyncResult BeginSaveFilter(Pelratia.AdvancedServices.Core.UI.Filter filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filter;
                System.IAsyncResult _result = base.BeginInvoke("SaveFilter", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveFilter", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteFilter(Pelratia.AdvancedServices.Core.UI.Filter filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filter;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFilter", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from deleting the filter are only raised here.
            /// </summary>
            public void EndDeleteFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFilter", _args, result);
            }
            
            /// <summary>
            /// No parameters. The full list is requested with an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyIndexCollectionFullList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyIndexCollectionFullList", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanyIndexCollectionFullList(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyIndexCollectionFullList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCompanyIndexCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyIndexCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanyIndexCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyIndexCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The sole argument is named companyId but fills the same single slot as the id in
            /// FetchCompaniesByOwner.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyIndexCollectionByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyIndexCollectionByOwner", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
