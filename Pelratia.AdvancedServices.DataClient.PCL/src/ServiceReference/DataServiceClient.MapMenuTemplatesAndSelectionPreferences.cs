/*
 * Lets callers use the event-based asynchronous pattern for the service's map default view,
 * initial map view, user selection preference and map menu template operations, built on the
 * channel's Begin/End pairs. Each operation runs the same way. A public ...Async method lazily
 * creates three delegates, caches them in fields and passes them with the boxed arguments to
 * ClientBase.InvokeAsync. The OnBegin adapter unboxes the arguments and calls the explicit Begin
 * implementation, which forwards to base.Channel. The OnEnd adapter calls End and wraps any return
 * value in an object array, and the On...Completed callback turns the
 * InvokeAsyncCompletedEventArgs into that operation's Completed event.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
	public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
		
		    /// <summary>
		    /// Explicit interface implementation, so it is reachable only through an IDataService
		    /// reference, such as the cast in OnEndFetchMapDefaultViewCollectionForUser. It
		    /// completes the channel call and returns the service's string; a fault raised by the
		    /// call surfaces here as an exception, which InvokeAsync then reports through e.Error.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    string IDataService.EndFetchMapDefaultViewCollectionForUser(System.IAsyncResult result) {
		        return base.Channel.EndFetchMapDefaultViewCollectionForUser(result);
		    }
		    
		    /// <summary>
		    /// InvokeAsync calls this with the array built in
		    /// FetchMapDefaultViewCollectionForUserAsync. Index 0 must hold a boxed int and index 1
		    /// a boxed long, because unboxing needs the exact type: a companyId of 7 boxed as int
		    /// and unboxed as long would throw InvalidCastException.
		    /// </summary>
		    private System.IAsyncResult OnBeginFetchMapDefaultViewCollectionForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        int companyId = ((int)(inValues[0]));
		        long userId = ((long)(inValues[1]));
		        // Casting this to IDataService is what reaches the explicit Begin implementation.
		        // The callback and asyncState come from InvokeAsync, which relies on them to run
		        // the End adapter when the channel call completes.
		        return ((IDataService)(this)).BeginFetchMapDefaultViewCollectionForUser(companyId, userId, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// InvokeAsync calls this after the Begin call completes. The single string is placed
		    /// at index 0 of the returned array, and that array reaches the completed callback as
		    /// e.Results.
		    /// </summary>
		    private object[] OnEndFetchMapDefaultViewCollectionForUser(System.IAsyncResult result) {
		        string retVal = ((IDataService)(this)).EndFetchMapDefaultViewCollectionForUser(result);
		        return new object[] {
		                retVal};
		    }
		    
		    /// <summary>
		    /// InvokeAsync posts this through the synchronization context that was current when the
		    /// call started. On a UI thread, that lets handlers touch controls directly.
		    /// </summary>
		    private void OnFetchMapDefaultViewCollectionForUserCompleted(object state) {
		        // With no handler attached, the result and any error carried in e.Error are
		        // discarded without notice.
		        if ((this.FetchMapDefaultViewCollectionForUserCompleted != null)) {
		            // state is the InvokeAsyncCompletedEventArgs that InvokeAsync hands to the
		            // SendOrPostCallback. It carries the OnEnd array, the error, the cancellation
		            // flag and the caller's userState.
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.FetchMapDefaultViewCollectionForUserCompleted(this, new FetchMapDefaultViewCollectionForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    /// <summary>
		    /// Passes null as userState, so every completed event raised for calls made through
		    /// this overload reports a null UserState. Concurrent requests then cannot be told
		    /// apart by that value.
		    /// </summary>
		    public void FetchMapDefaultViewCollectionForUserAsync(int companyId, long userId) {
		        this.FetchMapDefaultViewCollectionForUserAsync(companyId, userId, null);
		    }
		    
		    /// <summary>
		    /// userState is passed through to e.UserState in the completed event. It is the only
		    /// way here to match a response to its request when several fetches for different users
		    /// are in flight on the same client.
		    /// </summary>
		    public void FetchMapDefaultViewCollectionForUserAsync(int companyId, long userId, object userState) {
		        // Each delegate is created on the first call and kept in a field, so later calls
		        // reuse it and allocate only the argument array.
		        if ((this.onBeginFetchMapDefaultViewCollectionForUserDelegate == null)) {
		            this.onBeginFetchMapDefaultViewCollectionForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapDefaultViewCollectionForUser);
		        }
		        if ((this.onEndFetchMapDefaultViewCollectionForUserDelegate == null)) {
		            this.onEndFetchMapDefaultViewCollectionForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapDefaultViewCollectionForUser);
		        }
		        if ((this.onFetchMapDefaultViewCollectionForUserCompletedDelegate == null)) {
		            this.onFetchMapDefaultViewCollectionForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapDefaultViewCollectionForUserCompleted);
		        }
		        // The order of this array fixes the indexes that
		        // OnBeginFetchMapDefaultViewCollectionForUser reads: companyId at 0 and userId at
		        // 1, boxed as int and long. InvokeAsync returns at once, and the result arrives
		        // only through FetchMapDefaultViewCollectionForUserCompleted.
		        base.InvokeAsync(this.onBeginFetchMapDefaultViewCollectionForUserDelegate, new object[] {
		                    companyId,
		                    userId}, this.onEndFetchMapDefaultViewCollectionForUserDelegate, this.onFetchMapDefaultViewCollectionForUserCompletedDelegate, userState);
		    }
			
		    /// <summary>
		    /// Forwards straight to the channel proxy. The IAsyncResult it returns is what
		    /// InvokeAsync later passes to OnEndFetchInitialMapViewForUser.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    System.IAsyncResult IDataService.BeginFetchInitialMapViewForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
		        return base.Channel.BeginFetchInitialMapViewForUser(companyId, userId, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// Returns the initial map view string produced by the service call, or throws the
		    /// call's fault, which InvokeAsync captures into e.Error.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    string IDataService.EndFetchInitialMapViewForUser(System.IAsyncResult result) {
		        return base.Channel.EndFetchInitialMapViewForUser(result);
		    }
		    
		    /// <summary>
		    /// Uses the same layout as the default-view fetch: int companyId at 0 and long userId
		    /// at 1. Each operation has its own adapter, so changing one operation's parameters
		    /// means editing its Async method and this adapter together.
		    /// </summary>
		    private System.IAsyncResult OnBeginFetchInitialMapViewForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        int companyId = ((int)(inValues[0]));
		        long userId = ((long)(inValues[1]));
		        return ((IDataService)(this)).BeginFetchInitialMapViewForUser(companyId, userId, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// The string goes into a one-element array;
		    /// FetchInitialMapViewForUserCompletedEventArgs is built from that array in the
		    /// completed callback.
		    /// </summary>
		    private object[] OnEndFetchInitialMapViewForUser(System.IAsyncResult result) {
		        string retVal = ((IDataService)(this)).EndFetchInitialMapViewForUser(result);
		        return new object[] {
		                retVal};
		    }
		    
		    /// <summary>
		    /// Converts the generic completion state into the operation's own event args. The whole
		    /// Results array is passed along with Error, Cancelled and UserState.
		    /// </summary>
		    private void OnFetchInitialMapViewForUserCompleted(object state) {
		        if ((this.FetchInitialMapViewForUserCompleted != null)) {
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.FetchInitialMapViewForUserCompleted(this, new FetchInitialMapViewForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    /// <summary>
		    /// Convenience overload that supplies null as the user state.
		    /// </summary>
		    public void FetchInitialMapViewForUserAsync(int companyId, long userId) {
		        this.FetchInitialMapViewForUserAsync(companyId, userId, null);
		    }
		    
		    /// <summary>
		    /// The three delegate fields are separate from those of every other operation, so their
		    /// lazy creation only affects initial map view calls.
		    /// </summary>
		    public void FetchInitialMapViewForUserAsync(int companyId, long userId, object userState) {
		        if ((this.onBeginFetchInitialMapViewForUserDelegate == null)) {
		            this.onBeginFetchInitialMapViewForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchInitialMapViewForUser);
		        }
		        if ((this.onEndFetchInitialMapViewForUserDelegate == null)) {
		            this.onEndFetchInitialMapViewForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchInitialMapViewForUser);
		        }
		        if ((this.onFetchInitialMapViewForUserCompletedDelegate == null)) {
		            this.onFetchInitialMapViewForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInitialMapViewForUserCompleted);
		        }
		        // Boxes companyId as int and userId as long, which matches the unboxing casts in
		        // OnBeginFetchInitialMapViewForUser.
		        base.InvokeAsync(this.onBeginFetchInitialMapViewForUserDelegate, new object[] {
		                    companyId,
		                    userId}, this.onEndFetchInitialMapViewForUserDelegate, this.onFetchInitialMapViewForUserCompletedDelegate, userState);
		    }
			
		    /// <summary>
		    /// Takes the same companyId and userId pair as the map view fetches and, like them,
		    /// produces a string.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    System.IAsyncResult IDataService.BeginFetchUserSelectionPreferencesForCompanyUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
		        return base.Channel.BeginFetchUserSelectionPreferencesForCompanyUser(companyId, userId, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// Completes the preference fetch. The returned string becomes element 0 of the array
		    /// built in OnEndFetchUserSelectionPreferencesForCompanyUser.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    string IDataService.EndFetchUserSelectionPreferencesForCompanyUser(System.IAsyncResult result) {
		        return base.Channel.EndFetchUserSelectionPreferencesForCompanyUser(result);
		    }
		    
		    /// <summary>
		    /// Reads the arguments in the order FetchUserSelectionPreferencesForCompanyUserAsync
		    /// stored them. Swapping them there would make both unboxing casts fail, because int
		    /// and long are not interchangeable when boxed.
		    /// </summary>
		    private System.IAsyncResult OnBeginFetchUserSelectionPreferencesForCompanyUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        int companyId = ((int)(inValues[0]));
		        long userId = ((long)(inValues[1]));
		        return ((IDataService)(this)).BeginFetchUserSelectionPreferencesForCompanyUser(companyId, userId, callback, asyncState);
		    }
		    
		    private object[] OnEndFetchUserSelectionPreferencesForCompanyUser(System.IAsyncResult result) {
		        string retVal = ((IDataService)(this)).EndFetchUserSelectionPreferencesForCompanyUser(result);
		        return new object[] {
		                retVal};
		    }
		    
		    /// <summary>
		    /// Handlers receive FetchUserSelectionPreferencesForCompanyUserCompletedEventArgs. If
		    /// the call failed, e.Error is set, and the event is still raised so the failure is
		    /// reported.
		    /// </summary>
		    private void OnFetchUserSelectionPreferencesForCompanyUserCompleted(object state) {
		        if ((this.FetchUserSelectionPreferencesForCompanyUserCompleted != null)) {
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.FetchUserSelectionPreferencesForCompanyUserCompleted(this, new FetchUserSelectionPreferencesForCompanyUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    public void FetchUserSelectionPreferencesForCompanyUserAsync(int companyId, long userId) {
		        this.FetchUserSelectionPreferencesForCompanyUserAsync(companyId, userId, null);
		    }
		    
		    /// <summary>
		    /// Same flow as the other fetches: cache the delegates, build the argument array, then
		    /// hand everything to InvokeAsync, which starts the call without blocking.
		    /// </summary>
		    public void FetchUserSelectionPreferencesForCompanyUserAsync(int companyId, long userId, object userState) {
		        if ((this.onBeginFetchUserSelectionPreferencesForCompanyUserDelegate == null)) {
		            this.onBeginFetchUserSelectionPreferencesForCompanyUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserSelectionPreferencesForCompanyUser);
		        }
		        if ((this.onEndFetchUserSelectionPreferencesForCompanyUserDelegate == null)) {
		            this.onEndFetchUserSelectionPreferencesForCompanyUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserSelectionPreferencesForCompanyUser);
		        }
		        if ((this.onFetchUserSelectionPreferencesForCompanyUserCompletedDelegate == null)) {
		            this.onFetchUserSelectionPreferencesForCompanyUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserSelectionPreferencesForCompanyUserCompleted);
		        }
		        base.InvokeAsync(this.onBeginFetchUserSelectionPreferencesForCompanyUserDelegate, new object[] {
		                    companyId,
		                    userId}, this.onEndFetchUserSelectionPreferencesForCompanyUserDelegate, this.onFetchUserSelectionPreferencesForCompanyUserCompletedDelegate, userState);
		    }
			
		    /// <summary>
		    /// Takes a whole UserSelectionPreference object as the only argument, rather than
		    /// separate ids, and forwards it unchanged to the channel.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    System.IAsyncResult IDataService.BeginSaveUserSelectionPreference(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference, System.AsyncCallback callback, object asyncState) {
		        return base.Channel.BeginSaveUserSelectionPreference(preference, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// There is no return value, but this End call is still needed to finish the operation
		    /// and to raise any fault the service returned.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    void IDataService.EndSaveUserSelectionPreference(System.IAsyncResult result) {
		        base.Channel.EndSaveUserSelectionPreference(result);
		    }
		    
		    private System.IAsyncResult OnBeginSaveUserSelectionPreference(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        // A reference-type cast, so a null preference stored in the array passes here
		        // without error and is sent to the channel as null.
		        Pelratia.AdvancedServices.Settings.UserSelectionPreference preference = ((Pelratia.AdvancedServices.Settings.UserSelectionPreference)(inValues[0]));
		        return ((IDataService)(this)).BeginSaveUserSelectionPreference(preference, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// Returns null because the save has no result. The completed callback therefore builds
		    /// a plain AsyncCompletedEventArgs and never reads e.Results.
		    /// </summary>
		    private object[] OnEndSaveUserSelectionPreference(System.IAsyncResult result) {
		        ((IDataService)(this)).EndSaveUserSelectionPreference(result);
		        return null;
		    }
		    
		    /// <summary>
		    /// Handlers see only Error, Cancelled and UserState. Checking Error is the only way to
		    /// learn whether the save succeeded.
		    /// </summary>
		    private void OnSaveUserSelectionPreferenceCompleted(object state) {
		        if ((this.SaveUserSelectionPreferenceCompleted != null)) {
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.SaveUserSelectionPreferenceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    public void SaveUserSelectionPreferenceAsync(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference) {
		        this.SaveUserSelectionPreferenceAsync(preference, null);
		    }
		    
		    /// <summary>
		    /// The preference becomes the single element at index 0, matching the cast in
		    /// OnBeginSaveUserSelectionPreference.
		    /// </summary>
		    public void SaveUserSelectionPreferenceAsync(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference, object userState) {
		        if ((this.onBeginSaveUserSelectionPreferenceDelegate == null)) {
		            this.onBeginSaveUserSelectionPreferenceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveUserSelectionPreference);
		        }
		        if ((this.onEndSaveUserSelectionPreferenceDelegate == null)) {
		            this.onEndSaveUserSelectionPreferenceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveUserSelectionPreference);
		        }
		        if ((this.onSaveUserSelectionPreferenceCompletedDelegate == null)) {
		            this.onSaveUserSelectionPreferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserSelectionPreferenceCompleted);
		        }
		        base.InvokeAsync(this.onBeginSaveUserSelectionPreferenceDelegate, new object[] {
		                    preference}, this.onEndSaveUserSelectionPreferenceDelegate, this.onSaveUserSelectionPreferenceCompletedDelegate, userState);
		    }
			
		    /// <summary>
		    /// Mirrors the save operation: same argument type, forwarded unchanged, and no result.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    System.IAsyncResult IDataService.BeginDeleteUserSelectionPreferece(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference, System.AsyncCallback callback, object asyncState) {
		        return base.Channel.BeginDeleteUserSelectionPreferece(preference, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// Completes the delete; any fault raised by the call reaches the caller through
		    /// e.Error in DeleteUserSelectionPrefereceCompleted.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    void IDataService.EndDeleteUserSelectionPreferece(System.IAsyncResult result) {
		        base.Channel.EndDeleteUserSelectionPreferece(result);
		    }
		    
		    /// <summary>
		    /// Unpacks the single preference argument stored at index 0 by
		    /// DeleteUserSelectionPrefereceAsync.
		    /// </summary>
		    private System.IAsyncResult OnBeginDeleteUserSelectionPreferece(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        Pelratia.AdvancedServices.Settings.UserSelectionPreference preference = ((Pelratia.AdvancedServices.Settings.UserSelectionPreference)(inValues[0]));
		        return ((IDataService)(this)).BeginDeleteUserSelectionPreferece(preference, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// Null result, as for the save. InvokeAsync still passes this to the completed
		    /// callback, which reports only the outcome.
		    /// </summary>
		    private object[] OnEndDeleteUserSelectionPreferece(System.IAsyncResult result) {
		        ((IDataService)(this)).EndDeleteUserSelectionPreferece(result);
		        return null;
		    }
		    
		    /// <summary>
		    /// Raises DeleteUserSelectionPrefereceCompleted with plain AsyncCompletedEventArgs,
		    /// because the delete returns nothing.
		    /// </summary>
		    private void OnDeleteUserSelectionPrefereceCompleted(object state) {
		        if ((this.DeleteUserSelectionPrefereceCompleted != null)) {
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.DeleteUserSelectionPrefereceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    public void DeleteUserSelectionPrefereceAsync(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference) {
		        this.DeleteUserSelectionPrefereceAsync(preference, null);
		    }
		    
		    /// <summary>
		    /// Uses its own cached delegate set and puts the preference at index 0 of the argument
		    /// array.
		    /// </summary>
		    public void DeleteUserSelectionPrefereceAsync(Pelratia.AdvancedServices.Settings.UserSelectionPreference preference, object userState) {
		        if ((this.onBeginDeleteUserSelectionPrefereceDelegate == null)) {
		            this.onBeginDeleteUserSelectionPrefereceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteUserSelectionPreferece);
		        }
		        if ((this.onEndDeleteUserSelectionPrefereceDelegate == null)) {
		            this.onEndDeleteUserSelectionPrefereceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteUserSelectionPreferece);
		        }
		        if ((this.onDeleteUserSelectionPrefereceCompletedDelegate == null)) {
		            this.onDeleteUserSelectionPrefereceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserSelectionPrefereceCompleted);
		        }
		        base.InvokeAsync(this.onBeginDeleteUserSelectionPrefereceDelegate, new object[] {
		                    preference}, this.onEndDeleteUserSelectionPrefereceDelegate, this.onDeleteUserSelectionPrefereceCompletedDelegate, userState);
		    }
			
		    /// <summary>
		    /// Looks up a single map menu template by a long id and returns the service's string.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    System.IAsyncResult IDataService.BeginFetchMapMenuTemplate(long id, System.AsyncCallback callback, object asyncState) {
		        return base.Channel.BeginFetchMapMenuTemplate(id, callback, asyncState);
		    }
		    
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    string IDataService.EndFetchMapMenuTemplate(System.IAsyncResult result) {
		        return base.Channel.EndFetchMapMenuTemplate(result);
		    }
		    
		    private System.IAsyncResult OnBeginFetchMapMenuTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        // Unboxing needs a boxed long. The long parameter of FetchMapMenuTemplateAsync
		        // guarantees this even when an int literal is passed, because the conversion
		        // happens before boxing.
		        long id = ((long)(inValues[0]));
		        return ((IDataService)(this)).BeginFetchMapMenuTemplate(id, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// Puts the template string at index 0, which FetchMapMenuTemplateCompletedEventArgs
		    /// receives through e.Results.
		    /// </summary>
		    private object[] OnEndFetchMapMenuTemplate(System.IAsyncResult result) {
		        string retVal = ((IDataService)(this)).EndFetchMapMenuTemplate(result);
		        return new object[] {
		                retVal};
		    }
		    
		    /// <summary>
		    /// When no handler is attached, the template string is discarded.
		    /// </summary>
		    private void OnFetchMapMenuTemplateCompleted(object state) {
		        if ((this.FetchMapMenuTemplateCompleted != null)) {
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.FetchMapMenuTemplateCompleted(this, new FetchMapMenuTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    public void FetchMapMenuTemplateAsync(long id) {
		        this.FetchMapMenuTemplateAsync(id, null);
		    }
		    
		    /// <summary>
		    /// Places id in a one-element array; userState is returned on the completed event.
		    /// </summary>
		    public void FetchMapMenuTemplateAsync(long id, object userState) {
		        if ((this.onBeginFetchMapMenuTemplateDelegate == null)) {
		            this.onBeginFetchMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplate);
		        }
		        if ((this.onEndFetchMapMenuTemplateDelegate == null)) {
		            this.onEndFetchMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplate);
		        }
		        if ((this.onFetchMapMenuTemplateCompletedDelegate == null)) {
		            this.onFetchMapMenuTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplateCompleted);
		        }
		        base.InvokeAsync(this.onBeginFetchMapMenuTemplateDelegate, new object[] {
		                    id}, this.onEndFetchMapMenuTemplateDelegate, this.onFetchMapMenuTemplateCompletedDelegate, userState);
		    }
			
		    /// <summary>
		    /// Takes only an int companyId, so its array has a single element, unlike the
		    /// user-specific fetches above.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    System.IAsyncResult IDataService.BeginFetchMapMenuTemplatesForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
		        return base.Channel.BeginFetchMapMenuTemplatesForCompany(companyId, callback, asyncState);
		    }
		    
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    string IDataService.EndFetchMapMenuTemplatesForCompany(System.IAsyncResult result) {
		        return base.Channel.EndFetchMapMenuTemplatesForCompany(result);
		    }
		    
		    private System.IAsyncResult OnBeginFetchMapMenuTemplatesForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        // Index 0 must be a boxed int. A long boxed into that slot would fail to unbox
		        // here.
		        int companyId = ((int)(inValues[0]));
		        return ((IDataService)(this)).BeginFetchMapMenuTemplatesForCompany(companyId, callback, asyncState);
		    }
		    
		    private object[] OnEndFetchMapMenuTemplatesForCompany(System.IAsyncResult result) {
		        string retVal = ((IDataService)(this)).EndFetchMapMenuTemplatesForCompany(result);
		        return new object[] {
		                retVal};
		    }
		    
		    /// <summary>
		    /// Raises FetchMapMenuTemplatesForCompanyCompleted, with the company's templates as a
		    /// string inside e.Results.
		    /// </summary>
		    private void OnFetchMapMenuTemplatesForCompanyCompleted(object state) {
		        if ((this.FetchMapMenuTemplatesForCompanyCompleted != null)) {
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.FetchMapMenuTemplatesForCompanyCompleted(this, new FetchMapMenuTemplatesForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    public void FetchMapMenuTemplatesForCompanyAsync(int companyId) {
		        this.FetchMapMenuTemplatesForCompanyAsync(companyId, null);
		    }
		    
		    /// <summary>
		    /// Creates this operation's delegates the first time it is called, then starts the call
		    /// through InvokeAsync with companyId as the only argument.
		    /// </summary>
		    public void FetchMapMenuTemplatesForCompanyAsync(int companyId, object userState) {
		        if ((this.onBeginFetchMapMenuTemplatesForCompanyDelegate == null)) {
		            this.onBeginFetchMapMenuTemplatesForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplatesForCompany);
		        }
		        if ((this.onEndFetchMapMenuTemplatesForCompanyDelegate == null)) {
		            this.onEndFetchMapMenuTemplatesForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplatesForCompany);
		        }
		        if ((this.onFetchMapMenuTemplatesForCompanyCompletedDelegate == null)) {
		            this.onFetchMapMenuTemplatesForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplatesForCompanyCompleted);
		        }
		        base.InvokeAsync(this.onBeginFetchMapMenuTemplatesForCompanyDelegate, new object[] {
		                    companyId}, this.onEndFetchMapMenuTemplatesForCompanyDelegate, this.onFetchMapMenuTemplatesForCompanyCompletedDelegate, userState);
		    }
			
		    /// <summary>
		    /// Selects templates by a string session id rather than by company or user number.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    System.IAsyncResult IDataService.BeginFetchMapMenuTemplatesForUserSession(string sessionId, System.AsyncCallback callback, object asyncState) {
		        return base.Channel.BeginFetchMapMenuTemplatesForUserSession(sessionId, callback, asyncState);
		    }
		    
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    string IDataService.EndFetchMapMenuTemplatesForUserSession(System.IAsyncResult result) {
		        return base.Channel.EndFetchMapMenuTemplatesForUserSession(result);
		    }
		    
		    private System.IAsyncResult OnBeginFetchMapMenuTemplatesForUserSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        // A string cast accepts null, so a null sessionId reaches the channel unchanged.
		        string sessionId = ((string)(inValues[0]));
		        return ((IDataService)(this)).BeginFetchMapMenuTemplatesForUserSession(sessionId, callback, asyncState);
		    }
		    
		    private object[] OnEndFetchMapMenuTemplatesForUserSession(System.IAsyncResult result) {
		        string retVal = ((IDataService)(this)).EndFetchMapMenuTemplatesForUserSession(result);
		        return new object[] {
		                retVal};
		    }
		    
		    /// <summary>
		    /// The session's templates arrive as a string in e.Results and are wrapped in
		    /// FetchMapMenuTemplatesForUserSessionCompletedEventArgs.
		    /// </summary>
		    private void OnFetchMapMenuTemplatesForUserSessionCompleted(object state) {
		        if ((this.FetchMapMenuTemplatesForUserSessionCompleted != null)) {
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.FetchMapMenuTemplatesForUserSessionCompleted(this, new FetchMapMenuTemplatesForUserSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    public void FetchMapMenuTemplatesForUserSessionAsync(string sessionId) {
		        this.FetchMapMenuTemplatesForUserSessionAsync(sessionId, null);
		    }
		    
		    /// <summary>
		    /// sessionId is stored at index 0 of the argument array; userState lets handlers match
		    /// responses when several sessions are queried at once.
		    /// </summary>
		    public void FetchMapMenuTemplatesForUserSessionAsync(string sessionId, object userState) {
		        if ((this.onBeginFetchMapMenuTemplatesForUserSessionDelegate == null)) {
		            this.onBeginFetchMapMenuTemplatesForUserSessionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplatesForUserSession);
		        }
		        if ((this.onEndFetchMapMenuTemplatesForUserSessionDelegate == null)) {
		            this.onEndFetchMapMenuTemplatesForUserSessionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplatesForUserSession);
		        }
		        if ((this.onFetchMapMenuTemplatesForUserSessionCompletedDelegate == null)) {
		            this.onFetchMapMenuTemplatesForUserSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplatesForUserSessionCompleted);
		        }
		        base.InvokeAsync(this.onBeginFetchMapMenuTemplatesForUserSessionDelegate, new object[] {
		                    sessionId}, this.onEndFetchMapMenuTemplatesForUserSessionDelegate, this.onFetchMapMenuTemplatesForUserSessionCompletedDelegate, userState);
		    }
			
		    /// <summary>
		    /// Unlike the preference save, saving a template produces a string result, so its OnEnd
		    /// adapter returns a one-element array instead of null.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    System.IAsyncResult IDataService.BeginSaveMapMenuTemplate(Pelratia.AdvancedServices.Settings.MapMenuTemplate template, System.AsyncCallback callback, object asyncState) {
		        return base.Channel.BeginSaveMapMenuTemplate(template, callback, asyncState);
		    }
		    
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    string IDataService.EndSaveMapMenuTemplate(System.IAsyncResult result) {
		        return base.Channel.EndSaveMapMenuTemplate(result);
		    }
		    
		    /// <summary>
		    /// Unpacks the MapMenuTemplate at index 0; a null template passes the cast.
		    /// </summary>
		    private System.IAsyncResult OnBeginSaveMapMenuTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        Pelratia.AdvancedServices.Settings.MapMenuTemplate template = ((Pelratia.AdvancedServices.Settings.MapMenuTemplate)(inValues[0]));
		        return ((IDataService)(this)).BeginSaveMapMenuTemplate(template, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// Wraps the save's string result so that SaveMapMenuTemplateCompletedEventArgs can
		    /// expose it to handlers.
		    /// </summary>
		    private object[] OnEndSaveMapMenuTemplate(System.IAsyncResult result) {
		        string retVal = ((IDataService)(this)).EndSaveMapMenuTemplate(result);
		        return new object[] {
		                retVal};
		    }
		    
		    /// <summary>
		    /// Handlers get typed event args carrying the string returned by the save, along with
		    /// any error.
		    /// </summary>
		    private void OnSaveMapMenuTemplateCompleted(object state) {
		        if ((this.SaveMapMenuTemplateCompleted != null)) {
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.SaveMapMenuTemplateCompleted(this, new SaveMapMenuTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    public void SaveMapMenuTemplateAsync(Pelratia.AdvancedServices.Settings.MapMenuTemplate template) {
		        this.SaveMapMenuTemplateAsync(template, null);
		    }
		    
		    /// <summary>
		    /// Follows the same lazy delegate setup as the fetches; the template is the single
		    /// argument passed to InvokeAsync.
		    /// </summary>
		    public void SaveMapMenuTemplateAsync(Pelratia.AdvancedServices.Settings.MapMenuTemplate template, object userState) {
		        if ((this.onBeginSaveMapMenuTemplateDelegate == null)) {
		            this.onBeginSaveMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveMapMenuTemplate);
		        }
		        if ((this.onEndSaveMapMenuTemplateDelegate == null)) {
		            this.onEndSaveMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveMapMenuTemplate);
		        }
		        if ((this.onSaveMapMenuTemplateCompletedDelegate == null)) {
		            this.onSaveMapMenuTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMapMenuTemplateCompleted);
		        }
		        base.InvokeAsync(this.onBeginSaveMapMenuTemplateDelegate, new object[] {
		                    template}, this.onEndSaveMapMenuTemplateDelegate, this.onSaveMapMenuTemplateCompletedDelegate, userState);
		    }
			
		    /// <summary>
		    /// Deleting a template returns nothing, like the preference delete, even though saving
		    /// a template does return a string.
		    /// </summary>
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    System.IAsyncResult IDataService.BeginDeleteMapMenuTemplate(Pelratia.AdvancedServices.Settings.MapMenuTemplate template, System.AsyncCallback callback, object asyncState) {
		        return base.Channel.BeginDeleteMapMenuTemplate(template, callback, asyncState);
		    }
		    
		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		    void IDataService.EndDeleteMapMenuTemplate(System.IAsyncResult result) {
		        base.Channel.EndDeleteMapMenuTemplate(result);
		    }
		    
		    /// <summary>
		    /// Reads the template from index 0 of the argument array.
		    /// </summary>
		    private System.IAsyncResult OnBeginDeleteMapMenuTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
		        Pelratia.AdvancedServices.Settings.MapMenuTemplate template = ((Pelratia.AdvancedServices.Settings.MapMenuTemplate)(inValues[0]));
		        return ((IDataService)(this)).BeginDeleteMapMenuTemplate(template, callback, asyncState);
		    }
		    
		    /// <summary>
		    /// Returns null because the delete has no result; the End call above still completes
		    /// the operation and raises any fault.
		    /// </summary>
		    private object[] OnEndDeleteMapMenuTemplate(System.IAsyncResult result) {
		        ((IDataService)(this)).EndDeleteMapMenuTemplate(result);
		        return null;
		    }
		    
		    /// <summary>
		    /// Raises DeleteMapMenuTemplateCompleted with plain AsyncCompletedEventArgs, so
		    /// handlers can check only Error, Cancelled and UserState.
		    /// </summary>
		    private void OnDeleteMapMenuTemplateCompleted(object state) {
		        if ((this.DeleteMapMenuTemplateCompleted != null)) {
		            System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
		            this.DeleteMapMenuTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
		        }
		    }
		    
		    /// <summary>
		    /// Convenience form that supplies null as the user state when deleting a template.
		    /// </summary>
		    public void DeleteMapMenuTemplateAsync(Pelratia.AdvancedServices.Settings.MapMenuTemplate template) {
		        this.DeleteMapMenuTemplateAsync(template, null);
		    }
	}
}
