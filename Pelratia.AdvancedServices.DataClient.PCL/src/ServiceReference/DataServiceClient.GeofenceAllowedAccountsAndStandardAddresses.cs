/*
 * Wraps service operations for geofence allowed accounts, standard addresses and standard address
 * configs in the event-based asynchronous pattern that ClientBase provides. Each public XxxAsync
 * method packs its arguments into an object array and passes three delegates to InvokeAsync.
 * OnBeginXxx unpacks that array and starts the call through the explicit IDataService Begin
 * method, which forwards to the channel. OnEndXxx finishes the call and wraps any return value in
 * an array, and OnXxxCompleted turns the completion state into the operation's event. The delegate
 * fields are built on first use and reused by every later call on the same client instance, and
 * the order of the packed array must match the index each OnBegin method reads.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Completes the call started by the begin step of FetchGeofenceAllowedAccounts and returns
        /// the channel's string result; a fault or communication error is thrown from here, and
        /// InvokeAsync catches it and reports it through the completed event's Error instead of to
        /// the caller of the Async method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceAllowedAccounts(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceAllowedAccounts(result);
        }
        
        /// <summary>
        /// Runs as InvokeAsync's begin step; inValues is the array built by
        /// FetchGeofenceAllowedAccountsAsync, so its only element, at index 0, is the boxed
        /// companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceAllowedAccounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must name the exact boxed type, so the slot must hold a boxed int; a boxed
            // long would throw InvalidCastException here even if its value fits in an int.
            int companyId = ((int)(inValues[0]));
            // The Begin and End methods are explicit interface implementations, so they can be
            // reached only through an IDataService reference, which is why this is cast before the
            // call.
            return ((IDataService)(this)).BeginFetchGeofenceAllowedAccounts(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Runs as InvokeAsync's end step with the IAsyncResult from the begin step; the
        /// one-element array returned here becomes e.Results in the completion callback.
        /// </summary>
        private object[] OnEndFetchGeofenceAllowedAccounts(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceAllowedAccounts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds. It is posted through
        /// the synchronization context captured when the call started, so handlers run on that
        /// context (for example a UI thread) where one exists.
        /// </summary>
        private void OnFetchGeofenceAllowedAccountsCompleted(object state) {
            // With no subscriber the completion is dropped, and e.Error goes with it. A failing
            // call is only seen if a handler is attached before the call completes.
            if ((this.FetchGeofenceAllowedAccountsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed through unchanged into the
                // operation-specific args type. A handler should check Error before relying on the
                // result.
                this.FetchGeofenceAllowedAccountsCompleted(this, new FetchGeofenceAllowedAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceAllowedAccountsAsync(int companyId) {
            // Sends null as userState, so a handler cannot tell this call apart from other
            // FetchGeofenceAllowedAccounts calls still in flight on the same client.
            this.FetchGeofenceAllowedAccountsAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceAllowedAccountsAsync(int companyId, object userState) {
            // Each delegate is created only when its field is still null, so the first call on a
            // client builds all three and later calls reuse them.
            if ((this.onBeginFetchGeofenceAllowedAccountsDelegate == null)) {
                this.onBeginFetchGeofenceAllowedAccountsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAllowedAccounts);
            }
            if ((this.onEndFetchGeofenceAllowedAccountsDelegate == null)) {
                this.onEndFetchGeofenceAllowedAccountsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAllowedAccounts);
            }
            if ((this.onFetchGeofenceAllowedAccountsCompletedDelegate == null)) {
                this.onFetchGeofenceAllowedAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAllowedAccountsCompleted);
            }
            // InvokeAsync starts the begin step and returns at once, and the result arrives only
            // through FetchGeofenceAllowedAccountsCompleted. Example:
            // FetchGeofenceAllowedAccountsAsync(12, "p1") packs {12},
            // OnBeginFetchGeofenceAllowedAccounts reads 12 from index 0, and the handler later
            // sees UserState "p1".
            base.InvokeAsync(this.onBeginFetchGeofenceAllowedAccountsDelegate, new object[] {
                        companyId}, this.onEndFetchGeofenceAllowedAccountsDelegate, this.onFetchGeofenceAllowedAccountsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single record id as a long, unlike the int companyId of the list fetch, so the
        /// packed array for this operation carries a boxed long.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceAllowedAccount(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceAllowedAccount(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceAllowedAccount(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceAllowedAccount(result);
        }
        
        /// <summary>
        /// inValues comes from FetchGeofenceAllowedAccountAsync, whose array holds the id at index
        /// 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceAllowedAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast must be to long, matching the declared parameter type of
            // FetchGeofenceAllowedAccountAsync; a boxed int would fail to unbox here.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofenceAllowedAccount(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result so the completed callback can expose it through
        /// e.Results.
        /// </summary>
        private object[] OnEndFetchGeofenceAllowedAccount(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceAllowedAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceAllowedAccountCompleted(object state) {
            // As with the list fetch, nothing is raised and any error is lost if no handler is
            // subscribed.
            if ((this.FetchGeofenceAllowedAccountCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceAllowedAccountCompleted(this, new FetchGeofenceAllowedAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceAllowedAccountAsync(long id) {
            // Delegates to the overload with a null userState.
            this.FetchGeofenceAllowedAccountAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceAllowedAccountAsync(long id, object userState) {
            // Lazily builds and caches the begin, end and completion delegates in instance fields
            // shared by every FetchGeofenceAllowedAccount call on this client.
            if ((this.onBeginFetchGeofenceAllowedAccountDelegate == null)) {
                this.onBeginFetchGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAllowedAccount);
            }
            if ((this.onEndFetchGeofenceAllowedAccountDelegate == null)) {
                this.onEndFetchGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAllowedAccount);
            }
            if ((this.onFetchGeofenceAllowedAccountCompletedDelegate == null)) {
                this.onFetchGeofenceAllowedAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAllowedAccountCompleted);
            }
            // Example: FetchGeofenceAllowedAccountAsync(5000000000L, tag) packs {5000000000L}, the
            // long survives the round trip through object, and the result string reaches
            // FetchGeofenceAllowedAccountCompleted together with tag.
            base.InvokeAsync(this.onBeginFetchGeofenceAllowedAccountDelegate, new object[] {
                        id}, this.onEndFetchGeofenceAllowedAccountDelegate, this.onFetchGeofenceAllowedAccountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the account and the saveExistingCustomers flag to the channel in the order the
        /// contract declares; the client passes the flag through and does not interpret it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveGeofenceAllowedAccount(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount, bool saveExistingCustomers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGeofenceAllowedAccount(allowedAccount, saveExistingCustomers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveGeofenceAllowedAccount(System.IAsyncResult result) {
            // The save returns a string result, which OnEndSaveGeofenceAllowedAccount wraps for
            // the completed event.
            return base.Channel.EndSaveGeofenceAllowedAccount(result);
        }
        
        /// <summary>
        /// inValues is {allowedAccount, saveExistingCustomers}, so index 0 is read as the account
        /// and index 1 as the bool. If SaveGeofenceAllowedAccountAsync reorders its array without
        /// these indexes changing, the casts throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveGeofenceAllowedAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null account passes through the cast unchanged, and nothing here checks for null
            // before the call is sent.
            Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount)(inValues[0]));
            // Unboxing a bool requires that slot to hold a boxed bool, so a null or another type
            // there throws.
            bool saveExistingCustomers = ((bool)(inValues[1]));
            return ((IDataService)(this)).BeginSaveGeofenceAllowedAccount(allowedAccount, saveExistingCustomers, callback, asyncState);
        }
        
        private object[] OnEndSaveGeofenceAllowedAccount(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveGeofenceAllowedAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGeofenceAllowedAccountCompleted(object state) {
            if ((this.SaveGeofenceAllowedAccountCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Raised with the wrapped string result. When e.Error is set, the handler should
                // not rely on a result.
                this.SaveGeofenceAllowedAccountCompleted(this, new SaveGeofenceAllowedAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveGeofenceAllowedAccountAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount, bool saveExistingCustomers) {
            // Forwards to the three-argument overload with a null userState.
            this.SaveGeofenceAllowedAccountAsync(allowedAccount, saveExistingCustomers, null);
        }
        
        /// <remarks/>
        public void SaveGeofenceAllowedAccountAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount, bool saveExistingCustomers, object userState) {
            // Delegates are created on the first save and reused for later saves on this client.
            if ((this.onBeginSaveGeofenceAllowedAccountDelegate == null)) {
                this.onBeginSaveGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveGeofenceAllowedAccount);
            }
            if ((this.onEndSaveGeofenceAllowedAccountDelegate == null)) {
                this.onEndSaveGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveGeofenceAllowedAccount);
            }
            if ((this.onSaveGeofenceAllowedAccountCompletedDelegate == null)) {
                this.onSaveGeofenceAllowedAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGeofenceAllowedAccountCompleted);
            }
            // Example: SaveGeofenceAllowedAccountAsync(acct, true, "s1") builds {acct, true}.
            // OnBeginSaveGeofenceAllowedAccount reads acct from index 0 and true from index 1, and
            // the completed handler gets the returned string with UserState "s1".
            base.InvokeAsync(this.onBeginSaveGeofenceAllowedAccountDelegate, new object[] {
                        allowedAccount,
                        saveExistingCustomers}, this.onEndSaveGeofenceAllowedAccountDelegate, this.onSaveGeofenceAllowedAccountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The begin step for delete; its matching End method returns nothing, so this operation
        /// has no result to deliver.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteGeofenceAllowedAccount(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceAllowedAccount(allowedAccount, callback, asyncState);
        }
        
        /// <summary>
        /// Still has to be called so that the call completes and any service fault is thrown and
        /// passed on as e.Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteGeofenceAllowedAccount(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceAllowedAccount(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGeofenceAllowedAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteGeofenceAllowedAccount(allowedAccount, callback, asyncState);
        }
        
        /// <summary>
        /// Returning null instead of an array is how the end step reports an operation without
        /// results, so e.Results is null for deletes.
        /// </summary>
        private object[] OnEndDeleteGeofenceAllowedAccount(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteGeofenceAllowedAccount(result);
            return null;
        }
        
        private void OnDeleteGeofenceAllowedAccountCompleted(object state) {
            // No handler means nothing tells the caller whether the delete succeeded.
            if ((this.DeleteGeofenceAllowedAccountCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the plain AsyncCompletedEventArgs because there is no result; only Error,
                // Cancelled and UserState reach the handler.
                this.DeleteGeofenceAllowedAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteGeofenceAllowedAccountAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount) {
            // Passes a null userState to the two-argument overload.
            this.DeleteGeofenceAllowedAccountAsync(allowedAccount, null);
        }
        
        /// <remarks/>
        public void DeleteGeofenceAllowedAccountAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount allowedAccount, object userState) {
            // Same lazy, per-instance caching of the three delegates as the other operations.
            if ((this.onBeginDeleteGeofenceAllowedAccountDelegate == null)) {
                this.onBeginDeleteGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceAllowedAccount);
            }
            if ((this.onEndDeleteGeofenceAllowedAccountDelegate == null)) {
                this.onEndDeleteGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceAllowedAccount);
            }
            if ((this.onDeleteGeofenceAllowedAccountCompletedDelegate == null)) {
                this.onDeleteGeofenceAllowedAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceAllowedAccountCompleted);
            }
            // The account is the only element of the packed array, at index 0, which matches what
            // OnBeginDeleteGeofenceAllowedAccount reads.
            base.InvokeAsync(this.onBeginDeleteGeofenceAllowedAccountDelegate, new object[] {
                        allowedAccount}, this.onEndDeleteGeofenceAllowedAccountDelegate, this.onDeleteGeofenceAllowedAccountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches one standard address by a long id; the shape matches
        /// FetchGeofenceAllowedAccount, with a string result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStandardAddress(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStandardAddress(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStandardAddress(System.IAsyncResult result) {
            return base.Channel.EndFetchStandardAddress(result);
        }
        
        /// <summary>
        /// Reads the boxed long id from index 0 of the array built in FetchStandardAddressAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStandardAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStandardAddress(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string so it reaches FetchStandardAddressCompletedEventArgs through
        /// e.Results.
        /// </summary>
        private object[] OnEndFetchStandardAddress(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStandardAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStandardAddressCompleted(object state) {
            // Skipped entirely when FetchStandardAddressCompleted has no subscriber.
            if ((this.FetchStandardAddressCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStandardAddressCompleted(this, new FetchStandardAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchStandardAddressAsync(long id) {
            // Uses a null userState.
            this.FetchStandardAddressAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchStandardAddressAsync(long id, object userState) {
            // Caches the begin, end and completion delegates on the first call so that later calls
            // reuse them.
            if ((this.onBeginFetchStandardAddressDelegate == null)) {
                this.onBeginFetchStandardAddressDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStandardAddress);
            }
            if ((this.onEndFetchStandardAddressDelegate == null)) {
                this.onEndFetchStandardAddressDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStandardAddress);
            }
            if ((this.onFetchStandardAddressCompletedDelegate == null)) {
                this.onFetchStandardAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardAddressCompleted);
            }
            // Example: FetchStandardAddressAsync(9L) packs {9L}, and the begin step starts
            // BeginFetchStandardAddress(9, ...) on the channel.
            base.InvokeAsync(this.onBeginFetchStandardAddressDelegate, new object[] {
                        id}, this.onEndFetchStandardAddressDelegate, this.onFetchStandardAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole StandardAddress object to the channel and returns a string from the
        /// matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveStandardAddress(Pelratia.AdvancedServices.Jobs.StandardAddress standardAddress, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStandardAddress(standardAddress, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveStandardAddress(System.IAsyncResult result) {
            return base.Channel.EndSaveStandardAddress(result);
        }
        
        private System.IAsyncResult OnBeginSaveStandardAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the address object from SaveStandardAddressAsync; a null passes
            // through the cast unchanged.
            Pelratia.AdvancedServices.Jobs.StandardAddress standardAddress = ((Pelratia.AdvancedServices.Jobs.StandardAddress)(inValues[0]));
            return ((IDataService)(this)).BeginSaveStandardAddress(standardAddress, callback, asyncState);
        }
        
        private object[] OnEndSaveStandardAddress(System.IAsyncResult result) {
            // The string returned by the save is wrapped for
            // SaveStandardAddressCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndSaveStandardAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveStandardAddressCompleted(object state) {
            // With no subscriber the save still runs, but its result and any error are discarded.
            if ((this.SaveStandardAddressCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStandardAddressCompleted(this, new SaveStandardAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveStandardAddressAsync(Pelratia.AdvancedServices.Jobs.StandardAddress standardAddress) {
            // Forwards with a null userState.
            this.SaveStandardAddressAsync(standardAddress, null);
        }
        
        /// <remarks/>
        public void SaveStandardAddressAsync(Pelratia.AdvancedServices.Jobs.StandardAddress standardAddress, object userState) {
            // Delegate fields are built once per client and shared by all SaveStandardAddress
            // calls.
            if ((this.onBeginSaveStandardAddressDelegate == null)) {
                this.onBeginSaveStandardAddressDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveStandardAddress);
            }
            if ((this.onEndSaveStandardAddressDelegate == null)) {
                this.onEndSaveStandardAddressDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveStandardAddress);
            }
            if ((this.onSaveStandardAddressCompletedDelegate == null)) {
                this.onSaveStandardAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStandardAddressCompleted);
            }
            // The address object is packed as the only element, matching the single index read in
            // OnBeginSaveStandardAddress.
            base.InvokeAsync(this.onBeginSaveStandardAddressDelegate, new object[] {
                        standardAddress}, this.onEndSaveStandardAddressDelegate, this.onSaveStandardAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the config collection for a company by an int companyId, so the packed value
        /// must be a boxed int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStandardAddressConfigCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStandardAddressConfigCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStandardAddressConfigCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchStandardAddressConfigCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchStandardAddressConfigCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the boxed int from index 0; a boxed value of any other numeric type would
            // throw on unboxing.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStandardAddressConfigCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchStandardAddressConfigCollection(System.IAsyncResult result) {
            // Wraps the collection result string for
            // FetchStandardAddressConfigCollectionCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndFetchStandardAddressConfigCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStandardAddressConfigCollectionCompleted(object state) {
            // Without a subscriber the fetched collection is dropped.
            if ((this.FetchStandardAddressConfigCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStandardAddressConfigCollectionCompleted(this, new FetchStandardAddressConfigCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchStandardAddressConfigCollectionAsync(int companyId) {
            // Forwards with no userState.
            this.FetchStandardAddressConfigCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchStandardAddressConfigCollectionAsync(int companyId, object userState) {
            // Lazily creates and then reuses the three delegates for this operation.
            if ((this.onBeginFetchStandardAddressConfigCollectionDelegate == null)) {
                this.onBeginFetchStandardAddressConfigCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStandardAddressConfigCollection);
            }
            if ((this.onEndFetchStandardAddressConfigCollectionDelegate == null)) {
                this.onEndFetchStandardAddressConfigCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStandardAddressConfigCollection);
            }
            if ((this.onFetchStandardAddressConfigCollectionCompletedDelegate == null)) {
                this.onFetchStandardAddressConfigCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardAddressConfigCollectionCompleted);
            }
            // Example: FetchStandardAddressConfigCollectionAsync(3, "c") packs {3}, and the
            // handler later receives the string result with UserState "c".
            base.InvokeAsync(this.onBeginFetchStandardAddressConfigCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchStandardAddressConfigCollectionDelegate, this.onFetchStandardAddressConfigCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two ints in the order companyId, creatorId and forwards them unchanged to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStandardAddressConfig(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStandardAddressConfig(companyId, creatorId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStandardAddressConfig(System.IAsyncResult result) {
            return base.Channel.EndFetchStandardAddressConfig(result);
        }
        
        /// <summary>
        /// inValues is {companyId, creatorId} as packed by FetchStandardAddressConfigAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStandardAddressConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Both slots hold boxed ints, so swapping the indexes would not throw but would
            // quietly exchange the two ids in the request.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            // Example: FetchStandardAddressConfigAsync(7, 42) packs {7, 42}, so companyId is 7 and
            // creatorId is 42 when the channel call starts.
            return ((IDataService)(this)).BeginFetchStandardAddressConfig(companyId, creatorId, callback, asyncState);
        }
        
        private object[] OnEndFetchStandardAddressConfig(System.IAsyncResult result) {
            // Wraps the single config string for the completed event.
            string retVal = ((IDataService)(this)).EndFetchStandardAddressConfig(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStandardAddressConfigCompleted(object state) {
            // Nothing is raised, and any error is unseen, when no handler is attached.
            if ((this.FetchStandardAddressConfigCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStandardAddressConfigCompleted(this, new FetchStandardAddressConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchStandardAddressConfigAsync(int companyId, int creatorId) {
            // Forwards both ids with a null userState.
            this.FetchStandardAddressConfigAsync(companyId, creatorId, null);
        }
        
        /// <remarks/>
        public void FetchStandardAddressConfigAsync(int companyId, int creatorId, object userState) {
            // Builds the begin, end and completion delegates on the first call and keeps them for
            // reuse.
            if ((this.onBeginFetchStandardAddressConfigDelegate == null)) {
                this.onBeginFetchStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStandardAddressConfig);
            }
            if ((this.onEndFetchStandardAddressConfigDelegate == null)) {
                this.onEndFetchStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStandardAddressConfig);
            }
            if ((this.onFetchStandardAddressConfigCompletedDelegate == null)) {
                this.onFetchStandardAddressConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardAddressConfigCompleted);
            }
            // The array order here, companyId first and then creatorId, is the contract that
            // OnBeginFetchStandardAddressConfig relies on.
            base.InvokeAsync(this.onBeginFetchStandardAddressConfigDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchStandardAddressConfigDelegate, this.onFetchStandardAddressConfigCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a StandardAddressConfig to the channel, and its End method returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveStandardAddressConfig(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStandardAddressConfig(standardAddressConfig, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveStandardAddressConfig(System.IAsyncResult result) {
            return base.Channel.EndSaveStandardAddressConfig(result);
        }
        
        private System.IAsyncResult OnBeginSaveStandardAddressConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the config object from SaveStandardAddressConfigAsync; a null is not
            // checked before sending.
            Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig = ((Pelratia.AdvancedServices.Jobs.StandardAddressConfig)(inValues[0]));
            return ((IDataService)(this)).BeginSaveStandardAddressConfig(standardAddressConfig, callback, asyncState);
        }
        
        private object[] OnEndSaveStandardAddressConfig(System.IAsyncResult result) {
            // Wraps the returned string so SaveStandardAddressConfigCompletedEventArgs can expose
            // it.
            string retVal = ((IDataService)(this)).EndSaveStandardAddressConfig(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveStandardAddressConfigCompleted(object state) {
            // The event is skipped if it has no subscriber, and any result or error is lost.
            if ((this.SaveStandardAddressConfigCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStandardAddressConfigCompleted(this, new SaveStandardAddressConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveStandardAddressConfigAsync(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig) {
            // Forwards with a null userState.
            this.SaveStandardAddressConfigAsync(standardAddressConfig, null);
        }
        
        /// <remarks/>
        public void SaveStandardAddressConfigAsync(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig, object userState) {
            // Caches each delegate only when its field is still null.
            if ((this.onBeginSaveStandardAddressConfigDelegate == null)) {
                this.onBeginSaveStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveStandardAddressConfig);
            }
            if ((this.onEndSaveStandardAddressConfigDelegate == null)) {
                this.onEndSaveStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveStandardAddressConfig);
            }
            if ((this.onSaveStandardAddressConfigCompletedDelegate == null)) {
                this.onSaveStandardAddressConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStandardAddressConfigCompleted);
            }
            // Packs the config as the only element, at index 0, which is the index
            // OnBeginSaveStandardAddressConfig reads.
            base.InvokeAsync(this.onBeginSaveStandardAddressConfigDelegate, new object[] {
                        standardAddressConfig}, this.onEndSaveStandardAddressConfigDelegate, this.onSaveStandardAddressConfigCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The begin step for deleting a config; its End method is void, so the operation has no
        /// result value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteStandardAddressConfig(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStandardAddressConfig(standardAddressConfig, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteStandardAddressConfig(System.IAsyncResult result) {
            // Called for completion and error propagation only, since there is nothing to return.
            base.Channel.EndDeleteStandardAddressConfig(result);
        }
        
        private System.IAsyncResult OnBeginDeleteStandardAddressConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the config object from index 0 of the array built by the Async overload that
            // takes a userState.
            Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig = ((Pelratia.AdvancedServices.Jobs.StandardAddressConfig)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteStandardAddressConfig(standardAddressConfig, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null for the no-result case, leaving e.Results null in the completion state.
        /// </summary>
        private object[] OnEndDeleteStandardAddressConfig(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteStandardAddressConfig(result);
            return null;
        }
        
        private void OnDeleteStandardAddressConfigCompleted(object state) {
            // No subscriber means the outcome of the delete, including any error, is not reported.
            if ((this.DeleteStandardAddressConfigCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the base AsyncCompletedEventArgs because no result exists; the handler can
                // inspect only Error, Cancelled and UserState.
                this.DeleteStandardAddressConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteStandardAddressConfigAsync(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig) {
            // Forwards to the overload that takes a userState and passes null, so completions of
            // concurrent deletes on this client cannot be told apart by UserState.
            this.DeleteStandardAddressConfigAsync(standardAddressConfig, null);
        }
    }
}
