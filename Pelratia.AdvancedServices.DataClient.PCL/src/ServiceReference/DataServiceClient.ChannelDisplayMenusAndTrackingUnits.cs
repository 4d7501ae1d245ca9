/*
 * Implements the client channel for an asynchronous service contract covering map default views,
 * user selection preferences, map menu templates, display menus and headers, job products and
 * hazardous goods, unit proximities, tracking units and their tests, unit command sets, and
 * peripheral and unit configuration lists. Each operation is a Begin/End pair. The Begin method
 * boxes its parameters into an object array in declared order and passes it, with the operation
 * name, callback and state, to the base channel's BeginInvoke. The End method hands that
 * IAsyncResult and the same name back to EndInvoke, casting the reply to string for every fetch.
 * The only order required is that End receives the IAsyncResult produced by the matching Begin.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
	public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
		
		private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.ChannelBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
			
			/// <summary>
			/// Collects the reply of FetchMapDefaultView from the IAsyncResult returned by the
			/// Begin call for that operation name. The empty array tells EndInvoke there are no out
			/// or ref parameters to copy back. The reply object is cast to string, so a null reply
			/// comes back as null, while any non-string reply throws InvalidCastException here
			/// rather than in the caller.
			/// </summary>
			public string EndFetchMapDefaultView(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMapDefaultView", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Starts FetchMapDefaultViews with companyId at index 0 and userId at index 1. The
			/// array is positional, so its order has to match the operation's parameter order. For
			/// companyId 3 and userId 70, _args is {3, 70L}, the int and long boxed as their own
			/// types. The callback and asyncState pass through untouched.
			/// </summary>
			public System.IAsyncResult BeginFetchMapDefaultViews(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = userId;
				System.IAsyncResult _result = base.BeginInvoke("FetchMapDefaultViews", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// Completes FetchMapDefaultViews. The operation name must match the string used in
			/// BeginFetchMapDefaultViews, because EndInvoke is told which operation's reply to read
			/// by that name together with the IAsyncResult.
			/// </summary>
			public string EndFetchMapDefaultViews(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMapDefaultViews", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Same argument shape as FetchMapDefaultViews and FetchInitialMapViewForUser, namely
			/// companyId then userId. Only the operation name string decides which service
			/// operation runs, so that string must stay identical to the contract's operation name.
			/// </summary>
			public System.IAsyncResult BeginFetchMapDefaultViewCollectionForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = userId;
				System.IAsyncResult _result = base.BeginInvoke("FetchMapDefaultViewCollectionForUser", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// Returns the FetchMapDefaultViewCollectionForUser reply as a string. This method is
			/// only meaningful after BeginFetchMapDefaultViewCollectionForUser, whose IAsyncResult
			/// it consumes.
			/// </summary>
			public string EndFetchMapDefaultViewCollectionForUser(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMapDefaultViewCollectionForUser", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Packs companyId and userId, in that order, for FetchInitialMapViewForUser. The
			/// returned IAsyncResult must later go to EndFetchInitialMapViewForUser, not to another
			/// End method.
			/// </summary>
			public System.IAsyncResult BeginFetchInitialMapViewForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = userId;
				System.IAsyncResult _result = base.BeginInvoke("FetchInitialMapViewForUser", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchInitialMapViewForUser(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchInitialMapViewForUser", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sends companyId then userId to FetchUserSelectionPreferencesForCompanyUser. The
			/// result is read back as a string by the paired End method below.
			/// </summary>
			public System.IAsyncResult BeginFetchUserSelectionPreferencesForCompanyUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = userId;
				System.IAsyncResult _result = base.BeginInvoke("FetchUserSelectionPreferencesForCompanyUser", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchUserSelectionPreferencesForCompanyUser(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchUserSelectionPreferencesForCompanyUser", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sends the preference object as the single element of a one-slot array. A null
			/// preference is stored as null in the array and is not checked here.
			/// </summary>
			public System.IAsyncResult BeginSaveUserSelectionPreference(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = preference;
				System.IAsyncResult _result = base.BeginInvoke("SaveUserSelectionPreference", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// The save has no reply, so EndInvoke's return value is discarded. The call is still
			/// the step that ends the operation begun by BeginSaveUserSelectionPreference.
			/// </summary>
			public void EndSaveUserSelectionPreference(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SaveUserSelectionPreference", _args, result);
			}
			
			/// <summary>
			/// The operation name is written out verbatim both here and in
			/// EndDeleteUserSelectionPreferece. Changing one string without the other would make
			/// the End call name a different operation from the Begin call.
			/// </summary>
			public System.IAsyncResult BeginDeleteUserSelectionPreferece(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = preference;
				System.IAsyncResult _result = base.BeginInvoke("DeleteUserSelectionPreferece", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// Ends the delete started above. Like every other delete in this channel it returns
			/// nothing, and the value from EndInvoke is ignored.
			/// </summary>
			public void EndDeleteUserSelectionPreferece(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("DeleteUserSelectionPreferece", _args, result);
			}
			
			/// <summary>
			/// Sends a single long id; for id 12 the array is {12L}. The caller receives the reply
			/// through EndFetchMapMenuTemplate.
			/// </summary>
			public System.IAsyncResult BeginFetchMapMenuTemplate(long id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplate", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchMapMenuTemplate(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMapMenuTemplate", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// companyId is the only argument, boxed as int into the one-element array.
			/// </summary>
			public System.IAsyncResult BeginFetchMapMenuTemplatesForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = companyId;
				System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplatesForCompany", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchMapMenuTemplatesForCompany(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMapMenuTemplatesForCompany", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// sessionId is a string and is placed in the array as given, including null or empty
			/// values, without any check here.
			/// </summary>
			public System.IAsyncResult BeginFetchMapMenuTemplatesForUserSession(string sessionId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = sessionId;
				System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplatesForUserSession", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchMapMenuTemplatesForUserSession(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMapMenuTemplatesForUserSession", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Unlike most saves in this channel, SaveMapMenuTemplate has a reply.
			/// EndSaveMapMenuTemplate below reads it as a string, so callers need to call End to
			/// obtain it.
			/// </summary>
			public System.IAsyncResult BeginSaveMapMenuTemplate(Pelratia.AdvancedServices.Settings.MapMenuTemplate template, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = template;
				System.IAsyncResult _result = base.BeginInvoke("SaveMapMenuTemplate", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// Reads the string reply of SaveMapMenuTemplate. A non-string reply throws
			/// InvalidCastException at the cast.
			/// </summary>
			public string EndSaveMapMenuTemplate(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("SaveMapMenuTemplate", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sends the whole template object, not just an id, as the sole argument to
			/// DeleteMapMenuTemplate.
			/// </summary>
			public System.IAsyncResult BeginDeleteMapMenuTemplate(Pelratia.AdvancedServices.Settings.MapMenuTemplate template, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = template;
				System.IAsyncResult _result = base.BeginInvoke("DeleteMapMenuTemplate", _args, callback, asyncState);
				return _result;
			}
			
			public void EndDeleteMapMenuTemplate(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("DeleteMapMenuTemplate", _args, result);
			}
			
			/// <summary>
			/// With no operation parameters an empty array is still passed, so BeginInvoke always
			/// receives an array and never null.
			/// </summary>
			public System.IAsyncResult BeginFetchMapMenuTemplateFields(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplateFields", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchMapMenuTemplateFields(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMapMenuTemplateFields", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// The MapMenuTemplateType value is boxed into the array as its enum type, then sent as
			/// the single argument of FetchMapMenuTemplateFieldsByType.
			/// </summary>
			public System.IAsyncResult BeginFetchMapMenuTemplateFieldsByType(Pelratia.AdvancedServices.Settings.MapMenuTemplateType type, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = type;
				System.IAsyncResult _result = base.BeginInvoke("FetchMapMenuTemplateFieldsByType", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchMapMenuTemplateFieldsByType(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMapMenuTemplateFieldsByType", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Fetches a single display menu by a long id. The End method below returns the reply
			/// as a string.
			/// </summary>
			public System.IAsyncResult BeginFetchDisplayMenu(long id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("FetchDisplayMenu", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchDisplayMenu(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchDisplayMenu", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// The displayMenu object is the only argument. The paired End method returns void, so
			/// no saved value comes back through this channel.
			/// </summary>
			public System.IAsyncResult BeginSaveDisplayMenu(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = displayMenu;
				System.IAsyncResult _result = base.BeginInvoke("SaveDisplayMenu", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSaveDisplayMenu(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SaveDisplayMenu", _args, result);
			}
			
			/// <summary>
			/// Deletes by passing the full DisplayMenu object rather than an id, matching
			/// DeleteMapMenuTemplate and DeleteDisplayMenuHeader.
			/// </summary>
			public System.IAsyncResult BeginDeleteDisplayMenu(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = displayMenu;
				System.IAsyncResult _result = base.BeginInvoke("DeleteDisplayMenu", _args, callback, asyncState);
				return _result;
			}
			
			public void EndDeleteDisplayMenu(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("DeleteDisplayMenu", _args, result);
			}
			
			/// <summary>
			/// companyId alone selects the menus; it is boxed as int into a one-slot array.
			/// </summary>
			public System.IAsyncResult BeginFetchDisplayMenus(int companyId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = companyId;
				System.IAsyncResult _result = base.BeginInvoke("FetchDisplayMenus", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchDisplayMenus(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchDisplayMenus", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Takes a long headerId, so a header obtained from FetchDisplayMenuHeader or
			/// FetchDisplayMenuHeaders can be used to look up its menus.
			/// </summary>
			public System.IAsyncResult BeginFetchDisplayMenusByHeader(long headerId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = headerId;
				System.IAsyncResult _result = base.BeginInvoke("FetchDisplayMenusByHeader", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchDisplayMenusByHeader(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchDisplayMenusByHeader", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Two positional arguments: companyId at index 0 and menuName at index 1. For company
			/// 4 and menu name "Main" the array is {4, "Main"}.
			/// </summary>
			public System.IAsyncResult BeginFetchDisplayMenusByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = menuName;
				System.IAsyncResult _result = base.BeginInvoke("FetchDisplayMenusByMenuName", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchDisplayMenusByMenuName(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchDisplayMenusByMenuName", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Looks up one header by long id, the same shape as FetchDisplayMenu and
			/// FetchMapMenuTemplate.
			/// </summary>
			public System.IAsyncResult BeginFetchDisplayMenuHeader(long id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("FetchDisplayMenuHeader", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchDisplayMenuHeader(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchDisplayMenuHeader", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Same companyId-then-menuName order as FetchDisplayMenusByMenuName. Only the
			/// operation name sent to BeginInvoke differs.
			/// </summary>
			public System.IAsyncResult BeginFetchDisplayMenuHeaderByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = menuName;
				System.IAsyncResult _result = base.BeginInvoke("FetchDisplayMenuHeaderByMenuName", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchDisplayMenuHeaderByMenuName(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchDisplayMenuHeaderByMenuName", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sends the header object to SaveDisplayMenuHeader. The End method below returns
			/// nothing.
			/// </summary>
			public System.IAsyncResult BeginSaveDisplayMenuHeader(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = displayMenuHeader;
				System.IAsyncResult _result = base.BeginInvoke("SaveDisplayMenuHeader", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSaveDisplayMenuHeader(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SaveDisplayMenuHeader", _args, result);
			}
			
			/// <summary>
			/// Passes the DisplayMenuHeader object as the only argument to DeleteDisplayMenuHeader.
			/// </summary>
			public System.IAsyncResult BeginDeleteDisplayMenuHeader(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = displayMenuHeader;
				System.IAsyncResult _result = base.BeginInvoke("DeleteDisplayMenuHeader", _args, callback, asyncState);
				return _result;
			}
			
			public void EndDeleteDisplayMenuHeader(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("DeleteDisplayMenuHeader", _args, result);
			}
			
			/// <summary>
			/// FetchDisplayMenuHeaders and FetchDisplayMenuHeadersByOwner both take just companyId.
			/// The operation name alone decides which service operation answers.
			/// </summary>
			public System.IAsyncResult BeginFetchDisplayMenuHeaders(int companyId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = companyId;
				System.IAsyncResult _result = base.BeginInvoke("FetchDisplayMenuHeaders", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchDisplayMenuHeaders(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchDisplayMenuHeaders", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sends companyId, not a separate owner value, as the only argument to
			/// FetchDisplayMenuHeadersByOwner.
			/// </summary>
			public System.IAsyncResult BeginFetchDisplayMenuHeadersByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = companyId;
				System.IAsyncResult _result = base.BeginInvoke("FetchDisplayMenuHeadersByOwner", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchDisplayMenuHeadersByOwner(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchDisplayMenuHeadersByOwner", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// One int argument, companyId. The collection comes back through
			/// EndFetchProductCollection as a string.
			/// </summary>
			public System.IAsyncResult BeginFetchProductCollection(int companyId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = companyId;
				System.IAsyncResult _result = base.BeginInvoke("FetchProductCollection", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchProductCollection(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchProductCollection", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// jobId is a string here, unlike the numeric ids used elsewhere in this channel, and
			/// is sent unchanged.
			/// </summary>
			public System.IAsyncResult BeginFetchProductsForJob(string jobId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = jobId;
				System.IAsyncResult _result = base.BeginInvoke("FetchProductsForJob", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchProductsForJob(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchProductsForJob", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Four positional arguments: jobId, isNew, hauliersCompanyId, goodsLineCollection. For
			/// job "J1", isNew true, company 9 and collection c, _args is {"J1", true, 9, c}. The
			/// collection reference goes into the array as given.
			/// </summary>
			public System.IAsyncResult BeginSaveProductsForJob(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[4];
				_args[0] = jobId;
				_args[1] = isNew;
				_args[2] = hauliersCompanyId;
				_args[3] = goodsLineCollection;
				System.IAsyncResult _result = base.BeginInvoke("SaveProductsForJob", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// SaveProductsForJob has no reply. EndInvoke's return value is discarded.
			/// </summary>
			public void EndSaveProductsForJob(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SaveProductsForJob", _args, result);
			}
			
			/// <summary>
			/// companyId and creatorId are both int and adjacent, so swapping the two assignments
			/// would still compile but would send each value to the other parameter.
			/// </summary>
			public System.IAsyncResult BeginFetchIceCompanyProductSupplierCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = creatorId;
				System.IAsyncResult _result = base.BeginInvoke("FetchIceCompanyProductSupplierCollection", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchIceCompanyProductSupplierCollection(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchIceCompanyProductSupplierCollection", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sends companyId then the string supplierReference to
			/// FetchIceCompanyProductsViaSupplierCollection.
			/// </summary>
			public System.IAsyncResult BeginFetchIceCompanyProductsViaSupplierCollection(int companyId, string supplierReference, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = supplierReference;
				System.IAsyncResult _result = base.BeginInvoke("FetchIceCompanyProductsViaSupplierCollection", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchIceCompanyProductsViaSupplierCollection(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchIceCompanyProductsViaSupplierCollection", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// companyId comes before jobId here, the reverse of nothing else but worth keeping,
			/// since the array must match the operation's parameter order.
			/// </summary>
			public System.IAsyncResult BeginFetchIceCompanyUsedProductsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = jobId;
				System.IAsyncResult _result = base.BeginInvoke("FetchIceCompanyUsedProductsForJob", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchIceCompanyUsedProductsForJob(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchIceCompanyUsedProductsForJob", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Same companyId and creatorId shape as FetchIceCompanyProductSupplierCollection; both
			/// are int and position decides which is which.
			/// </summary>
			public System.IAsyncResult BeginFetchHazardousProductCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = companyId;
				_args[1] = creatorId;
				System.IAsyncResult _result = base.BeginInvoke("FetchHazardousProductCollection", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchHazardousProductCollection(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchHazardousProductCollection", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Takes only the job's string id. The reply is read back as a string by
			/// EndFetchHazardousGoodsForJob.
			/// </summary>
			public System.IAsyncResult BeginFetchHazardousGoodsForJob(string jobId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = jobId;
				System.IAsyncResult _result = base.BeginInvoke("FetchHazardousGoodsForJob", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchHazardousGoodsForJob(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchHazardousGoodsForJob", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Mirrors BeginSaveProductsForJob, with the same four-slot order, but carries a
			/// HazardousGoodsLine collection and targets SaveHazardousGoodForJob.
			/// </summary>
			public System.IAsyncResult BeginSaveHazardousGoodForJob(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[4];
				_args[0] = jobId;
				_args[1] = isNew;
				_args[2] = hauliersCompanyId;
				_args[3] = goodsLineCollection;
				System.IAsyncResult _result = base.BeginInvoke("SaveHazardousGoodForJob", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// Returns void. The hazardous goods save produces no reply through this channel.
			/// </summary>
			public void EndSaveHazardousGoodForJob(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SaveHazardousGoodForJob", _args, result);
			}
			
			/// <summary>
			/// Four arguments in order: sessionId, geoPoint, unitCount, searchOption. For session
			/// "s", point p, 5 units and option 1, the array is {"s", p, 5, 1}. unitCount and
			/// searchOption are both int, so their order matters even though it would compile
			/// either way.
			/// </summary>
			public System.IAsyncResult BeginFetchUnitProximitiesByCount(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, int unitCount, int searchOption, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[4];
				_args[0] = sessionId;
				_args[1] = geoPoint;
				_args[2] = unitCount;
				_args[3] = searchOption;
				System.IAsyncResult _result = base.BeginInvoke("FetchUnitProximitiesByCount", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchUnitProximitiesByCount(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchUnitProximitiesByCount", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// The same sessionId and geoPoint lead, but the third slot is an explicit collection
			/// of long unit ids instead of a count and search option.
			/// </summary>
			public System.IAsyncResult BeginFetchUnitProximitiesByIds(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[3];
				_args[0] = sessionId;
				_args[1] = geoPoint;
				_args[2] = unitIds;
				System.IAsyncResult _result = base.BeginInvoke("FetchUnitProximitiesByIds", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchUnitProximitiesByIds(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchUnitProximitiesByIds", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// No parameters, so an empty array is sent. The reply is read as a string by
			/// EndFetchTrackingUnits.
			/// </summary>
			public System.IAsyncResult BeginFetchTrackingUnits(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnits", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchTrackingUnits(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchTrackingUnits", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// companyId is the only argument for FetchTrackingUnitsForCompany.
			/// </summary>
			public System.IAsyncResult BeginFetchTrackingUnitsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = companyId;
				System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnitsForCompany", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchTrackingUnitsForCompany(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchTrackingUnitsForCompany", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Fetches a single tracking unit by a long id.
			/// </summary>
			public System.IAsyncResult BeginFetchTrackingUnit(long id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnit", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchTrackingUnit(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchTrackingUnit", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// The registration string goes at index 0 and allocatedToCompanyId at index 1. For
			/// "AB12" and company 6, the array is {"AB12", 6}.
			/// </summary>
			public System.IAsyncResult BeginFetchTrackingUnitByAllocation(string allocatedToRegistration, int allocatedToCompanyId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = allocatedToRegistration;
				_args[1] = allocatedToCompanyId;
				System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnitByAllocation", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchTrackingUnitByAllocation(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchTrackingUnitByAllocation", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Deletes by passing the full TrackerConfiguration.Unit object. The End method below
			/// returns nothing.
			/// </summary>
			public System.IAsyncResult BeginDeleteTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = trackingUnit;
				System.IAsyncResult _result = base.BeginInvoke("DeleteTrackingUnit", _args, callback, asyncState);
				return _result;
			}
			
			public void EndDeleteTrackingUnit(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("DeleteTrackingUnit", _args, result);
			}
			
			/// <summary>
			/// Parameterless fetch, like FetchTrackingUnitTesters, FetchTrackingUnitTestDefinitions
			/// and FetchProductionRuns. Each sends an empty argument array.
			/// </summary>
			public System.IAsyncResult BeginFetchTrackingUnitTypes(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnitTypes", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchTrackingUnitTypes(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchTrackingUnitTypes", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sends no arguments. The testers list comes back as a string from
			/// EndFetchTrackingUnitTesters.
			/// </summary>
			public System.IAsyncResult BeginFetchTrackingUnitTesters(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnitTesters", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchTrackingUnitTesters(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchTrackingUnitTesters", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Takes no arguments. The definitions are read back as a string by the paired End
			/// method.
			/// </summary>
			public System.IAsyncResult BeginFetchTrackingUnitTestDefinitions(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("FetchTrackingUnitTestDefinitions", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchTrackingUnitTestDefinitions(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchTrackingUnitTestDefinitions", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// SaveTest is a save with a reply. EndSaveTest returns a string, so the caller must
			/// call End to obtain the reply.
			/// </summary>
			public System.IAsyncResult BeginSaveTest(Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = unitTestResult;
				System.IAsyncResult _result = base.BeginInvoke("SaveTest", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// Reads the SaveTest reply as a string. A null reply gives null.
			/// </summary>
			public string EndSaveTest(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("SaveTest", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// No parameters; the production runs are returned by EndFetchProductionRuns as a
			/// string.
			/// </summary>
			public System.IAsyncResult BeginFetchProductionRuns(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("FetchProductionRuns", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchProductionRuns(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchProductionRuns", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// unitId is a long and is the only argument for FetchUnitTestsForUnit.
			/// </summary>
			public System.IAsyncResult BeginFetchUnitTestsForUnit(long unitId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = unitId;
				System.IAsyncResult _result = base.BeginInvoke("FetchUnitTestsForUnit", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchUnitTestsForUnit(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchUnitTestsForUnit", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Three arguments: status, createdAfterDate, companyId. For status 2, date d and
			/// company 15, _args is {2, d, 15}. The DateTime is boxed as it is, with its Kind
			/// unchanged by this method. status and companyId are both int, so position decides
			/// which is which.
			/// </summary>
			public System.IAsyncResult BeginFetchUnitCommandSetCollection(int status, System.DateTime createdAfterDate, int companyId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[3];
				_args[0] = status;
				_args[1] = createdAfterDate;
				_args[2] = companyId;
				System.IAsyncResult _result = base.BeginInvoke("FetchUnitCommandSetCollection", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchUnitCommandSetCollection(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchUnitCommandSetCollection", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// imei is a long here, while BeginFetchMT2TrackerBox takes imei as a string, so
			/// callers must convert to the type each operation declares. status follows at index 1.
			/// </summary>
			public System.IAsyncResult BeginFetchUnitCommandSetCollectionForImei(long imei, int status, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = imei;
				_args[1] = status;
				System.IAsyncResult _result = base.BeginInvoke("FetchUnitCommandSetCollectionForImei", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchUnitCommandSetCollectionForImei", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sends the command set's long id. EndUnitCommandSetCancel returns nothing.
			/// </summary>
			public System.IAsyncResult BeginUnitCommandSetCancel(long id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("UnitCommandSetCancel", _args, callback, asyncState);
				return _result;
			}
			
			public void EndUnitCommandSetCancel(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("UnitCommandSetCancel", _args, result);
			}
			
			/// <summary>
			/// unitCommandSetId is the only argument, so a command set id from
			/// FetchUnitCommandSetCollection can be used to list its commands.
			/// </summary>
			public System.IAsyncResult BeginFetchUnitCommandCollection(long unitCommandSetId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = unitCommandSetId;
				System.IAsyncResult _result = base.BeginInvoke("FetchUnitCommandCollection", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchUnitCommandCollection(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchUnitCommandCollection", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// companyId alone selects the FetchMT2TrackerBoxCollection results.
			/// </summary>
			public System.IAsyncResult BeginFetchMT2TrackerBoxCollection(int companyId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = companyId;
				System.IAsyncResult _result = base.BeginInvoke("FetchMT2TrackerBoxCollection", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchMT2TrackerBoxCollection(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMT2TrackerBoxCollection", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Sends imei as a string, unlike FetchUnitCommandSetCollectionForImei, which takes a
			/// long.
			/// </summary>
			public System.IAsyncResult BeginFetchMT2TrackerBox(string imei, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = imei;
				System.IAsyncResult _result = base.BeginInvoke("FetchMT2TrackerBox", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchMT2TrackerBox(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchMT2TrackerBox", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Parameterless fetch; an empty array is still passed to BeginInvoke.
			/// </summary>
			public System.IAsyncResult BeginFetchPeripheralCollection(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("FetchPeripheralCollection", _args, callback, asyncState);
				return _result;
			}
			
			public string EndFetchPeripheralCollection(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchPeripheralCollection", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Takes no arguments. The returned IAsyncResult is consumed by
			/// EndFetchUnitConfigCollection.
			/// </summary>
			public System.IAsyncResult BeginFetchUnitConfigCollection(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("FetchUnitConfigCollection", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// Last operation pair in this channel. The reply is cast to string, so a non-string
			/// reply throws at the cast.
			/// </summary>
			public string EndFetchUnitConfigCollection(System.IAsyncResult result) {
				object[] _args = new object[0];
				string _result = ((string)(base.EndInvoke("FetchUnitConfigCollection", _args, result)));
				return _result;
			}
		}
	}
}
