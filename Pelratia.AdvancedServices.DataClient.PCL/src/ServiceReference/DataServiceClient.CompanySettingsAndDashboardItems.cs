/*
 * Exposes a set of remote fetch operations of IDataService as event-based calls that raise a
 * Completed event instead of returning a value. Most operations follow the same chain. The public
 * XxxAsync method lazily creates three cached delegates and hands them, with the arguments packed
 * into an object array, to ClientBase.InvokeAsync. InvokeAsync calls the OnBeginXxx adapter, which
 * unpacks the array and calls the explicit IDataService.BeginXxx, which forwards to the WCF
 * channel. When the reply arrives, OnEndXxx calls EndXxx and wraps its string result in a
 * one-element array, and OnXxxCompleted copies the completed arguments into the operation's own
 * event args and raises the event; the order of values in each packed array is a contract with the
 * matching OnBegin adapter.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        
        /// <remarks/>
        public void FetchUserDefinedFieldsAsync(int companyId, string pageName, object userState) {
            // The three delegate fields are filled on the first call and reused on every later
            // call on this client, so repeated calls build no new delegates; each guard checks
            // only its own field.
            if ((this.onBeginFetchUserDefinedFieldsDelegate == null)) {
                this.onBeginFetchUserDefinedFieldsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserDefinedFields);
            }
            if ((this.onEndFetchUserDefinedFieldsDelegate == null)) {
                this.onEndFetchUserDefinedFieldsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserDefinedFields);
            }
            if ((this.onFetchUserDefinedFieldsCompletedDelegate == null)) {
                this.onFetchUserDefinedFieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserDefinedFieldsCompleted);
            }
            // The begin delegate receives this array as inValues, so index 0 is companyId and
            // index 1 is pageName; userState is not packed but travels separately to the completed
            // event args.
            base.InvokeAsync(this.onBeginFetchUserDefinedFieldsDelegate, new object[] {
                        companyId,
                        pageName}, this.onEndFetchUserDefinedFieldsDelegate, this.onFetchUserDefinedFieldsCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface member, hidden from IntelliSense by the Advanced browsable state and
        /// reachable only through an IDataService reference; it passes the caller's callback and
        /// asyncState unchanged to the channel proxy that ClientBase builds, so the reply is
        /// delivered to that callback.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchCompanySettingValue(int companyId, string settingName, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanySettingValue(companyId, settingName, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching BeginFetchCompanySettingValue; a
        /// fault or communication error from the call is thrown here, and when reached through
        /// InvokeAsync, ClientBase captures it into the completed args' Error instead of letting it
        /// escape.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCompanySettingValue(global::System.IAsyncResult result) {
            return base.Channel.EndFetchCompanySettingValue(result);
        }
        
        /// <summary>
        /// Adapts the untyped BeginOperationDelegate signature to the typed call. The cast of this
        /// to IDataService is needed because Begin is implemented explicitly and is not visible on
        /// the class itself.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchCompanySettingValue(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in FetchCompanySettingValueAsync, so index 0 holds a
            // boxed int and index 1 a string (or null, which the string cast passes through).
            int companyId = ((int)(inValues[0]));
            string settingName = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchCompanySettingValue(companyId, settingName, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the reply is ready; the single string from the service becomes the only
        /// element of the returned array, which ClientBase carries back as Results in the completed
        /// args.
        /// </summary>
        private object[] OnEndFetchCompanySettingValue(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCompanySettingValue(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked through the SendOrPostCallback after completion, with state being the
        /// InvokeAsyncCompletedEventArgs that ClientBase built. With no handler attached to
        /// FetchCompanySettingValueCompleted nothing is raised, and the result, any Error and the
        /// user state are dropped.
        /// </summary>
        private void OnFetchCompanySettingValueCompleted(object state) {
            if ((this.FetchCompanySettingValueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied one by one into the
                // operation-specific args, so a handler receives the reply as the one-element
                // Results array built in OnEndFetchCompanySettingValue, or a non-null Error if the
                // call failed.
                this.FetchCompanySettingValueCompleted(this, new FetchCompanySettingValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCompanySettingValueAsync(int companyId, string settingName) {
            // The short overload sends a null userState, so handlers get null back; use the longer
            // overload when several calls overlap and the handler must tell them apart.
            this.FetchCompanySettingValueAsync(companyId, settingName, null);
        }
        
        /// <remarks/>
        public void FetchCompanySettingValueAsync(int companyId, string settingName, object userState) {
            // The cached delegates bind to this instance's company-setting-value handlers and are
            // shared by every call on this client.
            if ((this.onBeginFetchCompanySettingValueDelegate == null)) {
                this.onBeginFetchCompanySettingValueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanySettingValue);
            }
            if ((this.onEndFetchCompanySettingValueDelegate == null)) {
                this.onEndFetchCompanySettingValueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCompanySettingValue);
            }
            if ((this.onFetchCompanySettingValueCompletedDelegate == null)) {
                this.onFetchCompanySettingValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanySettingValueCompleted);
            }
            // settingName sits at index 1 after companyId, the same positions
            // OnBeginFetchCompanySettingValue reads; reordering one side alone makes the int unbox
            // or the string cast throw InvalidCastException.
            base.InvokeAsync(this.onBeginFetchCompanySettingValueDelegate, new object[] {
                        companyId,
                        settingName}, this.onEndFetchCompanySettingValueDelegate, this.onFetchCompanySettingValueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only companyId besides the callback and state, and forwards all three unchanged to
        /// the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchCompanySettingCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanySettingCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole collection as one string, the same return type every End method in
        /// this class has.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCompanySettingCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchCompanySettingCollection(result);
        }
        
        /// <summary>
        /// Only index 0 is read, and it is unboxed as int; FetchCompanySettingCollectionAsync
        /// stores it from an int parameter, so the unbox type always matches.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchCompanySettingCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCompanySettingCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection string so it fits the generic object[] result shape that
        /// EndOperationDelegate requires.
        /// </summary>
        private object[] OnEndFetchCompanySettingCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCompanySettingCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback through the async operation it captured when the call
        /// started, so a caller on a UI thread receives the event on that thread.
        /// </summary>
        private void OnFetchCompanySettingCollectionCompleted(object state) {
            if ((this.FetchCompanySettingCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The handler receives this client as sender, plus the copied Results, Error,
                // Cancelled flag and UserState.
                this.FetchCompanySettingCollectionCompleted(this, new FetchCompanySettingCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCompanySettingCollectionAsync(int companyId) {
            // Null userState, so handlers for this operation cannot tell concurrent calls made
            // through this overload apart.
            this.FetchCompanySettingCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchCompanySettingCollectionAsync(int companyId, object userState) {
            // Delegates for the collection operation are created lazily and kept in their own
            // fields, separate from those of the single-value operation above.
            if ((this.onBeginFetchCompanySettingCollectionDelegate == null)) {
                this.onBeginFetchCompanySettingCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanySettingCollection);
            }
            if ((this.onEndFetchCompanySettingCollectionDelegate == null)) {
                this.onEndFetchCompanySettingCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCompanySettingCollection);
            }
            if ((this.onFetchCompanySettingCollectionCompletedDelegate == null)) {
                this.onFetchCompanySettingCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanySettingCollectionCompleted);
            }
            // A one-element array: companyId alone at index 0.
            base.InvokeAsync(this.onBeginFetchCompanySettingCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCompanySettingCollectionDelegate, this.onFetchCompanySettingCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards two int ids, companyId then creatorId, in the order the channel contract
        /// declares them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchInterfaceSettings(int companyId, int creatorId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchInterfaceSettings(companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the interface-settings call and returns its string reply, or throws the
        /// failure of that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchInterfaceSettings(global::System.IAsyncResult result) {
            return base.Channel.EndFetchInterfaceSettings(result);
        }
        
        /// <summary>
        /// Both values are ints, so the casts cannot detect a swap: FetchInterfaceSettingsAsync(7,
        /// 42) packs {7, 42}, and reading the indices reversed would silently send companyId 42 and
        /// creatorId 7 with no exception.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchInterfaceSettings(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchInterfaceSettings(companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// The interface-settings string becomes Results[0] for the completed args.
        /// </summary>
        private object[] OnEndFetchInterfaceSettings(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchInterfaceSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only raises FetchInterfaceSettingsCompleted when a handler is attached; otherwise the
        /// reply is discarded.
        /// </summary>
        private void OnFetchInterfaceSettingsCompleted(object state) {
            if ((this.FetchInterfaceSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchInterfaceSettingsCompleted(this, new FetchInterfaceSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchInterfaceSettingsAsync(int companyId, int creatorId) {
            // Delegates to the three-argument overload with a null userState.
            this.FetchInterfaceSettingsAsync(companyId, creatorId, null);
        }
        
        /// <remarks/>
        public void FetchInterfaceSettingsAsync(int companyId, int creatorId, object userState) {
            // Binds the lazily created delegates to the interface-settings adapters; they stay
            // cached for the client's lifetime.
            if ((this.onBeginFetchInterfaceSettingsDelegate == null)) {
                this.onBeginFetchInterfaceSettingsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchInterfaceSettings);
            }
            if ((this.onEndFetchInterfaceSettingsDelegate == null)) {
                this.onEndFetchInterfaceSettingsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchInterfaceSettings);
            }
            if ((this.onFetchInterfaceSettingsCompletedDelegate == null)) {
                this.onFetchInterfaceSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInterfaceSettingsCompleted);
            }
            // companyId at index 0 and creatorId at index 1, matching
            // OnBeginFetchInterfaceSettings.
            base.InvokeAsync(this.onBeginFetchInterfaceSettingsDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchInterfaceSettingsDelegate, this.onFetchInterfaceSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a string and three int ids; the order menuTitle, companyId, creatorId, localeId
        /// must match the channel contract.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchTitleMenuCollection(string menuTitle, int companyId, int creatorId, int localeId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTitleMenuCollection(menuTitle, companyId, creatorId, localeId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTitleMenuCollection(global::System.IAsyncResult result) {
            // Returns the menu collection as a single string.
            return base.Channel.EndFetchTitleMenuCollection(result);
        }
        
        /// <summary>
        /// Unpacks four values: a string at index 0 and three ints at indices 1 to 3.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchTitleMenuCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string menuTitle = ((string)(inValues[0]));
            // The three ints are interchangeable for the unbox casts, so only the shared order
            // with FetchTitleMenuCollectionAsync keeps companyId, creatorId and localeId in their
            // places.
            int companyId = ((int)(inValues[1]));
            int creatorId = ((int)(inValues[2]));
            int localeId = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginFetchTitleMenuCollection(menuTitle, companyId, creatorId, localeId, callback, asyncState);
        }
        
        /// <summary>
        /// The menu string is wrapped as the sole element passed on as Results.
        /// </summary>
        private object[] OnEndFetchTitleMenuCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTitleMenuCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completed state into FetchTitleMenuCollectionCompletedEventArgs and raises
        /// the event only when a handler is attached.
        /// </summary>
        private void OnFetchTitleMenuCollectionCompleted(object state) {
            if ((this.FetchTitleMenuCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTitleMenuCollectionCompleted(this, new FetchTitleMenuCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTitleMenuCollectionAsync(string menuTitle, int companyId, int creatorId, int localeId) {
            // Passes null as userState, which the completed event args return unchanged.
            this.FetchTitleMenuCollectionAsync(menuTitle, companyId, creatorId, localeId, null);
        }
        
        /// <remarks/>
        public void FetchTitleMenuCollectionAsync(string menuTitle, int companyId, int creatorId, int localeId, object userState) {
            // The three delegates are built once for the title menu operation and reused
            // afterwards.
            if ((this.onBeginFetchTitleMenuCollectionDelegate == null)) {
                this.onBeginFetchTitleMenuCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTitleMenuCollection);
            }
            if ((this.onEndFetchTitleMenuCollectionDelegate == null)) {
                this.onEndFetchTitleMenuCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTitleMenuCollection);
            }
            if ((this.onFetchTitleMenuCollectionCompletedDelegate == null)) {
                this.onFetchTitleMenuCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTitleMenuCollectionCompleted);
            }
            // Packs four values in the exact order OnBeginFetchTitleMenuCollection reads them:
            // string first, then companyId, creatorId and localeId.
            base.InvokeAsync(this.onBeginFetchTitleMenuCollectionDelegate, new object[] {
                        menuTitle,
                        companyId,
                        creatorId,
                        localeId}, this.onEndFetchTitleMenuCollectionDelegate, this.onFetchTitleMenuCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation's id is a long, unlike the int ids of the other operations.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchUrlParameters(long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUrlParameters(id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUrlParameters(global::System.IAsyncResult result) {
            // Ends the URL-parameters call and returns its string reply, or throws the call's
            // failure.
            return base.Channel.EndFetchUrlParameters(result);
        }
        
        /// <summary>
        /// inValues[0] holds a boxed long because FetchUrlParametersAsync takes a long. Unboxing
        /// requires the exact type, so an int boxed in that slot would throw InvalidCastException
        /// even though its value fits in a long; for example, (long)(object)5 throws because 5 is
        /// boxed as int.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchUrlParameters(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUrlParameters(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string so ClientBase can pass it on in the completed args.
        /// </summary>
        private object[] OnEndFetchUrlParameters(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUrlParameters(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUrlParametersCompleted with the copied results; no handler means no
        /// notification.
        /// </summary>
        private void OnFetchUrlParametersCompleted(object state) {
            if ((this.FetchUrlParametersCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUrlParametersCompleted(this, new FetchUrlParametersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUrlParametersAsync(long id) {
            // Short overload with a null userState.
            this.FetchUrlParametersAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchUrlParametersAsync(long id, object userState) {
            // Delegates bound to the URL-parameters adapters, created on first use only.
            if ((this.onBeginFetchUrlParametersDelegate == null)) {
                this.onBeginFetchUrlParametersDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUrlParameters);
            }
            if ((this.onEndFetchUrlParametersDelegate == null)) {
                this.onEndFetchUrlParametersDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUrlParameters);
            }
            if ((this.onFetchUrlParametersCompletedDelegate == null)) {
                this.onFetchUrlParametersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUrlParametersCompleted);
            }
            // The long id is boxed as long here, which is what makes the long unbox in
            // OnBeginFetchUrlParameters succeed.
            base.InvokeAsync(this.onBeginFetchUrlParametersDelegate, new object[] {
                        id}, this.onEndFetchUrlParametersDelegate, this.onFetchUrlParametersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three int ids, with userId ahead of companyId and creatorId, forwarded unchanged to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchDashboardItemCollection(int userId, int companyId, int creatorId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDashboardItemCollection(userId, companyId, creatorId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDashboardItemCollection(global::System.IAsyncResult result) {
            // Returns the dashboard item collection as one string.
            return base.Channel.EndFetchDashboardItemCollection(result);
        }
        
        /// <summary>
        /// userId is at index 0 here, whereas the other company-based operations put companyId
        /// first; all three values are ints, so a misplaced index would pass the casts and send the
        /// wrong id.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDashboardItemCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int userId = ((int)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            int creatorId = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDashboardItemCollection(userId, companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// The dashboard string becomes the single Results element.
        /// </summary>
        private object[] OnEndFetchDashboardItemCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDashboardItemCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDashboardItemCollectionCompleted on the captured context when a handler is
        /// attached.
        /// </summary>
        private void OnFetchDashboardItemCollectionCompleted(object state) {
            if ((this.FetchDashboardItemCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDashboardItemCollectionCompleted(this, new FetchDashboardItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDashboardItemCollectionAsync(int userId, int companyId, int creatorId) {
            // Null userState overload.
            this.FetchDashboardItemCollectionAsync(userId, companyId, creatorId, null);
        }
        
        /// <remarks/>
        public void FetchDashboardItemCollectionAsync(int userId, int companyId, int creatorId, object userState) {
            // Lazily created and cached delegates for the dashboard operation.
            if ((this.onBeginFetchDashboardItemCollectionDelegate == null)) {
                this.onBeginFetchDashboardItemCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDashboardItemCollection);
            }
            if ((this.onEndFetchDashboardItemCollectionDelegate == null)) {
                this.onEndFetchDashboardItemCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDashboardItemCollection);
            }
            if ((this.onFetchDashboardItemCollectionCompletedDelegate == null)) {
                this.onFetchDashboardItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDashboardItemCollectionCompleted);
            }
            // Order userId, companyId, creatorId, the same order
            // OnBeginFetchDashboardItemCollection reads.
            base.InvokeAsync(this.onBeginFetchDashboardItemCollectionDelegate, new object[] {
                        userId,
                        companyId,
                        creatorId}, this.onEndFetchDashboardItemCollectionDelegate, this.onFetchDashboardItemCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service arguments, only the callback and async state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchNextSubcontractorVatNumber(global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNextSubcontractorVatNumber(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchNextSubcontractorVatNumber(global::System.IAsyncResult result) {
            // Returns the string the service produces for this call.
            return base.Channel.EndFetchNextSubcontractorVatNumber(result);
        }
        
        /// <summary>
        /// inValues is ignored, which lets FetchNextSubcontractorVatNumberAsync pass null for it;
        /// reading any index here would throw NullReferenceException on that null array.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchNextSubcontractorVatNumber(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchNextSubcontractorVatNumber(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the service's string reply as the one Results element.
        /// </summary>
        private object[] OnEndFetchNextSubcontractorVatNumber(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchNextSubcontractorVatNumber(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completed state into FetchNextSubcontractorVatNumberCompletedEventArgs when a
        /// handler is attached.
        /// </summary>
        private void OnFetchNextSubcontractorVatNumberCompleted(object state) {
            if ((this.FetchNextSubcontractorVatNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNextSubcontractorVatNumberCompleted(this, new FetchNextSubcontractorVatNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchNextSubcontractorVatNumberAsync() {
            // With no service arguments, the short overload only supplies a null userState.
            this.FetchNextSubcontractorVatNumberAsync(null);
        }
        
        /// <remarks/>
        public void FetchNextSubcontractorVatNumberAsync(object userState) {
            // The delegates for this argument-free operation are cached like the others.
            if ((this.onBeginFetchNextSubcontractorVatNumberDelegate == null)) {
                this.onBeginFetchNextSubcontractorVatNumberDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchNextSubcontractorVatNumber);
            }
            if ((this.onEndFetchNextSubcontractorVatNumberDelegate == null)) {
                this.onEndFetchNextSubcontractorVatNumberDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchNextSubcontractorVatNumber);
            }
            if ((this.onFetchNextSubcontractorVatNumberCompletedDelegate == null)) {
                this.onFetchNextSubcontractorVatNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNextSubcontractorVatNumberCompleted);
            }
            // Passes null instead of an argument array because
            // OnBeginFetchNextSubcontractorVatNumber reads no values from it.
            base.InvokeAsync(this.onBeginFetchNextSubcontractorVatNumberDelegate, null, this.onEndFetchNextSubcontractorVatNumberDelegate, this.onFetchNextSubcontractorVatNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// formName comes first, followed by the two int ids.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchDynamicFormContent(string formName, int companyId, int creatorId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDynamicFormContent(formName, companyId, creatorId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDynamicFormContent(global::System.IAsyncResult result) {
            // Ends the form-content call and returns its string reply.
            return base.Channel.EndFetchDynamicFormContent(result);
        }
        
        /// <summary>
        /// Index 0 is cast to string, so a null formName passes through; indices 1 and 2 are
        /// unboxed as ints in the order companyId, creatorId.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDynamicFormContent(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string formName = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            int creatorId = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDynamicFormContent(formName, companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// The form-content string is carried back as the only element of Results.
        /// </summary>
        private object[] OnEndFetchDynamicFormContent(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDynamicFormContent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDynamicFormContentCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchDynamicFormContentCompleted(object state) {
            if ((this.FetchDynamicFormContentCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDynamicFormContentCompleted(this, new FetchDynamicFormContentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDynamicFormContentAsync(string formName, int companyId, int creatorId) {
            // Supplies a null userState to the four-argument overload.
            this.FetchDynamicFormContentAsync(formName, companyId, creatorId, null);
        }
        
        /// <remarks/>
        public void FetchDynamicFormContentAsync(string formName, int companyId, int creatorId, object userState) {
            // Cached delegates for the form-content operation, created on the first call.
            if ((this.onBeginFetchDynamicFormContentDelegate == null)) {
                this.onBeginFetchDynamicFormContentDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDynamicFormContent);
            }
            if ((this.onEndFetchDynamicFormContentDelegate == null)) {
                this.onEndFetchDynamicFormContentDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDynamicFormContent);
            }
            if ((this.onFetchDynamicFormContentCompletedDelegate == null)) {
                this.onFetchDynamicFormContentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDynamicFormContentCompleted);
            }
            // Packs formName, companyId, creatorId in the order OnBeginFetchDynamicFormContent
            // unpacks them.
            base.InvokeAsync(this.onBeginFetchDynamicFormContentDelegate, new object[] {
                        formName,
                        companyId,
                        creatorId}, this.onEndFetchDynamicFormContentDelegate, this.onFetchDynamicFormContentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Besides companyId this takes a platform of type ApplicationInterface, forwarded
        /// unchanged to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchDynamicFormDefinitionCollectionForPlatform(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDynamicFormDefinitionCollectionForPlatform(companyId, platform, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDynamicFormDefinitionCollectionForPlatform(global::System.IAsyncResult result) {
            // Returns the form definitions for the given platform as a single string.
            return base.Channel.EndFetchDynamicFormDefinitionCollectionForPlatform(result);
        }
        
        private global::System.IAsyncResult OnBeginFetchDynamicFormDefinitionCollectionForPlatform(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast succeeds because FetchDynamicFormDefinitionCollectionForPlatformAsync
            // stores the value from a parameter of this exact type.
            Pelratia.AdvancedServices.Settings.ApplicationInterface platform = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDynamicFormDefinitionCollectionForPlatform(companyId, platform, callback, asyncState);
        }
        
        /// <summary>
        /// The definitions string becomes Results[0].
        /// </summary>
        private object[] OnEndFetchDynamicFormDefinitionCollectionForPlatform(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDynamicFormDefinitionCollectionForPlatform(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDynamicFormDefinitionCollectionForPlatformCompleted with the copied
        /// completed state, if a handler is attached.
        /// </summary>
        private void OnFetchDynamicFormDefinitionCollectionForPlatformCompleted(object state) {
            if ((this.FetchDynamicFormDefinitionCollectionForPlatformCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDynamicFormDefinitionCollectionForPlatformCompleted(this, new FetchDynamicFormDefinitionCollectionForPlatformCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDynamicFormDefinitionCollectionForPlatformAsync(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform) {
            // Null userState overload for the platform-specific definitions call.
            this.FetchDynamicFormDefinitionCollectionForPlatformAsync(companyId, platform, null);
        }
        
        /// <remarks/>
        public void FetchDynamicFormDefinitionCollectionForPlatformAsync(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform, object userState) {
            // Delegates for the platform-specific operation, kept apart from those of the
            // company-only variant below.
            if ((this.onBeginFetchDynamicFormDefinitionCollectionForPlatformDelegate == null)) {
                this.onBeginFetchDynamicFormDefinitionCollectionForPlatformDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDynamicFormDefinitionCollectionForPlatform);
            }
            if ((this.onEndFetchDynamicFormDefinitionCollectionForPlatformDelegate == null)) {
                this.onEndFetchDynamicFormDefinitionCollectionForPlatformDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDynamicFormDefinitionCollectionForPlatform);
            }
            if ((this.onFetchDynamicFormDefinitionCollectionForPlatformCompletedDelegate == null)) {
                this.onFetchDynamicFormDefinitionCollectionForPlatformCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDynamicFormDefinitionCollectionForPlatformCompleted);
            }
            // companyId at index 0 and platform at index 1, the positions the begin adapter reads.
            base.InvokeAsync(this.onBeginFetchDynamicFormDefinitionCollectionForPlatformDelegate, new object[] {
                        companyId,
                        platform}, this.onEndFetchDynamicFormDefinitionCollectionForPlatformDelegate, this.onFetchDynamicFormDefinitionCollectionForPlatformCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Company-only variant: takes companyId with no platform argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchDynamicFormDefinitionCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDynamicFormDefinitionCollection(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDynamicFormDefinitionCollection(global::System.IAsyncResult result) {
            // Returns the form definitions for the company as one string.
            return base.Channel.EndFetchDynamicFormDefinitionCollection(result);
        }
        
        /// <summary>
        /// Reads only index 0, unboxed as int.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDynamicFormDefinitionCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDynamicFormDefinitionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the definitions string as the single Results element.
        /// </summary>
        private object[] OnEndFetchDynamicFormDefinitionCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDynamicFormDefinitionCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDynamicFormDefinitionCollectionCompleted through the posted callback when a
        /// handler is attached; otherwise the reply and any error are dropped.
        /// </summary>
        private void OnFetchDynamicFormDefinitionCollectionCompleted(object state) {
            if ((this.FetchDynamicFormDefinitionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDynamicFormDefinitionCollectionCompleted(this, new FetchDynamicFormDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
