namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// Every End method in this channel keeps the same contract. It passes the same
            /// operation name string as its Begin method, and it takes the IAsyncResult that Begin
            /// returned. EndInvoke blocks until the reply has arrived. Any fault or communication
            /// error from the call is thrown here, not from Begin.
            /// </summary>
            public string EndFetchAlertKeywordCollection(System.IAsyncResult result) {
                // This empty array is the slot EndInvoke fills with out and ref values. These
                // operations declare none, so it stays zero-length. It is the same in every End
                // method here.
                object[] _args = new object[0];
                // EndInvoke returns object. The cast throws InvalidCastException if the reply is
                // anything but a string. A null reply passes through as null, so callers must
                // handle a null result.
                string _result = ((string)(base.EndInvoke("FetchAlertKeywordCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchBarcodeTransactions(string stageGuid, System.AsyncCallback callback, object asyncState) {
                // Arguments are bound to the contract by their position in this array, not by
                // name. Index 0 must hold the operation's first parameter, and the array length
                // must equal its parameter count.
                object[] _args = new object[1];
                // Nothing here checks stageGuid. A null or empty string goes into the array and is
                // sent as it is, and the same holds for every string argument in this channel.
                _args[0] = stageGuid;
                // The operation is looked up by this string when the call runs. A typo, or a
                // rename on the contract, still compiles and only fails at run time. The same
                // string must appear in the matching End method.
                System.IAsyncResult _result = base.BeginInvoke("FetchBarcodeTransactions", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchBarcodeTransactions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchBarcodeTransactions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchBarcodeLinks(string linkGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = linkGuid;
                System.IAsyncResult _result = base.BeginInvoke("FetchBarcodeLinks", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchBarcodeLinks(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchBarcodeLinks", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobsByCompanyAndDate(int companyId, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState) {
                // The three slots are companyId, searchDate and type, in that order. The array
                // holds object, so putting type at index 1 and the date at index 2 would still
                // compile and fail only when the call runs.
                object[] _args = new object[3];
                _args[0] = companyId;
                // The DateTime is boxed by value. This method does not touch its Kind, so the
                // caller decides whether the date is local or UTC.
                _args[1] = searchDate;
                // type is a plain int with no range check here, so any value is sent.
                _args[2] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobsByCompanyAndDate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobsByCompanyAndDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobsByCompanyAndDate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The argument list is the same as the single-company call, except that companyIds is
            /// one string. Whatever list format it carries is passed through unchanged, including
            /// an empty string.
            /// </summary>
            public System.IAsyncResult BeginFetchJobsByCompanyRangeAndDate(string companyIds, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyIds;
                _args[1] = searchDate;
                _args[2] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobsByCompanyRangeAndDate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobsByCompanyRangeAndDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobsByCompanyRangeAndDate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// All six arguments are positional. fromDate and toDate share a type, so swapping them
            /// still compiles but sends a reversed range. No check is made here that fromDate is
            /// not after toDate.
            /// </summary>
            public System.IAsyncResult BeginFetchJobsByReportRange(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = creatorId;
                // fromDate and toDate must stay at indexes 2 and 3, between creatorId and type.
                // That order has to match the contract's order.
                _args[2] = fromDate;
                _args[3] = toDate;
                _args[4] = type;
                _args[5] = additionalValue;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobsByReportRange", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobsByReportRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobsByReportRange", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCustomerRefFromView(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomerRefFromView", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomerRefFromView(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerRefFromView", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// jobId and companyId are matched by position. FetchGUIDFromStage uses the same
            /// string-then-int shape with a different operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchGUIDFromJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGUIDFromJob", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGUIDFromJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGUIDFromJob", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// stage is an int, sent unchecked in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchGUIDFromStage(string jobId, int stage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = jobId;
                _args[1] = stage;
                System.IAsyncResult _result = base.BeginInvoke("FetchGUIDFromStage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGUIDFromStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGUIDFromStage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchManifestByStage(string stageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stageId;
                System.IAsyncResult _result = base.BeginInvoke("FetchManifestByStage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchManifestByStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManifestByStage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobStatusItemsByJobId(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStatusItemsByJobId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStatusItemsByJobId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStatusItemsByJobId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobLatestStatus(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobLatestStatus", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobLatestStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobLatestStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobActions(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobActions", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// haulierId comes first and manpack3JobNumber second. Their position in the array is
            /// what binds them to the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchJobByManpack3JobNumber(int haulierId, string manpack3JobNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = haulierId;
                _args[1] = manpack3JobNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobByManpack3JobNumber", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobByManpack3JobNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobByManpack3JobNumber", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobByJobGuid(string jobGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobGuid;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobByJobGuid", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobByJobGuid(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobByJobGuid", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// All search criteria travel inside one parameter object in slot 0. A null object is
            /// sent as null.
            /// </summary>
            public System.IAsyncResult BeginFetchJobsBySearchCriteria(Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = parameters;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobsBySearchCriteria", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobsBySearchCriteria(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobsBySearchCriteria", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobStatusHistoryCollection(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStatusHistoryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStatusHistoryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStatusHistoryCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCustomCutOffHeaderCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomCutOffHeaderCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomCutOffHeaderCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomCutOffHeaderCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The parameter is declared long, so an int argument is widened before boxing. The
            /// array therefore always holds a long, which matches the declared type.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffHeader(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomCutOffHeader", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomCutOffHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomCutOffHeader", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyId and creatorId are both int, so the compiler will not catch them being
            /// swapped.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffHeaderByPageName(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = pageName;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomCutOffHeaderByPageName", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomCutOffHeaderByPageName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomCutOffHeaderByPageName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This takes the same arguments in the same order as
            /// FetchCustomCutOffHeaderByPageName. Only the operation name separates the two calls,
            /// so a copied block must have its name string changed.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffHeaderIfExists(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = pageName;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomCutOffHeaderIfExists", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomCutOffHeaderIfExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomCutOffHeaderIfExists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The header travels as a single argument. Its type must be one the contract's
            /// serializer can handle.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomCutOffHeader(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = header;
                System.IAsyncResult _result = base.BeginInvoke("SaveCustomCutOffHeader", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The save reply is a string, not the saved header. Whatever the service puts in it is
            /// returned unchanged.
            /// </summary>
            public string EndSaveCustomCutOffHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomCutOffHeader", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The header is passed whole as one argument. How the service picks the row to delete
            /// depends on the header's contents, not on anything done here.
            /// </summary>
            public System.IAsyncResult BeginDeleteCustomCutOffHeader(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = header;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCustomCutOffHeader", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Nothing is returned, but this call is still the only place a fault from the delete
            /// is raised. Leaving it out hides a failed delete. The same applies to every void End
            /// method below.
            /// </summary>
            public void EndDeleteCustomCutOffHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The object EndInvoke returns is dropped because the operation is void.
                base.EndInvoke("DeleteCustomCutOffHeader", _args, result);
            }
            
            /// <summary>
            /// headerId is a long, like the id in FetchCustomCutOffHeader, while company ids in
            /// this channel are int.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffFieldCollectionByHeader(long headerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = headerId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomCutOffFieldCollectionByHeader", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomCutOffFieldCollectionByHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomCutOffFieldCollectionByHeader", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The field travels as a single argument. Its type must be one the contract's
            /// serializer can handle.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomCutOffField(Pelratia.AdvancedServices.Jobs.CustomCutOffField field, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = field;
                System.IAsyncResult _result = base.BeginInvoke("SaveCustomCutOffField", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The save reply is a string and is returned as received.
            /// </summary>
            public string EndSaveCustomCutOffField(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomCutOffField", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCustomCutOffField(Pelratia.AdvancedServices.Jobs.CustomCutOffField field, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = field;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCustomCutOffField", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation is void, but End must be called to raise any fault.
            /// </summary>
            public void EndDeleteCustomCutOffField(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCustomCutOffField", _args, result);
            }
            
            /// <summary>
            /// This operation takes no arguments, so the array is zero-length rather than null.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffAvailableFieldNames(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomCutOffAvailableFieldNames", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomCutOffAvailableFieldNames(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomCutOffAvailableFieldNames", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This is the header-scoped form of FetchCustomCutOffAvailableFieldNames, and it takes
            /// one long headerId.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffAvailableFieldNamesByHeader(long headerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = headerId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomCutOffAvailableFieldNamesByHeader", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomCutOffAvailableFieldNamesByHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomCutOffAvailableFieldNamesByHeader", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This operation takes no arguments, so the array is zero-length.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffAvailableFieldValues(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomCutOffAvailableFieldValues", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomCutOffAvailableFieldValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomCutOffAvailableFieldValues", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// FetchGeofenceIn and FetchGeofenceOut take the same long fenceId. The name string
            /// alone chooses between them.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceIn(long fenceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fenceId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceIn", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceIn", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This mirrors FetchGeofenceIn, with only the operation name changed.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceOut(long fenceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fenceId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceOut", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceOut", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// DeleteGeofenceIn and DeleteGeofenceOut take the same Geofence type. Which operation
            /// runs rests only on the name string passed to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceIn(Pelratia.AdvancedServices.Geofencing.Geofence geofence, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = geofence;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGeofenceIn", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation is void, but End must be called to raise any fault.
            /// </summary>
            public void EndDeleteGeofenceIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceIn", _args, result);
            }
            
            /// <summary>
            /// This mirrors DeleteGeofenceIn, with only the operation name changed.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceOut(Pelratia.AdvancedServices.Geofencing.Geofence geofence, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = geofence;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGeofenceOut", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation is void, but End must be called to raise any fault.
            /// </summary>
            public void EndDeleteGeofenceOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceOut", _args, result);
            }
            
            public System.IAsyncResult BeginFetchGeofencesByStage(string stageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stageId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofencesByStage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofencesByStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofencesByStage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyId comes first and vehicleReg second. The registration string is sent as
            /// given, with no trimming or case change here.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofencesByVehicleReg(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = vehicleReg;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofencesByVehicleReg", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofencesByVehicleReg(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofencesByVehicleReg", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyId, loadId and loadDate are positional. The same three-part shape is used by
            /// SearchForManifestGroupByPartialLoadId and FetchGeofenceCreationErrorsByLoad.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofencesByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = loadId;
                _args[2] = loadDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofencesByLoad", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofencesByLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofencesByLoad", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// partialLoadId sits in the same slot as loadId in FetchGeofencesByLoad. Only the
            /// operation name changes how the service reads it.
            /// </summary>
            public System.IAsyncResult BeginSearchForManifestGroupByPartialLoadId(int companyId, string partialLoadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = partialLoadId;
                _args[2] = loadDate;
                System.IAsyncResult _result = base.BeginInvoke("SearchForManifestGroupByPartialLoadId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSearchForManifestGroupByPartialLoadId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SearchForManifestGroupByPartialLoadId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// actionIds is one string. Any list it holds is sent without being split or checked
            /// here.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofencesByActionIds(string actionIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = actionIds;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofencesByActionIds", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofencesByActionIds(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofencesByActionIds", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the array position matters. This local parameter name plays no part in what
            /// BeginInvoke sends.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceTurnaroundTimes(long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceTurnaroundTimes", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceTurnaroundTimes(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceTurnaroundTimes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// There are three positional arguments, of types long, string and int. direction is a
            /// plain int with no range check here, so any value is sent.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceTurnaroundTimesByFence(long fenceId, string ruleType, int direction, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fenceId;
                _args[1] = ruleType;
                _args[2] = direction;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceTurnaroundTimesByFence", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceTurnaroundTimesByFence(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceTurnaroundTimesByFence", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This takes a stage id string, unlike the long-keyed lookups above.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceTurnaroundTimesByStage(string stageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stageId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceTurnaroundTimesByStage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceTurnaroundTimesByStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceTurnaroundTimesByStage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The single long Id fills slot 0, the same as in the other Id-keyed fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceCreationError(long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceCreationError", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceCreationError(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceCreationError", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The stage id string is passed through unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceCreationErrorsByStage(string stageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stageId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceCreationErrorsByStage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceCreationErrorsByStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceCreationErrorsByStage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The argument order is the same as in FetchGeofencesByLoad: company, load, date.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceCreationErrorsByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = loadId;
                _args[2] = loadDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceCreationErrorsByLoad", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceCreationErrorsByLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceCreationErrorsByLoad", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationCategory(long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationCategory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationCategory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the position of CompanyId in the array matters here.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationCategories(int CompanyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = CompanyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationCategories", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationCategories", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The category travels whole as a single argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationCategory(Pelratia.AdvancedServices.Geofencing.LocationCategory category, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = category;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocationCategory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLocationCategory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The category travels whole as a single argument. The void End method is where any
            /// failure appears.
            /// </summary>
            public System.IAsyncResult BeginDeleteLocationCategory(Pelratia.AdvancedServices.Geofencing.LocationCategory category, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = category;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLocationCategory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation is void, but End must be called to raise any fault.
            /// </summary>
            public void EndDeleteLocationCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLocationCategory", _args, result);
            }
            
            public System.IAsyncResult BeginFetchLocationCategorisation(long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationCategorisation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationCategorisation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationCategorisation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// These are two ids of different widths: an int company id in slot 0 and a long
            /// location id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationCategorisations(int CompanyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = CompanyId;
                _args[1] = locationId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationCategorisations", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationCategorisations(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationCategorisations", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This is the company-wide form of FetchLocationCategorisations and takes only the
            /// company id.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationCategorisationsForCompany(int CompanyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = CompanyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationCategorisationsForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationCategorisationsForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationCategorisationsForCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The categorisation is sent as one argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationCategorisation(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = categorisation;
                System.IAsyncResult _result = base.BeginInvoke("SaveLocationCategorisation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationCategorisation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLocationCategorisation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The categorisation is sent as one argument. EndDeleteLocationCategorisation must
            /// still be called to see any failure.
            /// </summary>
            public System.IAsyncResult BeginDeleteLocationCategorisation(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = categorisation;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLocationCategorisation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation is void, but End must be called to raise any fault.
            /// </summary>
            public void EndDeleteLocationCategorisation(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLocationCategorisation", _args, result);
            }
            
            public System.IAsyncResult BeginFetchLocation(long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// CompanyId goes in slot 0 and Mp3Code in slot 1, and the code string is sent as it
            /// is.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationByMp3Code(int CompanyId, string Mp3Code, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = CompanyId;
                _args[1] = Mp3Code;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationByMp3Code", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationByMp3Code(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationByMp3Code", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// type is an enum and is boxed as that enum type. A value that is not a defined member
            /// is not rejected here.
            /// </summary>
            public System.IAsyncResult BeginFetchLocations(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = CompanyId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocations", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocations", _args, result)));
                return _result;
            }
        }
    }
}
