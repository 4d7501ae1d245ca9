/*
 * Implements the asynchronous Begin/End halves of the ISecureDataService contract on the nested
 * channel of SecureDataServiceClient, forwarding each call to the WCF ChannelBase. Each Begin
 * method copies its parameters, in declaration order, into a new object array and passes it to
 * BeginInvoke along with the operation name, callback and state; BeginInvoke starts the request
 * and returns an IAsyncResult. The matching End method hands that IAsyncResult back to EndInvoke
 * under the same operation name with an empty argument array, because no operation here has out or
 * ref parameters. It then casts the returned object to the operation's result type. Callers must
 * pair each Begin with its End using the same IAsyncResult, and the only shared state is the
 * channel held by the base class.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    /// <summary>
    ///Client to Service Contract.
    /// </summary>
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            /// <summary>
            /// Completes FetchApplicationHubStartupInformation and returns the reply as a string.
            /// The argument array is empty because EndInvoke only writes out or ref values into it,
            /// and this operation has none. The string passed to EndInvoke must match the name used
            /// when the call was begun.
            /// </summary>
            public string EndFetchApplicationHubStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchApplicationHubStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// Boxes companyId as an Int32 into the only slot. The operation name string must match
            /// the contract operation exactly, since ChannelBase looks the operation up by that
            /// name. The method returns at once, and the callback fires when the reply arrives.
            /// </summary>
            public System.IAsyncResult BeginFetchDatabaseDetailsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchDatabaseDetailsCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// If the request has not finished yet, EndInvoke waits for it, following the usual
            /// Begin/End pattern. The object it returns is cast to string, so a null reply comes
            /// back as null rather than failing.
            /// </summary>
            public string EndFetchDatabaseDetailsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDatabaseDetailsCollection", _args, result)));
            }
            
            /// <summary>
            /// Packs the call in parameter order; for example, companyId 7 and sessionid "abc" give
            /// the array {7, "abc"}. A null sessionid is placed in slot 1 as null because nothing
            /// here checks it.
            /// </summary>
            public System.IAsyncResult BeginFetchSession(int companyId, string sessionid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = sessionid;
                return base.BeginInvoke("FetchSession", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Faults and transport errors from FetchSession are raised as exceptions here, when
            /// EndInvoke runs, not from the Begin call that started the request.
            /// </summary>
            public string EndFetchSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchSession", _args, result)));
            }
            
            /// <summary>
            /// Both arguments are ints, so swapping companyId and id would still compile but would
            /// send each value in the other's position. The slot order has to follow the contract's
            /// parameter order.
            /// </summary>
            public System.IAsyncResult BeginFetchCompany(int companyId, int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchCompany", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the reply of FetchCompany to string, using the IAsyncResult that
            /// BeginFetchCompany returned.
            /// </summary>
            public string EndFetchCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompany", _args, result)));
            }
            
            /// <summary>
            /// Unlike most operations here, the string companyCode comes first in slot 0 and the
            /// int creatorId second. The array must keep this order because it mirrors the contract
            /// signature.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyByCode(string companyCode, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyCode;
                _args[1] = creatorId;
                return base.BeginInvoke("FetchCompanyByCode", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchCompanyByCode reply as a string; any service fault is thrown from
            /// this call.
            /// </summary>
            public string EndFetchCompanyByCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyByCode", _args, result)));
            }
            
            /// <summary>
            /// Places the Company object by reference into slot 1 and the boxed
            /// saveUserDefinedFields flag into slot 2. The object is serialized when WCF builds the
            /// message, and this method does no validation of it.
            /// </summary>
            public System.IAsyncResult BeginSaveCompany(int companyId, Pelratia.AdvancedServices.Settings.Company instance, bool saveUserDefinedFields, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = instance;
                _args[2] = saveUserDefinedFields;
                return base.BeginInvoke("SaveCompany", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns nothing, but it must still be called to complete the exchange and to surface
            /// any fault from SaveCompany. The object EndInvoke returns is discarded.
            /// </summary>
            public void EndSaveCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveCompany", _args, result);
            }
            
            /// <summary>
            /// The only argument is companyId, boxed into a one-element array.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanies(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchCompanies", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchCompanies reply to string.
            /// </summary>
            public string EndFetchCompanies(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanies", _args, result)));
            }
            
            /// <summary>
            /// Has the same int/int shape as BeginFetchCompany, so only the operation name string
            /// decides which service operation runs.
            /// </summary>
            public System.IAsyncResult BeginFetchCompaniesByOwner(int companyId, int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchCompaniesByOwner", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchCompaniesByOwner reply as a string.
            /// </summary>
            public string EndFetchCompaniesByOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompaniesByOwner", _args, result)));
            }
            
            /// <summary>
            /// Sends companyId alone. This call and BeginFetchMyCustomersAlphabetic build identical
            /// arrays and differ only in the operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchMyCustomers(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchMyCustomers", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes FetchMyCustomers and casts the reply to string.
            /// </summary>
            public string EndFetchMyCustomers(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMyCustomers", _args, result)));
            }
            
            /// <summary>
            /// Uses the same one-slot layout as BeginFetchMyCustomers, under the name
            /// FetchMyCustomersAlphabetic.
            /// </summary>
            public System.IAsyncResult BeginFetchMyCustomersAlphabetic(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchMyCustomersAlphabetic", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchMyCustomersAlphabetic reply as a string.
            /// </summary>
            public string EndFetchMyCustomersAlphabetic(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMyCustomersAlphabetic", _args, result)));
            }
            
            /// <summary>
            /// Boxes both ints in order: companyId into slot 0 and id into slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchIsTemperatureCompany(int companyId, int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchIsTemperatureCompany", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes the reply to bool. Under C# rules, unboxing a null object to bool throws
            /// NullReferenceException, and unboxing a value of any other boxed type throws
            /// InvalidCastException.
            /// </summary>
            public bool EndFetchIsTemperatureCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("FetchIsTemperatureCompany", _args, result)));
            }
            
            /// <summary>
            /// Sends companyId only. The reply comes back as a string through
            /// EndFetchAvailableColumnsCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchAvailableColumnsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchAvailableColumnsCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchAvailableColumnsCollection reply to string.
            /// </summary>
            public string EndFetchAvailableColumnsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchAvailableColumnsCollection", _args, result)));
            }
            
            /// <summary>
            /// The id parameter is a long, so slot 1 holds a boxed Int64. An int argument from the
            /// caller is widened to long before boxing, so the array always carries Int64 here.
            /// </summary>
            public System.IAsyncResult BeginFetchAvailableColumnsById(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchAvailableColumnsById", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchAvailableColumnsById reply as a string.
            /// </summary>
            public string EndFetchAvailableColumnsById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchAvailableColumnsById", _args, result)));
            }
            
            /// <summary>
            /// Fills three slots; for example, companyId 3, creatorId 12 and formName "Jobs" give
            /// {3, 12, "Jobs"}. Here creatorId comes before formName.
            /// </summary>
            public System.IAsyncResult BeginFetchAvailableColumns(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = formName;
                return base.BeginInvoke("FetchAvailableColumns", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchAvailableColumns reply to string.
            /// </summary>
            public string EndFetchAvailableColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchAvailableColumns", _args, result)));
            }
            
            /// <summary>
            /// Uses the same three-slot layout as BeginFetchAvailableColumns, addressed to
            /// FetchAvailableColumnsToEdit.
            /// </summary>
            public System.IAsyncResult BeginFetchAvailableColumnsToEdit(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = formName;
                return base.BeginInvoke("FetchAvailableColumnsToEdit", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchAvailableColumnsToEdit reply as a string.
            /// </summary>
            public string EndFetchAvailableColumnsToEdit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchAvailableColumnsToEdit", _args, result)));
            }
            
            /// <summary>
            /// Sends an AvailableColumnDefinition object in slot 1 to
            /// SaveCustomersAvailableColumns. The reply carries no value, so the End method returns
            /// void.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomersAvailableColumns(int companyId, Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveCustomersAvailableColumns", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Must still be called to finish the save and to observe any fault; the object
            /// EndInvoke returns is ignored.
            /// </summary>
            public void EndSaveCustomersAvailableColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveCustomersAvailableColumns", _args, result);
            }
            
            /// <summary>
            /// The slot order is companyId, then userId, then formName. FetchFilters puts userId
            /// first, so values cannot be moved between these two call sites as they are.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayedColumnsCollection(int companyId, int userId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = formName;
                return base.BeginInvoke("FetchDisplayedColumnsCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchDisplayedColumnsCollection reply to string.
            /// </summary>
            public string EndFetchDisplayedColumnsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDisplayedColumnsCollection", _args, result)));
            }
            
            /// <summary>
            /// Save and delete of displayed columns send the same DisplayedColumnDefinition shape,
            /// so only the operation name chooses between them.
            /// </summary>
            public System.IAsyncResult BeginSaveDisplayedColumns(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveDisplayedColumns", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes SaveDisplayedColumns; there is no result to return, but faults surface
            /// here.
            /// </summary>
            public void EndSaveDisplayedColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveDisplayedColumns", _args, result);
            }
            
            /// <summary>
            /// Uses the same argument layout as BeginSaveDisplayedColumns, routed to
            /// DeleteDisplayedColumns.
            /// </summary>
            public System.IAsyncResult BeginDeleteDisplayedColumns(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteDisplayedColumns", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes DeleteDisplayedColumns and discards the EndInvoke result.
            /// </summary>
            public void EndDeleteDisplayedColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDisplayedColumns", _args, result);
            }
            
            /// <summary>
            /// userId takes slot 0 and companyId slot 1, the reverse of most operations here. Both
            /// are ints, so passing them the wrong way round would compile and send the values
            /// swapped.
            /// </summary>
            public System.IAsyncResult BeginFetchFilters(int userId, int companyId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userId;
                _args[1] = companyId;
                _args[2] = formName;
                return base.BeginInvoke("FetchFilters", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchFilters reply to string.
            /// </summary>
            public string EndFetchFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchFilters", _args, result)));
            }
            
            /// <summary>
            /// Sends a Filter object in slot 1 to SaveFilter.
            /// </summary>
            public System.IAsyncResult BeginSaveFilter(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveFilter", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unlike SaveDisplayedColumns, SaveFilter returns a value, which is cast to string
            /// here.
            /// </summary>
            public string EndSaveFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveFilter", _args, result)));
            }
            
            /// <summary>
            /// Sends the same Filter shape as BeginSaveFilter, under the name DeleteFilter.
            /// </summary>
            public System.IAsyncResult BeginDeleteFilter(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteFilter", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes DeleteFilter; the EndInvoke result is not used.
            /// </summary>
            public void EndDeleteFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFilter", _args, result);
            }
            
            /// <summary>
            /// The full-list, plain and by-owner company index operations each send companyId alone
            /// and differ only by operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyIndexCollectionFullList(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchCompanyIndexCollectionFullList", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchCompanyIndexCollectionFullList reply as a string.
            /// </summary>
            public string EndFetchCompanyIndexCollectionFullList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyIndexCollectionFullList", _args, result)));
            }
            
            /// <summary>
            /// Has the same one-slot layout as the full-list variant, named
            /// FetchCompanyIndexCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyIndexCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchCompanyIndexCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchCompanyIndexCollection reply to string.
            /// </summary>
            public string EndFetchCompanyIndexCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyIndexCollection", _args, result)));
            }
            
            /// <summary>
            /// Unlike BeginFetchCompaniesByOwner, this by-owner variant sends no separate id, only
            /// companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyIndexCollectionByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchCompanyIndexCollectionByOwner", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchCompanyIndexCollectionByOwner reply as a string.
            /// </summary>
            public string EndFetchCompanyIndexCollectionByOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyIndexCollectionByOwner", _args, result)));
            }
            
            /// <summary>
            /// Sends companyId and creatorId as two boxed ints, in that order.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyIndexCollectionForHauliers(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                return base.BeginInvoke("FetchCompanyIndexCollectionForHauliers", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchCompanyIndexCollectionForHauliers reply to string.
            /// </summary>
            public string EndFetchCompanyIndexCollectionForHauliers(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyIndexCollectionForHauliers", _args, result)));
            }
            
            /// <summary>
            /// Mixes three kinds of slot: a boxed int, a string session id and a CompanyIndexItem
            /// object reference. For example, {5, "s1", item} goes to CompanyIndexItemSelectCompany
            /// in that order.
            /// </summary>
            public System.IAsyncResult BeginCompanyIndexItemSelectCompany(int companyId, string sessionId, Pelratia.AdvancedServices.Settings.CompanyIndexItem instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = sessionId;
                _args[2] = instance;
                return base.BeginInvoke("CompanyIndexItemSelectCompany", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the CompanyIndexItemSelectCompany reply as a string.
            /// </summary>
            public string EndCompanyIndexItemSelectCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("CompanyIndexItemSelectCompany", _args, result)));
            }
            
            /// <summary>
            /// Sends companyId only to FetchTimeZoneNameCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchTimeZoneNameCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchTimeZoneNameCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchTimeZoneNameCollection reply to string.
            /// </summary>
            public string EndFetchTimeZoneNameCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTimeZoneNameCollection", _args, result)));
            }
            
            /// <summary>
            /// Here userId is a long and is boxed as Int64, while the other userId parameters in
            /// this channel are ints.
            /// </summary>
            public System.IAsyncResult BeginFetchTimeZoneNameForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                return base.BeginInvoke("FetchTimeZoneNameForUser", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchTimeZoneNameForUser reply as a string.
            /// </summary>
            public string EndFetchTimeZoneNameForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTimeZoneNameForUser", _args, result)));
            }
            
            /// <summary>
            /// Slot 1 carries timeZoneId as Int64, and slot 2 carries the DateTime as a boxed
            /// struct. Nothing here converts the value to UTC, so the caller supplies it in the
            /// form the operation expects.
            /// </summary>
            public System.IAsyncResult BeginFetchTimezoneOffset(int companyId, long timeZoneId, System.DateTime uTCDateTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = timeZoneId;
                _args[2] = uTCDateTime;
                return base.BeginInvoke("FetchTimezoneOffset", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes the reply to double; a null or non-double result throws during the cast. The
            /// code here does not fix the unit of the offset.
            /// </summary>
            public double EndFetchTimezoneOffset(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((double)(base.EndInvoke("FetchTimezoneOffset", _args, result)));
            }
            
            /// <summary>
            /// Fetches one user-defined field by its long id, which is boxed as Int64 in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchUserDefinedField(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchUserDefinedField", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchUserDefinedField reply to string.
            /// </summary>
            public string EndFetchUserDefinedField(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUserDefinedField", _args, result)));
            }
            
            /// <summary>
            /// Sends a UserDefinedField object to SaveUserDefinedField; the End method returns no
            /// value.
            /// </summary>
            public System.IAsyncResult BeginSaveUserDefinedField(int companyId, Pelratia.AdvancedServices.Core.UI.UserDefinedField instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveUserDefinedField", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes SaveUserDefinedField and surfaces any fault; the result is discarded.
            /// </summary>
            public void EndSaveUserDefinedField(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUserDefinedField", _args, result);
            }
            
            /// <summary>
            /// Sends companyId and the pageName string; a null pageName is passed through as null.
            /// </summary>
            public System.IAsyncResult BeginFetchUserDefinedFields(int companyId, string pageName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = pageName;
                return base.BeginInvoke("FetchUserDefinedFields", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchUserDefinedFields reply as a string.
            /// </summary>
            public string EndFetchUserDefinedFields(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUserDefinedFields", _args, result)));
            }
            
            /// <summary>
            /// Looks up a single setting by its settingName string. The reply arrives as a string
            /// through the End method.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanySettingValue(int companyId, string settingName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = settingName;
                return base.BeginInvoke("FetchCompanySettingValue", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchCompanySettingValue reply to string; a null reply stays null.
            /// </summary>
            public string EndFetchCompanySettingValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanySettingValue", _args, result)));
            }
            
            /// <summary>
            /// Sends companyId only, for the whole setting collection.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanySettingCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchCompanySettingCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchCompanySettingCollection reply as a string.
            /// </summary>
            public string EndFetchCompanySettingCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanySettingCollection", _args, result)));
            }
            
            /// <summary>
            /// Sends companyId and creatorId as two ints, in that order.
            /// </summary>
            public System.IAsyncResult BeginFetchInterfaceSettings(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                return base.BeginInvoke("FetchInterfaceSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchInterfaceSettings reply to string.
            /// </summary>
            public string EndFetchInterfaceSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchInterfaceSettings", _args, result)));
            }
            
            /// <summary>
            /// This is the only four-argument call here, and it leads with the string. For example,
            /// ("Main", 2, 9, 1) becomes {"Main", 2, 9, 1}, and the three trailing ints must stay
            /// in contract order.
            /// </summary>
            public System.IAsyncResult BeginFetchTitleMenuCollection(string menuTitle, int companyId, int creatorId, int localeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = menuTitle;
                _args[1] = companyId;
                _args[2] = creatorId;
                _args[3] = localeId;
                return base.BeginInvoke("FetchTitleMenuCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchTitleMenuCollection reply as a string.
            /// </summary>
            public string EndFetchTitleMenuCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTitleMenuCollection", _args, result)));
            }
            
            /// <summary>
            /// Sends a long id, boxed as Int64, with companyId to FetchUrlParameters.
            /// </summary>
            public System.IAsyncResult BeginFetchUrlParameters(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchUrlParameters", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchUrlParameters reply to string.
            /// </summary>
            public string EndFetchUrlParameters(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUrlParameters", _args, result)));
            }
            
            /// <summary>
            /// Sends three ints in the order userId, companyId, creatorId. All three share a type,
            /// so their order is enforced only by the positions they are written into.
            /// </summary>
            public System.IAsyncResult BeginFetchDashboardItemCollection(int userId, int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userId;
                _args[1] = companyId;
                _args[2] = creatorId;
                return base.BeginInvoke("FetchDashboardItemCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchDashboardItemCollection reply as a string.
            /// </summary>
            public string EndFetchDashboardItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDashboardItemCollection", _args, result)));
            }
            
            /// <summary>
            /// Sends companyId alone to FetchNextSubcontractorVatNumber.
            /// </summary>
            public System.IAsyncResult BeginFetchNextSubcontractorVatNumber(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchNextSubcontractorVatNumber", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchNextSubcontractorVatNumber reply to string.
            /// </summary>
            public string EndFetchNextSubcontractorVatNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchNextSubcontractorVatNumber", _args, result)));
            }
            
            /// <summary>
            /// formName takes slot 1 and creatorId slot 2, the reverse of
            /// BeginFetchAvailableColumns, which puts creatorId before formName.
            /// </summary>
            public System.IAsyncResult BeginFetchDynamicFormContent(int companyId, string formName, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = formName;
                _args[2] = creatorId;
                return base.BeginInvoke("FetchDynamicFormContent", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchDynamicFormContent reply as a string.
            /// </summary>
            public string EndFetchDynamicFormContent(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDynamicFormContent", _args, result)));
            }
            
            /// <summary>
            /// Places the ApplicationInterface value in slot 1 as an object, so it is boxed if that
            /// type is a value type.
            /// </summary>
            public System.IAsyncResult BeginFetchDynamicFormDefinitionCollectionForPlatform(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = platform;
                return base.BeginInvoke("FetchDynamicFormDefinitionCollectionForPlatform", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchDynamicFormDefinitionCollectionForPlatform reply to string.
            /// </summary>
            public string EndFetchDynamicFormDefinitionCollectionForPlatform(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDynamicFormDefinitionCollectionForPlatform", _args, result)));
            }
            
            /// <summary>
            /// Sends companyId only, with no platform argument, unlike the ForPlatform variant.
            /// </summary>
            public System.IAsyncResult BeginFetchDynamicFormDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchDynamicFormDefinitionCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchDynamicFormDefinitionCollection reply as a string.
            /// </summary>
            public string EndFetchDynamicFormDefinitionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDynamicFormDefinitionCollection", _args, result)));
            }
            
            /// <summary>
            /// Fetches one form definition by its long id, boxed as Int64.
            /// </summary>
            public System.IAsyncResult BeginFetchDynamicFormDefinition(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchDynamicFormDefinition", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchDynamicFormDefinition reply to string.
            /// </summary>
            public string EndFetchDynamicFormDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDynamicFormDefinition", _args, result)));
            }
            
            /// <summary>
            /// Sends a DynamicFormDefinition object; this save operation returns a string reply.
            /// </summary>
            public System.IAsyncResult BeginSaveDynamicFormDefinition(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveDynamicFormDefinition", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the SaveDynamicFormDefinition reply to string, unlike the void End methods
            /// used for some other saves.
            /// </summary>
            public string EndSaveDynamicFormDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveDynamicFormDefinition", _args, result)));
            }
            
            /// <summary>
            /// Uses the same layout as the save call, routed to DeleteDynamicFormDefinition.
            /// </summary>
            public System.IAsyncResult BeginDeleteDynamicFormDefinition(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteDynamicFormDefinition", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes DeleteDynamicFormDefinition; there is no return value, but faults surface
            /// here.
            /// </summary>
            public void EndDeleteDynamicFormDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDynamicFormDefinition", _args, result);
            }
            
            /// <summary>
            /// Sends companyId only to FetchJobSelectionRuleCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchJobSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchJobSelectionRuleCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchJobSelectionRuleCollection reply as a string.
            /// </summary>
            public string EndFetchJobSelectionRuleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobSelectionRuleCollection", _args, result)));
            }
            
            /// <summary>
            /// Fetches one job selection rule by its long id, boxed as Int64 in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchJobSelectionRule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchJobSelectionRule", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchJobSelectionRule reply to string.
            /// </summary>
            public string EndFetchJobSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobSelectionRule", _args, result)));
            }
            
            /// <summary>
            /// Sends a JobSelectionRule object; its End method returns a string.
            /// </summary>
            public System.IAsyncResult BeginSaveJobSelectionRule(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveJobSelectionRule", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the SaveJobSelectionRule reply as a string.
            /// </summary>
            public string EndSaveJobSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveJobSelectionRule", _args, result)));
            }
            
            /// <summary>
            /// Sends the same JobSelectionRule shape as the save call, under the name
            /// DeleteJobSelectionRule.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobSelectionRule(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteJobSelectionRule", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes DeleteJobSelectionRule and discards the EndInvoke result.
            /// </summary>
            public void EndDeleteJobSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobSelectionRule", _args, result);
            }
            
            /// <summary>
            /// Sends companyId only to FetchAllowableProgressCodeCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchAllowableProgressCodeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchAllowableProgressCodeCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchAllowableProgressCodeCollection reply to string.
            /// </summary>
            public string EndFetchAllowableProgressCodeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchAllowableProgressCodeCollection", _args, result)));
            }
            
            /// <summary>
            /// Fetches one allowable progress code by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchAllowableProgressCode(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchAllowableProgressCode", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchAllowableProgressCode reply as a string.
            /// </summary>
            public string EndFetchAllowableProgressCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchAllowableProgressCode", _args, result)));
            }
            
            /// <summary>
            /// Sends an AllowableProgressCode object; as with job selection rules, the save returns
            /// a string.
            /// </summary>
            public System.IAsyncResult BeginSaveAllowableProgressCode(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveAllowableProgressCode", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the SaveAllowableProgressCode reply to string.
            /// </summary>
            public string EndSaveAllowableProgressCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveAllowableProgressCode", _args, result)));
            }
            
            /// <summary>
            /// Uses the same layout as the save call, routed to DeleteAllowableProgressCode.
            /// </summary>
            public System.IAsyncResult BeginDeleteAllowableProgressCode(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteAllowableProgressCode", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes DeleteAllowableProgressCode; the result is not used.
            /// </summary>
            public void EndDeleteAllowableProgressCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteAllowableProgressCode", _args, result);
            }
            
            /// <summary>
            /// Fetches one company job share by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyJobShare(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchCompanyJobShare", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchCompanyJobShare reply as a string.
            /// </summary>
            public string EndFetchCompanyJobShare(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyJobShare", _args, result)));
            }
            
            /// <summary>
            /// Sends a CompanyJobShare object; unlike the other Save operations that return
            /// strings, this one returns nothing.
            /// </summary>
            public System.IAsyncResult BeginSaveCompanyJobShare(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveCompanyJobShare", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Must be called to finish SaveCompanyJobShare and to observe any fault.
            /// </summary>
            public void EndSaveCompanyJobShare(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveCompanyJobShare", _args, result);
            }
            
            /// <summary>
            /// Sends a single CompanyJobShare instance to DeleteCompanyJobShare.
            /// </summary>
            public System.IAsyncResult BeginDeleteCompanyJobShare(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteCompanyJobShare", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes DeleteCompanyJobShare and discards the EndInvoke result.
            /// </summary>
            public void EndDeleteCompanyJobShare(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCompanyJobShare", _args, result);
            }
            
            /// <summary>
            /// Sends companyId only, for all job shares.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchCompanyJobShares", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the FetchCompanyJobShares reply to string.
            /// </summary>
            public string EndFetchCompanyJobShares(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyJobShares", _args, result)));
            }
            
            /// <summary>
            /// Unlike DeleteCompanyJobShare, this call sends no instance, only companyId, so the
            /// operation is chosen by its name alone.
            /// </summary>
            public System.IAsyncResult BeginDeleteCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("DeleteCompanyJobShares", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes DeleteCompanyJobShares; faults surface here.
            /// </summary>
            public void EndDeleteCompanyJobShares(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCompanyJobShares", _args, result);
            }
            
            /// <summary>
            /// Sends a CompanyJobShareHeader object, which is a different type from the
            /// CompanyJobShare sent by SaveCompanyJobShare.
            /// </summary>
            public System.IAsyncResult BeginSaveCompanyJobShareHeader(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShareHeader instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveCompanyJobShareHeader", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes SaveCompanyJobShareHeader; there is no result to return.
            /// </summary>
            public void EndSaveCompanyJobShareHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveCompanyJobShareHeader", _args, result);
            }
            
            /// <summary>
            /// Uses the companyId, userId, formName order shared with
            /// FetchDisplayedColumnsCollection, not the user-first order of FetchFilters.
            /// </summary>
            public System.IAsyncResult BeginFetchReportCriteriaDefinitions(int companyId, int userId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = formName;
                return base.BeginInvoke("FetchReportCriteriaDefinitions", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FetchReportCriteriaDefinitions reply as a string, using the IAsyncResult
            /// from the matching Begin call.
            /// </summary>
            public string EndFetchReportCriteriaDefinitions(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchReportCriteriaDefinitions", _args, result)));
            }
        }
    }
}
