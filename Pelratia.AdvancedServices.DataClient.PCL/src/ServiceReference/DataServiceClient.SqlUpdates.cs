namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Explicit interface implementation hidden from IntelliSense by
        /// EditorBrowsableState.Advanced. The event-based FetchSQLUpdateAsync is the surface for
        /// callers. This forwards straight to the channel with no checks of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchSQLUpdate(System.IAsyncResult result) {
            return base.Channel.EndFetchSQLUpdate(result);
        }

        /// <summary>
        /// Adapter from InvokeAsync's positional object[] to the typed Begin call. inValues is the
        /// array built in FetchSQLUpdateAsync, so its length and element types are fixed by that
        /// method.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSQLUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast needs a boxed long exactly, not just any number.
            // FetchSQLUpdateAsync takes a long, so the array it builds always holds one. Putting a
            // boxed int into inValues here would throw InvalidCastException even though int widens
            // to long in ordinary code.
            long id = ((long)(inValues[0]));
            // The cast to IDataService is what reaches the explicit interface implementation
            // above. That method cannot be called through the class type directly.
            return ((IDataService)(this)).BeginFetchSQLUpdate(id, callback, asyncState);
        }

        /// <summary>
        /// Adapter that ends the APM call and packs its single result for InvokeAsync. It runs once
        /// the channel signals completion.
        /// </summary>
        private object[] OnEndFetchSQLUpdate(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchSQLUpdate(result);
            // The string result sits at index 0 of this array, which reaches the completed handler
            // as e.Results. It is handed to FetchSQLUpdateCompletedEventArgs, so its position has
            // to stay in step with what that class reads.
            return new object[] {
                    retVal};
        }

        private void OnFetchSQLUpdateCompleted(object state) {
            // state is the InvokeAsyncCompletedEventArgs that InvokeAsync hands to this callback.
            // Results, Error, Cancelled and UserState are passed through unchanged. With no
            // handler attached, the outcome of the call, including any error, is dropped without
            // notice.
            if ((this.FetchSQLUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSQLUpdateCompleted(this, new FetchSQLUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The overload without userState passes null, and that null is what the completed handler
        /// sees as e.UserState.
        /// </summary>
        public void FetchSQLUpdateAsync(long id) {
            this.FetchSQLUpdateAsync(id, null);
        }

        public void FetchSQLUpdateAsync(long id, object userState) {
            if ((this.onBeginFetchSQLUpdateDelegate == null)) {
                // Each delegate is created on the first call and kept in a field. Later calls on
                // this client reuse it rather than allocating a new one.
                this.onBeginFetchSQLUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchSQLUpdate);
            }
            if ((this.onEndFetchSQLUpdateDelegate == null)) {
                this.onEndFetchSQLUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchSQLUpdate);
            }
            if ((this.onFetchSQLUpdateCompletedDelegate == null)) {
                this.onFetchSQLUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSQLUpdateCompleted);
            }
            // InvokeAsync ties this call to the synchronization context current at the time of the
            // call. The completed callback is posted there, so a call made on a UI thread gets its
            // event on that thread. userState comes back as e.UserState, which lets a caller tell
            // apart several calls in flight on one client.
            base.InvokeAsync(this.onBeginFetchSQLUpdateDelegate, new object[] {
                        id}, this.onEndFetchSQLUpdateDelegate, this.onFetchSQLUpdateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveSQLUpdates(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSQLUpdates(sqlUpdates, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveSQLUpdates(System.IAsyncResult result) {
            return base.Channel.EndSaveSQLUpdates(result);
        }

        private System.IAsyncResult OnBeginSaveSQLUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast lets null through, so a null sqlUpdates reaches
            // BeginSaveSQLUpdates unchanged. Any rejection of it comes from the channel, not from
            // here.
            Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates = ((Pelratia.AdvancedServices.PDA.SQLUpdates)(inValues[0]));
            return ((IDataService)(this)).BeginSaveSQLUpdates(sqlUpdates, callback, asyncState);
        }

        private object[] OnEndSaveSQLUpdates(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveSQLUpdates(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveSQLUpdatesCompleted(object state) {
            if ((this.SaveSQLUpdatesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSQLUpdatesCompleted(this, new SaveSQLUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveSQLUpdatesAsync(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates) {
            this.SaveSQLUpdatesAsync(sqlUpdates, null);
        }

        public void SaveSQLUpdatesAsync(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, object userState) {
            if ((this.onBeginSaveSQLUpdatesDelegate == null)) {
                this.onBeginSaveSQLUpdatesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveSQLUpdates);
            }
            if ((this.onEndSaveSQLUpdatesDelegate == null)) {
                this.onEndSaveSQLUpdatesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveSQLUpdates);
            }
            if ((this.onSaveSQLUpdatesCompletedDelegate == null)) {
                this.onSaveSQLUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSQLUpdatesCompleted);
            }
            // The sqlUpdates object is placed in the array by reference, and OnBeginSaveSQLUpdates
            // takes it back out of index 0.
            base.InvokeAsync(this.onBeginSaveSQLUpdatesDelegate, new object[] {
                        sqlUpdates}, this.onEndSaveSQLUpdatesDelegate, this.onSaveSQLUpdatesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginAddSQLUpdateStates(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSQLUpdateStates(sqlUpdates, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndAddSQLUpdateStates(System.IAsyncResult result) {
            return base.Channel.EndAddSQLUpdateStates(result);
        }

        private System.IAsyncResult OnBeginAddSQLUpdateStates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a SQLUpdates, as built by AddSQLUpdateStatesAsync. Any other type
            // throws InvalidCastException here.
            Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates = ((Pelratia.AdvancedServices.PDA.SQLUpdates)(inValues[0]));
            return ((IDataService)(this)).BeginAddSQLUpdateStates(sqlUpdates, callback, asyncState);
        }

        private object[] OnEndAddSQLUpdateStates(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndAddSQLUpdateStates(result);
            return new object[] {
                    retVal};
        }

        private void OnAddSQLUpdateStatesCompleted(object state) {
            if ((this.AddSQLUpdateStatesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSQLUpdateStatesCompleted(this, new AddSQLUpdateStatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AddSQLUpdateStatesAsync(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates) {
            this.AddSQLUpdateStatesAsync(sqlUpdates, null);
        }

        public void AddSQLUpdateStatesAsync(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, object userState) {
            if ((this.onBeginAddSQLUpdateStatesDelegate == null)) {
                this.onBeginAddSQLUpdateStatesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginAddSQLUpdateStates);
            }
            if ((this.onEndAddSQLUpdateStatesDelegate == null)) {
                this.onEndAddSQLUpdateStatesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndAddSQLUpdateStates);
            }
            if ((this.onAddSQLUpdateStatesCompletedDelegate == null)) {
                this.onAddSQLUpdateStatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSQLUpdateStatesCompleted);
            }
            base.InvokeAsync(this.onBeginAddSQLUpdateStatesDelegate, new object[] {
                        sqlUpdates}, this.onEndAddSQLUpdateStatesDelegate, this.onAddSQLUpdateStatesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteSQLUpdates(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSQLUpdates(sqlUpdates, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteSQLUpdates(System.IAsyncResult result) {
            base.Channel.EndDeleteSQLUpdates(result);
        }

        private System.IAsyncResult OnBeginDeleteSQLUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same unpacking as the save and add paths. Only the Begin/End pair called differs,
            // and that pair returns no value.
            Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates = ((Pelratia.AdvancedServices.PDA.SQLUpdates)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteSQLUpdates(sqlUpdates, callback, asyncState);
        }

        /// <summary>
        /// EndDeleteSQLUpdates is still called even though it returns nothing, because End is where
        /// a failed call is rethrown. Skipping it would lose the error instead of reporting it
        /// through e.Error. The null result fits the completed event, which uses plain
        /// AsyncCompletedEventArgs and reads no Results.
        /// </summary>
        private object[] OnEndDeleteSQLUpdates(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteSQLUpdates(result);
            return null;
        }

        private void OnDeleteSQLUpdatesCompleted(object state) {
            if ((this.DeleteSQLUpdatesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Delete returns no value, so plain AsyncCompletedEventArgs is raised. Handlers
                // get only Error, Cancelled and UserState and have no result to read.
                this.DeleteSQLUpdatesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteSQLUpdatesAsync(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates) {
            this.DeleteSQLUpdatesAsync(sqlUpdates, null);
        }

        public void DeleteSQLUpdatesAsync(Pelratia.AdvancedServices.PDA.SQLUpdates sqlUpdates, object userState) {
            if ((this.onBeginDeleteSQLUpdatesDelegate == null)) {
                this.onBeginDeleteSQLUpdatesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteSQLUpdates);
            }
            if ((this.onEndDeleteSQLUpdatesDelegate == null)) {
                this.onEndDeleteSQLUpdatesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteSQLUpdates);
            }
            if ((this.onDeleteSQLUpdatesCompletedDelegate == null)) {
                this.onDeleteSQLUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSQLUpdatesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteSQLUpdatesDelegate, new object[] {
                        sqlUpdates}, this.onEndDeleteSQLUpdatesDelegate, this.onDeleteSQLUpdatesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchSQLUpdates(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSQLUpdates(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchSQLUpdates(System.IAsyncResult result) {
            return base.Channel.EndFetchSQLUpdates(result);
        }

        private System.IAsyncResult OnBeginFetchSQLUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This unboxes as int, matching the int parameter of FetchSQLUpdatesAsync. The
            // per-item fetches use long ids, so if the companyId type changes, the Async method
            // and this cast must change together.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchSQLUpdates(companyId, callback, asyncState);
        }

        /// <summary>
        /// The string returned by EndFetchSQLUpdates is placed at index 0 for
        /// FetchSQLUpdatesCompletedEventArgs to read back.
        /// </summary>
        private object[] OnEndFetchSQLUpdates(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchSQLUpdates(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchSQLUpdatesCompleted(object state) {
            if ((this.FetchSQLUpdatesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSQLUpdatesCompleted(this, new FetchSQLUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchSQLUpdatesAsync(int companyId) {
            this.FetchSQLUpdatesAsync(companyId, null);
        }

        public void FetchSQLUpdatesAsync(int companyId, object userState) {
            if ((this.onBeginFetchSQLUpdatesDelegate == null)) {
                this.onBeginFetchSQLUpdatesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchSQLUpdates);
            }
            if ((this.onEndFetchSQLUpdatesDelegate == null)) {
                this.onEndFetchSQLUpdatesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchSQLUpdates);
            }
            if ((this.onFetchSQLUpdatesCompletedDelegate == null)) {
                this.onFetchSQLUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSQLUpdatesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSQLUpdatesDelegate, new object[] {
                        companyId}, this.onEndFetchSQLUpdatesDelegate, this.onFetchSQLUpdatesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchSQLUpdateState(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSQLUpdateState(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchSQLUpdateState(System.IAsyncResult result) {
            return base.Channel.EndFetchSQLUpdateState(result);
        }

        private System.IAsyncResult OnBeginFetchSQLUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A boxed long is required here, as for FetchSQLUpdate. FetchSQLUpdateStateAsync takes
            // a long, which guarantees it.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchSQLUpdateState(id, callback, asyncState);
        }

        private object[] OnEndFetchSQLUpdateState(System.IAsyncResult result) {
            // The result is placed at index 0 of e.Results, which is the layout
            // FetchSQLUpdateStateCompletedEventArgs receives.
            string retVal = ((IDataService)(this)).EndFetchSQLUpdateState(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchSQLUpdateStateCompleted(object state) {
            if ((this.FetchSQLUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSQLUpdateStateCompleted(this, new FetchSQLUpdateStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchSQLUpdateStateAsync(long id) {
            this.FetchSQLUpdateStateAsync(id, null);
        }

        public void FetchSQLUpdateStateAsync(long id, object userState) {
            if ((this.onBeginFetchSQLUpdateStateDelegate == null)) {
                this.onBeginFetchSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchSQLUpdateState);
            }
            if ((this.onEndFetchSQLUpdateStateDelegate == null)) {
                this.onEndFetchSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchSQLUpdateState);
            }
            if ((this.onFetchSQLUpdateStateCompletedDelegate == null)) {
                this.onFetchSQLUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSQLUpdateStateCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSQLUpdateStateDelegate, new object[] {
                        id}, this.onEndFetchSQLUpdateStateDelegate, this.onFetchSQLUpdateStateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveSQLUpdateState(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSQLUpdateState(sqlUpdateState, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveSQLUpdateState(System.IAsyncResult result) {
            return base.Channel.EndSaveSQLUpdateState(result);
        }

        private System.IAsyncResult OnBeginSaveSQLUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the SQLUpdateState passed to SaveSQLUpdateStateAsync. A null value
            // passes through this cast to the channel.
            Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState = ((Pelratia.AdvancedServices.PDA.SQLUpdateState)(inValues[0]));
            return ((IDataService)(this)).BeginSaveSQLUpdateState(sqlUpdateState, callback, asyncState);
        }

        private object[] OnEndSaveSQLUpdateState(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveSQLUpdateState(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveSQLUpdateStateCompleted(object state) {
            if ((this.SaveSQLUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSQLUpdateStateCompleted(this, new SaveSQLUpdateStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveSQLUpdateStateAsync(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState) {
            this.SaveSQLUpdateStateAsync(sqlUpdateState, null);
        }

        public void SaveSQLUpdateStateAsync(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState, object userState) {
            if ((this.onBeginSaveSQLUpdateStateDelegate == null)) {
                this.onBeginSaveSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveSQLUpdateState);
            }
            if ((this.onEndSaveSQLUpdateStateDelegate == null)) {
                this.onEndSaveSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveSQLUpdateState);
            }
            if ((this.onSaveSQLUpdateStateCompletedDelegate == null)) {
                this.onSaveSQLUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSQLUpdateStateCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSQLUpdateStateDelegate, new object[] {
                        sqlUpdateState}, this.onEndSaveSQLUpdateStateDelegate, this.onSaveSQLUpdateStateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteSQLUpdateState(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSQLUpdateState(sqlUpdateState, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteSQLUpdateState(System.IAsyncResult result) {
            base.Channel.EndDeleteSQLUpdateState(result);
        }

        private System.IAsyncResult OnBeginDeleteSQLUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState = ((Pelratia.AdvancedServices.PDA.SQLUpdateState)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteSQLUpdateState(sqlUpdateState, callback, asyncState);
        }

        /// <summary>
        /// EndDeleteSQLUpdateState is still called so that a failure on the service side is
        /// rethrown and ends up in e.Error. There is no result to pack, hence null.
        /// </summary>
        private object[] OnEndDeleteSQLUpdateState(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteSQLUpdateState(result);
            return null;
        }

        private void OnDeleteSQLUpdateStateCompleted(object state) {
            if ((this.DeleteSQLUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // This raises plain AsyncCompletedEventArgs because the operation returns nothing.
                this.DeleteSQLUpdateStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteSQLUpdateStateAsync(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState) {
            this.DeleteSQLUpdateStateAsync(sqlUpdateState, null);
        }

        public void DeleteSQLUpdateStateAsync(Pelratia.AdvancedServices.PDA.SQLUpdateState sqlUpdateState, object userState) {
            if ((this.onBeginDeleteSQLUpdateStateDelegate == null)) {
                this.onBeginDeleteSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteSQLUpdateState);
            }
            if ((this.onEndDeleteSQLUpdateStateDelegate == null)) {
                this.onEndDeleteSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteSQLUpdateState);
            }
            if ((this.onDeleteSQLUpdateStateCompletedDelegate == null)) {
                this.onDeleteSQLUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSQLUpdateStateCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteSQLUpdateStateDelegate, new object[] {
                        sqlUpdateState}, this.onEndDeleteSQLUpdateStateDelegate, this.onDeleteSQLUpdateStateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchSQLUpdateStates(long updatesId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSQLUpdateStates(updatesId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchSQLUpdateStates(System.IAsyncResult result) {
            return base.Channel.EndFetchSQLUpdateStates(result);
        }

        private System.IAsyncResult OnBeginFetchSQLUpdateStates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // updatesId unboxes as long, matching the long parameter of FetchSQLUpdateStatesAsync.
            long updatesId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchSQLUpdateStates(updatesId, callback, asyncState);
        }

        private object[] OnEndFetchSQLUpdateStates(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchSQLUpdateStates(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchSQLUpdateStatesCompleted(object state) {
            if ((this.FetchSQLUpdateStatesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSQLUpdateStatesCompleted(this, new FetchSQLUpdateStatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchSQLUpdateStatesAsync(long updatesId) {
            this.FetchSQLUpdateStatesAsync(updatesId, null);
        }

        public void FetchSQLUpdateStatesAsync(long updatesId, object userState) {
            if ((this.onBeginFetchSQLUpdateStatesDelegate == null)) {
                this.onBeginFetchSQLUpdateStatesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchSQLUpdateStates);
            }
            if ((this.onEndFetchSQLUpdateStatesDelegate == null)) {
                this.onEndFetchSQLUpdateStatesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchSQLUpdateStates);
            }
            if ((this.onFetchSQLUpdateStatesCompletedDelegate == null)) {
                this.onFetchSQLUpdateStatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSQLUpdateStatesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSQLUpdateStatesDelegate, new object[] {
                        updatesId}, this.onEndFetchSQLUpdateStatesDelegate, this.onFetchSQLUpdateStatesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginReprocessPDAImages(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReprocessPDAImages(companyId, vehicleReg, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndReprocessPDAImages(System.IAsyncResult result) {
            base.Channel.EndReprocessPDAImages(result);
        }

        private System.IAsyncResult OnBeginReprocessPDAImages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The index order here must match the array built in ReprocessPDAImagesAsync:
            // companyId at 0, vehicleReg at 1. Swapping either side alone makes the int unboxing
            // throw InvalidCastException, because a boxed string cannot be unboxed as int.
            string vehicleReg = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginReprocessPDAImages(companyId, vehicleReg, callback, asyncState);
        }

        /// <summary>
        /// EndReprocessPDAImages is called for its error reporting only, and null stands in for the
        /// absent results array.
        /// </summary>
        private object[] OnEndReprocessPDAImages(System.IAsyncResult result) {
            ((IDataService)(this)).EndReprocessPDAImages(result);
            return null;
        }

        private void OnReprocessPDAImagesCompleted(object state) {
            if ((this.ReprocessPDAImagesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive only Error, Cancelled and UserState, since ReprocessPDAImages
                // has no return value.
                this.ReprocessPDAImagesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReprocessPDAImagesAsync(int companyId, string vehicleReg) {
            this.ReprocessPDAImagesAsync(companyId, vehicleReg, null);
        }

        public void ReprocessPDAImagesAsync(int companyId, string vehicleReg, object userState) {
            if ((this.onBeginReprocessPDAImagesDelegate == null)) {
                this.onBeginReprocessPDAImagesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginReprocessPDAImages);
            }
            if ((this.onEndReprocessPDAImagesDelegate == null)) {
                this.onEndReprocessPDAImagesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndReprocessPDAImages);
            }
            if ((this.onReprocessPDAImagesCompletedDelegate == null)) {
                this.onReprocessPDAImagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReprocessPDAImagesCompleted);
            }
            // Element order here fixes the indexes that OnBeginReprocessPDAImages reads: companyId
            // first, vehicleReg second.
            base.InvokeAsync(this.onBeginReprocessPDAImagesDelegate, new object[] {
                        companyId,
                        vehicleReg}, this.onEndReprocessPDAImagesDelegate, this.onReprocessPDAImagesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceReason(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceReason(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceReason(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceReason(result);
        }

        private System.IAsyncResult OnBeginFetchConformanceReason(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast needs a boxed long for the same reason as in
            // OnBeginFetchSQLUpdate.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchConformanceReason(id, callback, asyncState);
        }

        /// <summary>
        /// The single string result is placed at index 0, following the same layout as the other
        /// fetch operations.
        /// </summary>
        private object[] OnEndFetchConformanceReason(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceReason(result);
            return new object[] {
                    retVal};
        }
    }
}
