/*
 * Wraps remote service operations that each return a string in the event-based asynchronous
 * pattern over a WCF ClientBase channel. For each operation, a public Async method packs its
 * arguments into an object array and hands three lazily cached delegates to base.InvokeAsync. The
 * begin helper unpacks that array by position and calls the explicitly implemented Begin method,
 * which forwards to base.Channel. The end helper wraps the returned string in a one-element result
 * array, and the completed helper turns the base's completion state into the operation's own event
 * args and raises its event. The position of each argument in the packed array is the contract
 * between an Async method and its begin helper, so both must change together.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Starts the setting-value fetch without blocking. companyId goes at index 0 and
        /// settingName at index 1 of the packed array, and its begin helper must read them in that
        /// same order.
        /// </summary>
        public void FetchCompanySettingValueAsync(int companyId, string settingName, object userState) {
            // Each of the three delegates is created only on the first call on this client
            // instance and is reused by every later call of the same operation.
            if ((this.onBeginFetchCompanySettingValueDelegate == null)) {
                this.onBeginFetchCompanySettingValueDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompanySettingValue);
            }
            if ((this.onEndFetchCompanySettingValueDelegate == null)) {
                this.onEndFetchCompanySettingValueDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompanySettingValue);
            }
            if ((this.onFetchCompanySettingValueCompletedDelegate == null)) {
                this.onFetchCompanySettingValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanySettingValueCompleted);
            }
            // InvokeAsync runs the begin delegate and calls the end delegate when the channel
            // finishes. It then posts the completed callback together with userState, so the
            // caller gets its result only through the completion event, not from this method.
            base.InvokeAsync(this.onBeginFetchCompanySettingValueDelegate, new object[] {
                        companyId,
                        settingName}, this.onEndFetchCompanySettingValueDelegate, this.onFetchCompanySettingValueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, so Begin and End are reachable only through an
        /// ISecureDataService reference. The attribute marks the member as advanced, which hides it
        /// from code completion in editors that honor it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanySettingCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy. callback and asyncState pass through
            // unchanged, so the IAsyncResult it returns belongs to the channel call.
            return base.Channel.BeginFetchCompanySettingCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult from the matching Begin call. Under the standard Begin/End
        /// pattern, the channel's End waits for that call and rethrows any exception it raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanySettingCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanySettingCollection(result);
        }
        
        /// <summary>
        /// Begin helper that InvokeAsync calls with the array built in
        /// FetchCompanySettingCollectionAsync. It recasts this to the interface because Begin is
        /// reachable only through it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanySettingCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds a boxed int. Unboxing it as any other type would throw
            // InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCompanySettingCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// End helper. It completes the channel call and returns its string as the single element
        /// of the object array that InvokeAsync hands on as Results.
        /// </summary>
        private object[] OnEndFetchCompanySettingCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanySettingCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completed callback that InvokeAsync posts once the call has ended, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnFetchCompanySettingCollectionCompleted(object state) {
            // With no subscriber, the completion is dropped and nothing else runs.
            if ((this.FetchCompanySettingCollectionCompleted != null)) {
                // The base passes its InvokeAsyncCompletedEventArgs as the untyped state, so this
                // cast holds only for callbacks that InvokeAsync schedules.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState pass unchanged into the typed args.
                // Results is the array produced by OnEndFetchCompanySettingCollection.
                this.FetchCompanySettingCollectionCompleted(this, new FetchCompanySettingCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState, so handlers cannot tell several calls of
        /// this operation apart by their state object.
        /// </summary>
        public void FetchCompanySettingCollectionAsync(int companyId) {
            this.FetchCompanySettingCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Queues a fetch of the setting collection for one company. The string result arrives
        /// through FetchCompanySettingCollectionCompleted.
        /// </summary>
        public void FetchCompanySettingCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanySettingCollectionDelegate == null)) {
                this.onBeginFetchCompanySettingCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompanySettingCollection);
            }
            if ((this.onEndFetchCompanySettingCollectionDelegate == null)) {
                this.onEndFetchCompanySettingCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompanySettingCollection);
            }
            if ((this.onFetchCompanySettingCollectionCompletedDelegate == null)) {
                this.onFetchCompanySettingCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanySettingCollectionCompleted);
            }
            // The one-element array is what the begin helper reads at index 0. For example,
            // companyId 42 is boxed here and unboxed there as 42.
            base.InvokeAsync(this.onBeginFetchCompanySettingCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCompanySettingCollectionDelegate, this.onFetchCompanySettingCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends both ids to the channel in contract order: companyId first, then creatorId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchInterfaceSettings(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchInterfaceSettings(companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the interface settings exactly as the channel delivers them; no parsing happens
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchInterfaceSettings(System.IAsyncResult result) {
            return base.Channel.EndFetchInterfaceSettings(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 and creatorId from index 1. Both are ints, so a swapped
        /// order in FetchInterfaceSettingsAsync would still run but would send each id to the other
        /// parameter.
        /// </summary>
        private System.IAsyncResult OnBeginFetchInterfaceSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchInterfaceSettings(companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string so the generic completion path can carry it as an object array.
        /// </summary>
        private object[] OnEndFetchInterfaceSettings(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchInterfaceSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchInterfaceSettingsCompleted through the context InvokeAsync captured when the
        /// call started. With a UI synchronization context present, that is the starting thread.
        /// </summary>
        private void OnFetchInterfaceSettingsCompleted(object state) {
            if ((this.FetchInterfaceSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchInterfaceSettingsCompleted(this, new FetchInterfaceSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void FetchInterfaceSettingsAsync(int companyId, int creatorId) {
            this.FetchInterfaceSettingsAsync(companyId, creatorId, null);
        }
        
        /// <summary>
        /// Builds the three interface-settings delegates if this is their first use, then queues
        /// the call.
        /// </summary>
        public void FetchInterfaceSettingsAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchInterfaceSettingsDelegate == null)) {
                this.onBeginFetchInterfaceSettingsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchInterfaceSettings);
            }
            if ((this.onEndFetchInterfaceSettingsDelegate == null)) {
                this.onEndFetchInterfaceSettingsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchInterfaceSettings);
            }
            if ((this.onFetchInterfaceSettingsCompletedDelegate == null)) {
                this.onFetchInterfaceSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInterfaceSettingsCompleted);
            }
            // Packs companyId, then creatorId. For example, (3, 8) becomes {3, 8}, and
            // OnBeginFetchInterfaceSettings reads company 3 and creator 8.
            base.InvokeAsync(this.onBeginFetchInterfaceSettingsDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchInterfaceSettingsDelegate, this.onFetchInterfaceSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the title and the three ids to the channel in the same order the contract method
        /// declares them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTitleMenuCollection(string menuTitle, int companyId, int creatorId, int localeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTitleMenuCollection(menuTitle, companyId, creatorId, localeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the menu collection string as received from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTitleMenuCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTitleMenuCollection(result);
        }
        
        /// <summary>
        /// Four positional reads that must mirror FetchTitleMenuCollectionAsync: title, company,
        /// creator, locale.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTitleMenuCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null menuTitle survives the round trip, because casting a null object to string
            // yields null.
            string menuTitle = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            int creatorId = ((int)(inValues[2]));
            int localeId = ((int)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchTitleMenuCollection(menuTitle, companyId, creatorId, localeId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the channel's string at index 0 of the result array.
        /// </summary>
        private object[] OnEndFetchTitleMenuCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTitleMenuCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing unless FetchTitleMenuCollectionCompleted has at least one handler.
        /// </summary>
        private void OnFetchTitleMenuCollectionCompleted(object state) {
            if ((this.FetchTitleMenuCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTitleMenuCollectionCompleted(this, new FetchTitleMenuCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState; the four values are forwarded in the same order.
        /// </summary>
        public void FetchTitleMenuCollectionAsync(string menuTitle, int companyId, int creatorId, int localeId) {
            this.FetchTitleMenuCollectionAsync(menuTitle, companyId, creatorId, localeId, null);
        }
        
        /// <summary>
        /// Queues the menu fetch; nothing about the request is validated on the client side.
        /// </summary>
        public void FetchTitleMenuCollectionAsync(string menuTitle, int companyId, int creatorId, int localeId, object userState) {
            if ((this.onBeginFetchTitleMenuCollectionDelegate == null)) {
                this.onBeginFetchTitleMenuCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTitleMenuCollection);
            }
            if ((this.onEndFetchTitleMenuCollectionDelegate == null)) {
                this.onEndFetchTitleMenuCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTitleMenuCollection);
            }
            if ((this.onFetchTitleMenuCollectionCompletedDelegate == null)) {
                this.onFetchTitleMenuCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTitleMenuCollectionCompleted);
            }
            // For example, ("Main", 2, 5, 9) becomes {"Main", 2, 5, 9}. Reordering any of the
            // three int ids here without changing OnBeginFetchTitleMenuCollection would silently
            // swap them on the wire.
            base.InvokeAsync(this.onBeginFetchTitleMenuCollectionDelegate, new object[] {
                        menuTitle,
                        companyId,
                        creatorId,
                        localeId}, this.onEndFetchTitleMenuCollectionDelegate, this.onFetchTitleMenuCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards companyId and a 64-bit id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUrlParameters(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUrlParameters(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the URL parameters as a single string from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUrlParameters(System.IAsyncResult result) {
            return base.Channel.EndFetchUrlParameters(result);
        }
        
        /// <summary>
        /// Reads the two values in the order FetchUrlParametersAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUrlParameters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The boxed value at index 1 must be a long. It is boxed from the long id parameter,
            // so this unboxing matches, whereas a boxed int here would throw InvalidCastException.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUrlParameters(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string for the completed handler.
        /// </summary>
        private object[] OnEndFetchUrlParameters(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUrlParameters(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the base completion state into FetchUrlParametersCompletedEventArgs and raises the
        /// event.
        /// </summary>
        private void OnFetchUrlParametersCompleted(object state) {
            if ((this.FetchUrlParametersCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUrlParametersCompleted(this, new FetchUrlParametersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchUrlParametersAsync(int companyId, long id) {
            this.FetchUrlParametersAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts the URL-parameter fetch. The delegates are cached on first use.
        /// </summary>
        public void FetchUrlParametersAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchUrlParametersDelegate == null)) {
                this.onBeginFetchUrlParametersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUrlParameters);
            }
            if ((this.onEndFetchUrlParametersDelegate == null)) {
                this.onEndFetchUrlParametersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUrlParameters);
            }
            if ((this.onFetchUrlParametersCompletedDelegate == null)) {
                this.onFetchUrlParametersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUrlParametersCompleted);
            }
            // Because the parameter is declared long, id is boxed as a long here, which is the
            // type OnBeginFetchUrlParameters unboxes.
            base.InvokeAsync(this.onBeginFetchUrlParametersDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchUrlParametersDelegate, this.onFetchUrlParametersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations, userId comes first, ahead of companyId and creatorId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDashboardItemCollection(int userId, int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDashboardItemCollection(userId, companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the dashboard item collection as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDashboardItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDashboardItemCollection(result);
        }
        
        /// <summary>
        /// Reads userId, companyId and creatorId from indexes 0, 1 and 2. All three are ints, so
        /// only matching order, not the type system, keeps them apart.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDashboardItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userId = ((int)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            int creatorId = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchDashboardItemCollection(userId, companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single string result at index 0.
        /// </summary>
        private object[] OnEndFetchDashboardItemCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDashboardItemCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDashboardItemCollectionCompleted with the result or the error from the call.
        /// </summary>
        private void OnFetchDashboardItemCollectionCompleted(object state) {
            if ((this.FetchDashboardItemCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDashboardItemCollectionCompleted(this, new FetchDashboardItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState; the parameter order matches the full overload.
        /// </summary>
        public void FetchDashboardItemCollectionAsync(int userId, int companyId, int creatorId) {
            this.FetchDashboardItemCollectionAsync(userId, companyId, creatorId, null);
        }
        
        /// <summary>
        /// Queues the dashboard fetch. The result comes back through the completion event only.
        /// </summary>
        public void FetchDashboardItemCollectionAsync(int userId, int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchDashboardItemCollectionDelegate == null)) {
                this.onBeginFetchDashboardItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDashboardItemCollection);
            }
            if ((this.onEndFetchDashboardItemCollectionDelegate == null)) {
                this.onEndFetchDashboardItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDashboardItemCollection);
            }
            if ((this.onFetchDashboardItemCollectionCompletedDelegate == null)) {
                this.onFetchDashboardItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDashboardItemCollectionCompleted);
            }
            // For example, user 11, company 2 and creator 5 become {11, 2, 5}. Putting companyId
            // first here, as the other operations do, would send 2 as userId.
            base.InvokeAsync(this.onBeginFetchDashboardItemCollectionDelegate, new object[] {
                        userId,
                        companyId,
                        creatorId}, this.onEndFetchDashboardItemCollectionDelegate, this.onFetchDashboardItemCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the company id for the next subcontractor VAT number request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNextSubcontractorVatNumber(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNextSubcontractorVatNumber(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string for this company. Any formatting is left to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNextSubcontractorVatNumber(System.IAsyncResult result) {
            return base.Channel.EndFetchNextSubcontractorVatNumber(result);
        }
        
        /// <summary>
        /// The single companyId is read from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNextSubcontractorVatNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchNextSubcontractorVatNumber(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result for the completion path.
        /// </summary>
        private object[] OnEndFetchNextSubcontractorVatNumber(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNextSubcontractorVatNumber(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only runs the conversion and raise when a handler is attached to
        /// FetchNextSubcontractorVatNumberCompleted.
        /// </summary>
        private void OnFetchNextSubcontractorVatNumberCompleted(object state) {
            if ((this.FetchNextSubcontractorVatNumberCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNextSubcontractorVatNumberCompleted(this, new FetchNextSubcontractorVatNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchNextSubcontractorVatNumberAsync(int companyId) {
            this.FetchNextSubcontractorVatNumberAsync(companyId, null);
        }
        
        /// <summary>
        /// Queues the VAT number request; each call is a separate remote invocation.
        /// </summary>
        public void FetchNextSubcontractorVatNumberAsync(int companyId, object userState) {
            if ((this.onBeginFetchNextSubcontractorVatNumberDelegate == null)) {
                this.onBeginFetchNextSubcontractorVatNumberDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchNextSubcontractorVatNumber);
            }
            if ((this.onEndFetchNextSubcontractorVatNumberDelegate == null)) {
                this.onEndFetchNextSubcontractorVatNumberDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchNextSubcontractorVatNumber);
            }
            if ((this.onFetchNextSubcontractorVatNumberCompletedDelegate == null)) {
                this.onFetchNextSubcontractorVatNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNextSubcontractorVatNumberCompleted);
            }
            // Single-element array read back by OnBeginFetchNextSubcontractorVatNumber.
            base.InvokeAsync(this.onBeginFetchNextSubcontractorVatNumberDelegate, new object[] {
                        companyId}, this.onEndFetchNextSubcontractorVatNumberDelegate, this.onFetchNextSubcontractorVatNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends companyId, formName and creatorId to the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDynamicFormContent(int companyId, string formName, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDynamicFormContent(companyId, formName, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the form content string from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDynamicFormContent(System.IAsyncResult result) {
            return base.Channel.EndFetchDynamicFormContent(result);
        }
        
        /// <summary>
        /// Mixed argument types make the positional reads self-checking: a misplaced string or int
        /// throws InvalidCastException instead of passing a wrong value.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDynamicFormContent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // formName sits between the two ints at index 1, matching the order packed in
            // FetchDynamicFormContentAsync.
            string formName = ((string)(inValues[1]));
            int creatorId = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchDynamicFormContent(companyId, formName, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the content string at index 0 of the result array.
        /// </summary>
        private object[] OnEndFetchDynamicFormContent(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDynamicFormContent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDynamicFormContentCompleted with the passed-through Error, Cancelled and
        /// UserState values.
        /// </summary>
        private void OnFetchDynamicFormContentCompleted(object state) {
            if ((this.FetchDynamicFormContentCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDynamicFormContentCompleted(this, new FetchDynamicFormContentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchDynamicFormContentAsync(int companyId, string formName, int creatorId) {
            this.FetchDynamicFormContentAsync(companyId, formName, creatorId, null);
        }
        
        /// <summary>
        /// Queues the form content fetch, creating its delegates on the first call.
        /// </summary>
        public void FetchDynamicFormContentAsync(int companyId, string formName, int creatorId, object userState) {
            if ((this.onBeginFetchDynamicFormContentDelegate == null)) {
                this.onBeginFetchDynamicFormContentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDynamicFormContent);
            }
            if ((this.onEndFetchDynamicFormContentDelegate == null)) {
                this.onEndFetchDynamicFormContentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDynamicFormContent);
            }
            if ((this.onFetchDynamicFormContentCompletedDelegate == null)) {
                this.onFetchDynamicFormContentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDynamicFormContentCompleted);
            }
            // For example, (4, "Intake", 6) becomes {4, "Intake", 6}, read back as company 4, form
            // "Intake" and creator 6.
            base.InvokeAsync(this.onBeginFetchDynamicFormContentDelegate, new object[] {
                        companyId,
                        formName,
                        creatorId}, this.onEndFetchDynamicFormContentDelegate, this.onFetchDynamicFormContentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the company id and an ApplicationInterface value to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDynamicFormDefinitionCollectionForPlatform(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDynamicFormDefinitionCollectionForPlatform(companyId, platform, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the platform-filtered definition collection as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDynamicFormDefinitionCollectionForPlatform(System.IAsyncResult result) {
            return base.Channel.EndFetchDynamicFormDefinitionCollectionForPlatform(result);
        }
        
        /// <summary>
        /// Reads companyId and platform from indexes 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDynamicFormDefinitionCollectionForPlatform(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The value is cast back to the same ApplicationInterface type it was stored as in
            // FetchDynamicFormDefinitionCollectionForPlatformAsync.
            Pelratia.AdvancedServices.Settings.ApplicationInterface platform = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDynamicFormDefinitionCollectionForPlatform(companyId, platform, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result for the completed handler.
        /// </summary>
        private object[] OnEndFetchDynamicFormDefinitionCollectionForPlatform(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDynamicFormDefinitionCollectionForPlatform(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchDynamicFormDefinitionCollectionForPlatformCompletedEventArgs from the base
        /// completion state and raises the event.
        /// </summary>
        private void OnFetchDynamicFormDefinitionCollectionForPlatformCompleted(object state) {
            if ((this.FetchDynamicFormDefinitionCollectionForPlatformCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDynamicFormDefinitionCollectionForPlatformCompleted(this, new FetchDynamicFormDefinitionCollectionForPlatformCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchDynamicFormDefinitionCollectionForPlatformAsync(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform) {
            this.FetchDynamicFormDefinitionCollectionForPlatformAsync(companyId, platform, null);
        }
        
        /// <summary>
        /// Queues the platform-specific definition fetch. Its three delegates are separate from
        /// those of the unfiltered definition collection operation.
        /// </summary>
        public void FetchDynamicFormDefinitionCollectionForPlatformAsync(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform, object userState) {
            if ((this.onBeginFetchDynamicFormDefinitionCollectionForPlatformDelegate == null)) {
                this.onBeginFetchDynamicFormDefinitionCollectionForPlatformDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDynamicFormDefinitionCollectionForPlatform);
            }
            if ((this.onEndFetchDynamicFormDefinitionCollectionForPlatformDelegate == null)) {
                this.onEndFetchDynamicFormDefinitionCollectionForPlatformDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDynamicFormDefinitionCollectionForPlatform);
            }
            if ((this.onFetchDynamicFormDefinitionCollectionForPlatformCompletedDelegate == null)) {
                this.onFetchDynamicFormDefinitionCollectionForPlatformCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDynamicFormDefinitionCollectionForPlatformCompleted);
            }
            // companyId and platform are packed in the same order the begin helper reads them.
            base.InvokeAsync(this.onBeginFetchDynamicFormDefinitionCollectionForPlatformDelegate, new object[] {
                        companyId,
                        platform}, this.onEndFetchDynamicFormDefinitionCollectionForPlatformDelegate, this.onFetchDynamicFormDefinitionCollectionForPlatformCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches definitions for a company without a platform argument, forwarding only
        /// companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDynamicFormDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDynamicFormDefinitionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the definition collection string from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDynamicFormDefinitionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDynamicFormDefinitionCollection(result);
        }
        
        /// <summary>
        /// Reads only index 0, so the array must hold at least one element, with a boxed int there.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDynamicFormDefinitionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDynamicFormDefinitionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the definition collection string at index 0.
        /// </summary>
        private object[] OnEndFetchDynamicFormDefinitionCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDynamicFormDefinitionCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDynamicFormDefinitionCollectionCompleted when a handler is attached.
        /// </summary>
        private void OnFetchDynamicFormDefinitionCollectionCompleted(object state) {
            if ((this.FetchDynamicFormDefinitionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDynamicFormDefinitionCollectionCompleted(this, new FetchDynamicFormDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchDynamicFormDefinitionCollectionAsync(int companyId) {
            this.FetchDynamicFormDefinitionCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Queues the unfiltered definition fetch for one company.
        /// </summary>
        public void FetchDynamicFormDefinitionCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDynamicFormDefinitionCollectionDelegate == null)) {
                this.onBeginFetchDynamicFormDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDynamicFormDefinitionCollection);
            }
            if ((this.onEndFetchDynamicFormDefinitionCollectionDelegate == null)) {
                this.onEndFetchDynamicFormDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDynamicFormDefinitionCollection);
            }
            if ((this.onFetchDynamicFormDefinitionCollectionCompletedDelegate == null)) {
                this.onFetchDynamicFormDefinitionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDynamicFormDefinitionCollectionCompleted);
            }
            // Single-element array carrying companyId to
            // OnBeginFetchDynamicFormDefinitionCollection.
            base.InvokeAsync(this.onBeginFetchDynamicFormDefinitionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDynamicFormDefinitionCollectionDelegate, this.onFetchDynamicFormDefinitionCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards companyId and a 64-bit definition id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDynamicFormDefinition(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDynamicFormDefinition(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one definition as the channel's string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDynamicFormDefinition(System.IAsyncResult result) {
            return base.Channel.EndFetchDynamicFormDefinition(result);
        }
        
        /// <summary>
        /// Begin helper for a single definition; the array must hold companyId then the id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDynamicFormDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Index 1 must hold a boxed long; a boxed int there would throw InvalidCastException.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDynamicFormDefinition(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// End helper for a single definition.
        /// </summary>
        private object[] OnEndFetchDynamicFormDefinition(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDynamicFormDefinition(result);
            // Uses the same one-element result shape as every other end helper in this class.
            return new object[] {
                    retVal};
        }
    }
}
