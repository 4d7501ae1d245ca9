#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts FetchRouteSettingsByCompany with companyId boxed as the only array element. The
        /// userState given here comes back unchanged as UserState in the completion, so a caller
        /// can match overlapping calls to their results.
        /// </summary>
        public void FetchRouteSettingsByCompanyAsync(int companyId, object userState) {
            // Each of the three delegates is built on the first call and stored in its field, so
            // later calls of this operation reuse it and allocate only the argument array.
            if ((this.onBeginFetchRouteSettingsByCompanyDelegate == null)) {
                this.onBeginFetchRouteSettingsByCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRouteSettingsByCompany);
            }
            if ((this.onEndFetchRouteSettingsByCompanyDelegate == null)) {
                this.onEndFetchRouteSettingsByCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRouteSettingsByCompany);
            }
            if ((this.onFetchRouteSettingsByCompanyCompletedDelegate == null)) {
                this.onFetchRouteSettingsByCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRouteSettingsByCompanyCompleted);
            }
            // InvokeAsync returns at once. It runs the begin delegate, runs the end delegate when
            // the channel finishes, and posts the completed callback through the synchronization
            // context current when this method was called, so handlers can run on the calling UI
            // thread.
            base.InvokeAsync(this.onBeginFetchRouteSettingsByCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchRouteSettingsByCompanyDelegate, this.onFetchRouteSettingsByCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced hides this member from code completion under default settings.
        /// As an explicit interface implementation it is reachable only through an IDataService
        /// reference, which is why OnBeginSaveMapSetting casts this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveMapSetting(Pelratia.AdvancedServices.Settings.MapSetting mapSetting, System.AsyncCallback callback, object asyncState) {
            // Channel is ClientBase's proxy to the service. The callback and asyncState pass
            // through untouched, so the channel hands them back when the call completes.
            return base.Channel.BeginSaveMapSetting(mapSetting, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveMapSetting(System.IAsyncResult result) {
            // For this void operation End yields no value, but calling it is what rethrows a fault
            // or communication failure from the call. ClientBase catches such an exception while
            // running the end delegate and reports it as Error.
            base.Channel.EndSaveMapSetting(result);
        }

        /// <summary>
        /// Receives the object array built in SaveMapSettingAsync. Index 0 must hold a MapSetting
        /// or null; any other type makes the cast throw InvalidCastException before anything
        /// reaches the channel.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMapSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.MapSetting mapSetting = ((Pelratia.AdvancedServices.Settings.MapSetting)(inValues[0]));
            return ((IDataService)(this)).BeginSaveMapSetting(mapSetting, callback, asyncState);
        }

        /// <summary>
        /// Returns null rather than an empty array, so Results in the completion args is null for
        /// this operation and must not be indexed.
        /// </summary>
        private object[] OnEndSaveMapSetting(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveMapSetting(result);
            return null;
        }

        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase posts. When no handler is
        /// attached, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnSaveMapSettingCompleted(object state) {
            if ((this.SaveMapSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are passed on because a save yields no
                // value. A null Error is the only sign that the save succeeded.
                this.SaveMapSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so completions of two overlapping calls made through this
        /// overload can't be told apart by UserState.
        /// </summary>
        public void SaveMapSettingAsync(Pelratia.AdvancedServices.Settings.MapSetting mapSetting) {
            this.SaveMapSettingAsync(mapSetting, null);
        }

        /// <summary>
        /// Unlike the fetch operations, this operation's completed event carries no result.
        /// </summary>
        public void SaveMapSettingAsync(Pelratia.AdvancedServices.Settings.MapSetting mapSetting, object userState) {
            if ((this.onBeginSaveMapSettingDelegate == null)) {
                this.onBeginSaveMapSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveMapSetting);
            }
            if ((this.onEndSaveMapSettingDelegate == null)) {
                this.onEndSaveMapSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveMapSetting);
            }
            if ((this.onSaveMapSettingCompletedDelegate == null)) {
                this.onSaveMapSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMapSettingCompleted);
            }
            // mapSetting is the single array element, matching the index 0 read in
            // OnBeginSaveMapSetting. A new parameter has to be added to this array and to the
            // reads there, in the same order.
            base.InvokeAsync(this.onBeginSaveMapSettingDelegate, new object[] {
                        mapSetting}, this.onEndSaveMapSettingDelegate, this.onSaveMapSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the whole MapSetting object, whereas FetchMapSetting below identifies a setting by
        /// a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteMapSetting(Pelratia.AdvancedServices.Settings.MapSetting mapSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMapSetting(mapSetting, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteMapSetting(System.IAsyncResult result) {
            base.Channel.EndDeleteMapSetting(result);
        }

        private System.IAsyncResult OnBeginDeleteMapSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.MapSetting mapSetting = ((Pelratia.AdvancedServices.Settings.MapSetting)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteMapSetting(mapSetting, callback, asyncState);
        }

        /// <summary>
        /// Calling End is still required when nothing is returned. It completes the channel's
        /// Begin/End pair and surfaces a failed delete as an exception, which then reaches the
        /// handler as Error.
        /// </summary>
        private object[] OnEndDeleteMapSetting(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteMapSetting(result);
            return null;
        }

        private void OnDeleteMapSettingCompleted(object state) {
            if ((this.DeleteMapSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are copied straight from ClientBase's args, and no result is
                // attached.
                this.DeleteMapSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteMapSettingAsync(Pelratia.AdvancedServices.Settings.MapSetting mapSetting) {
            this.DeleteMapSettingAsync(mapSetting, null);
        }

        /// <summary>
        /// This operation has its own cached delegate trio, separate from the save's. Overlapping
        /// saves and deletes therefore each complete into their own event.
        /// </summary>
        public void DeleteMapSettingAsync(Pelratia.AdvancedServices.Settings.MapSetting mapSetting, object userState) {
            if ((this.onBeginDeleteMapSettingDelegate == null)) {
                this.onBeginDeleteMapSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteMapSetting);
            }
            if ((this.onEndDeleteMapSettingDelegate == null)) {
                this.onEndDeleteMapSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteMapSetting);
            }
            if ((this.onDeleteMapSettingCompletedDelegate == null)) {
                this.onDeleteMapSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMapSettingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMapSettingDelegate, new object[] {
                        mapSetting}, this.onEndDeleteMapSettingDelegate, this.onDeleteMapSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// Identifies the setting by a long id; the reply is a string returned by the matching End
        /// method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMapSetting(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapSetting(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMapSetting(System.IAsyncResult result) {
            // Returns the reply string unchanged or rethrows the call's failure; nothing in this
            // class parses the string.
            return base.Channel.EndFetchMapSetting(result);
        }

        private System.IAsyncResult OnBeginFetchMapSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues[0] holds the long boxed in FetchMapSettingAsync. Unboxing must name the
            // exact boxed type, so a boxed int here would throw InvalidCastException even though
            // int converts to long implicitly.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMapSetting(id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply in a one-element array. A reply "x" arrives in the completion as Results
        /// = { "x" }, with the string at index 0.
        /// </summary>
        private object[] OnEndFetchMapSetting(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMapSetting(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchMapSettingCompleted(object state) {
            if ((this.FetchMapSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Hands the whole Results array to FetchMapSettingCompletedEventArgs. When the
                // call failed, Error is set and Results carries no reply, so a handler should read
                // the result only when Error is null.
                this.FetchMapSettingCompleted(this, new FetchMapSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchMapSettingAsync(long id) {
            this.FetchMapSettingAsync(id, null);
        }

        /// <summary>
        /// Because the parameter is long, an argument such as 5 is boxed as 5L, which is the type
        /// OnBeginFetchMapSetting unboxes.
        /// </summary>
        public void FetchMapSettingAsync(long id, object userState) {
            if ((this.onBeginFetchMapSettingDelegate == null)) {
                this.onBeginFetchMapSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapSetting);
            }
            if ((this.onEndFetchMapSettingDelegate == null)) {
                this.onEndFetchMapSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapSetting);
            }
            if ((this.onFetchMapSettingCompletedDelegate == null)) {
                this.onFetchMapSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapSettingCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMapSettingDelegate, new object[] {
                        id}, this.onEndFetchMapSettingDelegate, this.onFetchMapSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// The channel call takes userId first and companyId second, which is the reverse of
        /// FetchMapSettings and FetchMapDefaultViews.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMapSettingByUser(long userId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapSettingByUser(userId, companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMapSettingByUser(System.IAsyncResult result) {
            return base.Channel.EndFetchMapSettingByUser(result);
        }

        private System.IAsyncResult OnBeginFetchMapSettingByUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indices follow the array built in FetchMapSettingByUserAsync. A call (42, 7)
            // produces { 42L, 7 }, and each element is unboxed with its own exact type: index 0 as
            // long, index 1 as int.
            long userId = ((long)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchMapSettingByUser(userId, companyId, callback, asyncState);
        }

        private object[] OnEndFetchMapSettingByUser(System.IAsyncResult result) {
            // The same one-element packing as the other fetch helpers, so Results[0] of the
            // completion holds the string.
            string retVal = ((IDataService)(this)).EndFetchMapSettingByUser(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchMapSettingByUserCompleted(object state) {
            if ((this.FetchMapSettingByUserCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The sender passed to a FetchMapSettingByUserCompleted handler is this client
                // instance, and UserState is whatever was given to FetchMapSettingByUserAsync.
                this.FetchMapSettingByUserCompleted(this, new FetchMapSettingByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchMapSettingByUserAsync(long userId, int companyId) {
            this.FetchMapSettingByUserAsync(userId, companyId, null);
        }

        /// <summary>
        /// The array order, userId then companyId, must match the reads in
        /// OnBeginFetchMapSettingByUser.
        /// </summary>
        public void FetchMapSettingByUserAsync(long userId, int companyId, object userState) {
            if ((this.onBeginFetchMapSettingByUserDelegate == null)) {
                this.onBeginFetchMapSettingByUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapSettingByUser);
            }
            if ((this.onEndFetchMapSettingByUserDelegate == null)) {
                this.onEndFetchMapSettingByUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapSettingByUser);
            }
            if ((this.onFetchMapSettingByUserCompletedDelegate == null)) {
                this.onFetchMapSettingByUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapSettingByUserCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMapSettingByUserDelegate, new object[] {
                        userId,
                        companyId}, this.onEndFetchMapSettingByUserDelegate, this.onFetchMapSettingByUserCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards three identifiers to the channel in this order: a long userId, an int companyId
        /// and an int creatorId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchAppropriateMapSetting(long userId, int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAppropriateMapSetting(userId, companyId, creatorId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchAppropriateMapSetting(System.IAsyncResult result) {
            return base.Channel.EndFetchAppropriateMapSetting(result);
        }

        private System.IAsyncResult OnBeginFetchAppropriateMapSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads are by position. A call (42, 7, 3) arrives as { 42L, 7, 3 } and gives userId
            // 42, companyId 7, creatorId 3. Both later values are int, so swapping them in the
            // array would pass every cast and send each value to the wrong parameter.
            long userId = ((long)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            int creatorId = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchAppropriateMapSetting(userId, companyId, creatorId, callback, asyncState);
        }

        private object[] OnEndFetchAppropriateMapSetting(System.IAsyncResult result) {
            // Puts the string reply at index 0 of the results array, as the other fetch helpers
            // do.
            string retVal = ((IDataService)(this)).EndFetchAppropriateMapSetting(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchAppropriateMapSettingCompleted(object state) {
            if ((this.FetchAppropriateMapSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A failure of the End call shows up here as Error rather than as a thrown
                // exception, because ClientBase caught it while running the end delegate.
                this.FetchAppropriateMapSettingCompleted(this, new FetchAppropriateMapSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchAppropriateMapSettingAsync(long userId, int companyId, int creatorId) {
            this.FetchAppropriateMapSettingAsync(userId, companyId, creatorId, null);
        }

        /// <summary>
        /// The three ids are boxed in the order that OnBeginFetchAppropriateMapSetting reads them.
        /// </summary>
        public void FetchAppropriateMapSettingAsync(long userId, int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchAppropriateMapSettingDelegate == null)) {
                this.onBeginFetchAppropriateMapSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAppropriateMapSetting);
            }
            if ((this.onEndFetchAppropriateMapSettingDelegate == null)) {
                this.onEndFetchAppropriateMapSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAppropriateMapSetting);
            }
            if ((this.onFetchAppropriateMapSettingCompletedDelegate == null)) {
                this.onFetchAppropriateMapSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAppropriateMapSettingCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAppropriateMapSettingDelegate, new object[] {
                        userId,
                        companyId,
                        creatorId}, this.onEndFetchAppropriateMapSettingDelegate, this.onFetchAppropriateMapSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// Here companyId comes first and userId second, unlike FetchMapSettingByUser, and the
        /// channel call keeps that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMapSettings(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapSettings(companyId, userId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMapSettings(System.IAsyncResult result) {
            return base.Channel.EndFetchMapSettings(result);
        }

        private System.IAsyncResult OnBeginFetchMapSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A call (7, 42L) arrives as { 7, 42L }, with index 0 unboxed as int and index 1 as
            // long. Reversing the array would throw InvalidCastException at the first cast,
            // because a boxed long can't be unboxed as int.
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchMapSettings(companyId, userId, callback, asyncState);
        }

        private object[] OnEndFetchMapSettings(System.IAsyncResult result) {
            // Although the operation name is plural, a single string comes back and becomes
            // Results[0].
            string retVal = ((IDataService)(this)).EndFetchMapSettings(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchMapSettingsCompleted(object state) {
            if ((this.FetchMapSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and UserState pass through unchanged alongside the reply.
                this.FetchMapSettingsCompleted(this, new FetchMapSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchMapSettingsAsync(int companyId, long userId) {
            this.FetchMapSettingsAsync(companyId, userId, null);
        }

        /// <summary>
        /// Packs companyId before userId, as OnBeginFetchMapSettings expects.
        /// </summary>
        public void FetchMapSettingsAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchMapSettingsDelegate == null)) {
                this.onBeginFetchMapSettingsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapSettings);
            }
            if ((this.onEndFetchMapSettingsDelegate == null)) {
                this.onEndFetchMapSettingsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapSettings);
            }
            if ((this.onFetchMapSettingsCompletedDelegate == null)) {
                this.onFetchMapSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMapSettingsDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchMapSettingsDelegate, this.onFetchMapSettingsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards a MapDefaultView save to the channel. Like the map setting save, it has no
        /// reply value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveMapDefaultView(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMapDefaultView(mapDefaultView, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveMapDefaultView(System.IAsyncResult result) {
            base.Channel.EndSaveMapDefaultView(result);
        }

        private System.IAsyncResult OnBeginSaveMapDefaultView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null mapDefaultView passes this cast, because casting null to a reference type
            // succeeds, and it is handed on to the channel as is.
            Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView = ((Pelratia.AdvancedServices.Settings.MapDefaultView)(inValues[0]));
            return ((IDataService)(this)).BeginSaveMapDefaultView(mapDefaultView, callback, asyncState);
        }

        /// <summary>
        /// With null results, SaveMapDefaultViewCompleted receives plain AsyncCompletedEventArgs
        /// with no result payload.
        /// </summary>
        private object[] OnEndSaveMapDefaultView(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveMapDefaultView(result);
            return null;
        }

        private void OnSaveMapDefaultViewCompleted(object state) {
            if ((this.SaveMapDefaultViewCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A handler learns of a failed save only through Error; nothing is thrown to the
                // caller of SaveMapDefaultViewAsync.
                this.SaveMapDefaultViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveMapDefaultViewAsync(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView) {
            this.SaveMapDefaultViewAsync(mapDefaultView, null);
        }

        /// <summary>
        /// Returns before the service has stored anything. The completed event is the only signal
        /// that the save finished.
        /// </summary>
        public void SaveMapDefaultViewAsync(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView, object userState) {
            if ((this.onBeginSaveMapDefaultViewDelegate == null)) {
                this.onBeginSaveMapDefaultViewDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveMapDefaultView);
            }
            if ((this.onEndSaveMapDefaultViewDelegate == null)) {
                this.onEndSaveMapDefaultViewDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveMapDefaultView);
            }
            if ((this.onSaveMapDefaultViewCompletedDelegate == null)) {
                this.onSaveMapDefaultViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMapDefaultViewCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMapDefaultViewDelegate, new object[] {
                        mapDefaultView}, this.onEndSaveMapDefaultViewDelegate, this.onSaveMapDefaultViewCompletedDelegate, userState);
        }

        /// <summary>
        /// Deletes by sending the whole MapDefaultView object, not an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteMapDefaultView(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMapDefaultView(mapDefaultView, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteMapDefaultView(System.IAsyncResult result) {
            base.Channel.EndDeleteMapDefaultView(result);
        }

        private System.IAsyncResult OnBeginDeleteMapDefaultView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a MapDefaultView or null, matching the single element packed in
            // DeleteMapDefaultViewAsync.
            Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView = ((Pelratia.AdvancedServices.Settings.MapDefaultView)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteMapDefaultView(mapDefaultView, callback, asyncState);
        }

        /// <summary>
        /// End is called only for its side effect of completing the call or rethrowing its failure.
        /// </summary>
        private object[] OnEndDeleteMapDefaultView(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteMapDefaultView(result);
            return null;
        }

        private void OnDeleteMapDefaultViewCompleted(object state) {
            if ((this.DeleteMapDefaultViewCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No result is attached, since the delete yields none.
                this.DeleteMapDefaultViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteMapDefaultViewAsync(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView) {
            this.DeleteMapDefaultViewAsync(mapDefaultView, null);
        }

        /// <summary>
        /// Keeps delegates separate from the save's, so each operation raises only its own
        /// completed event.
        /// </summary>
        public void DeleteMapDefaultViewAsync(Pelratia.AdvancedServices.Settings.MapDefaultView mapDefaultView, object userState) {
            if ((this.onBeginDeleteMapDefaultViewDelegate == null)) {
                this.onBeginDeleteMapDefaultViewDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteMapDefaultView);
            }
            if ((this.onEndDeleteMapDefaultViewDelegate == null)) {
                this.onEndDeleteMapDefaultViewDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteMapDefaultView);
            }
            if ((this.onDeleteMapDefaultViewCompletedDelegate == null)) {
                this.onDeleteMapDefaultViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMapDefaultViewCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMapDefaultViewDelegate, new object[] {
                        mapDefaultView}, this.onEndDeleteMapDefaultViewDelegate, this.onDeleteMapDefaultViewCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches one default view by its long id and returns a string reply through End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMapDefaultView(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapDefaultView(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMapDefaultView(System.IAsyncResult result) {
            return base.Channel.EndFetchMapDefaultView(result);
        }

        private System.IAsyncResult OnBeginFetchMapDefaultView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id comes back out as the exact long boxed by FetchMapDefaultViewAsync.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMapDefaultView(id, callback, asyncState);
        }

        private object[] OnEndFetchMapDefaultView(System.IAsyncResult result) {
            // Wraps the reply so that the completion's Results holds exactly one element.
            string retVal = ((IDataService)(this)).EndFetchMapDefaultView(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchMapDefaultViewCompleted(object state) {
            if ((this.FetchMapDefaultViewCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Builds FetchMapDefaultViewCompletedEventArgs from the posted args, passing
                // Results along whole.
                this.FetchMapDefaultViewCompleted(this, new FetchMapDefaultViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchMapDefaultViewAsync(long id) {
            this.FetchMapDefaultViewAsync(id, null);
        }

        /// <summary>
        /// The id is the single array element read at index 0 by OnBeginFetchMapDefaultView.
        /// </summary>
        public void FetchMapDefaultViewAsync(long id, object userState) {
            if ((this.onBeginFetchMapDefaultViewDelegate == null)) {
                this.onBeginFetchMapDefaultViewDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapDefaultView);
            }
            if ((this.onEndFetchMapDefaultViewDelegate == null)) {
                this.onEndFetchMapDefaultViewDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapDefaultView);
            }
            if ((this.onFetchMapDefaultViewCompletedDelegate == null)) {
                this.onFetchMapDefaultViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapDefaultViewCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMapDefaultViewDelegate, new object[] {
                        id}, this.onEndFetchMapDefaultViewDelegate, this.onFetchMapDefaultViewCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes companyId before userId, the same order as BeginFetchMapSettings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMapDefaultViews(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapDefaultViews(companyId, userId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMapDefaultViews(System.IAsyncResult result) {
            return base.Channel.EndFetchMapDefaultViews(result);
        }

        private System.IAsyncResult OnBeginFetchMapDefaultViews(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A call (7, 42L) arrives as { 7, 42L }: index 0 is unboxed as int, index 1 as long.
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchMapDefaultViews(companyId, userId, callback, asyncState);
        }

        private object[] OnEndFetchMapDefaultViews(System.IAsyncResult result) {
            // A failure rethrown here is captured by ClientBase and reported as Error instead of
            // reaching the caller.
            string retVal = ((IDataService)(this)).EndFetchMapDefaultViews(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchMapDefaultViewsCompleted(object state) {
            if ((this.FetchMapDefaultViewsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed to this operation's own event
                // args type.
                this.FetchMapDefaultViewsCompleted(this, new FetchMapDefaultViewsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchMapDefaultViewsAsync(int companyId, long userId) {
            this.FetchMapDefaultViewsAsync(companyId, userId, null);
        }

        /// <summary>
        /// The array order, companyId then userId, must match the reads in
        /// OnBeginFetchMapDefaultViews.
        /// </summary>
        public void FetchMapDefaultViewsAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchMapDefaultViewsDelegate == null)) {
                this.onBeginFetchMapDefaultViewsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapDefaultViews);
            }
            if ((this.onEndFetchMapDefaultViewsDelegate == null)) {
                this.onEndFetchMapDefaultViewsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapDefaultViews);
            }
            if ((this.onFetchMapDefaultViewsCompletedDelegate == null)) {
                this.onFetchMapDefaultViewsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapDefaultViewsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMapDefaultViewsDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchMapDefaultViewsDelegate, this.onFetchMapDefaultViewsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards companyId then userId to the channel. Under the Begin/End pattern, the returned
        /// IAsyncResult must be passed to the matching End call to obtain the reply or the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMapDefaultViewCollectionForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapDefaultViewCollectionForUser(companyId, userId, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
