namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// This runs through the SendOrPostCallback that InvokeAsync posts when the call finishes.
        /// Handlers therefore run on the synchronization context that was current when the Async
        /// method was called. When there is no subscriber, the result is dropped without error.
        /// </summary>
        private void OnFetchPDAAppUpdateStateCompleted(object state) {
            if ((this.FetchPDAAppUpdateStateCompleted != null)) {
                // The state posted by ClientBase is InvokeAsyncCompletedEventArgs. Results holds
                // the array returned by the end delegate, Error holds an exception raised by the
                // end call, and UserState is the value passed to the Async method.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are forwarded alongside Results, so a handler sees a failed
                // or cancelled call through the same event as a successful one.
                this.FetchPDAAppUpdateStateCompleted(this, new FetchPDAAppUpdateStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchPDAAppUpdateStateAsync(long id) {
            // This passes a null userState, so overlapping calls made through this overload cannot
            // be told apart by UserState in the completion event.
            this.FetchPDAAppUpdateStateAsync(id, null);
        }

        public void FetchPDAAppUpdateStateAsync(long id, object userState) {
            // Each of the three delegates is created on the first call and reused by later calls
            // on this client instance, so repeated calls allocate no new delegates. The checks are
            // independent of each other, so any one that is still null is filled in here.
            if ((this.onBeginFetchPDAAppUpdateStateDelegate == null)) {
                this.onBeginFetchPDAAppUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateState);
            }
            if ((this.onEndFetchPDAAppUpdateStateDelegate == null)) {
                this.onEndFetchPDAAppUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateState);
            }
            if ((this.onFetchPDAAppUpdateStateCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateStateCompleted);
            }
            // The begin delegate receives this array as inValues. Whatever the end delegate
            // returns becomes e.Results, and userState comes back unchanged as e.UserState.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateStateDelegate, new object[] {
                        id}, this.onEndFetchPDAAppUpdateStateDelegate, this.onFetchPDAAppUpdateStateCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin and End are explicit interface members hidden from the editor. Callers are meant
        /// to use the event-based Async methods, which reach these members through the private
        /// OnBegin and OnEnd wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePDAAppUpdateState(Pelratia.AdvancedServices.PDA.AppUpdateState state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAAppUpdateState(state, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePDAAppUpdateState(System.IAsyncResult result) {
            return base.Channel.EndSavePDAAppUpdateState(result);
        }

        private System.IAsyncResult OnBeginSavePDAAppUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.AppUpdateState state = ((Pelratia.AdvancedServices.PDA.AppUpdateState)(inValues[0]));
            // The cast to IDataService is required because the Begin and End members are explicit
            // implementations and cannot be called on this directly.
            return ((IDataService)(this)).BeginSavePDAAppUpdateState(state, callback, asyncState);
        }

        private object[] OnEndSavePDAAppUpdateState(System.IAsyncResult result) {
            // The returned string is passed on unchanged; any interpretation of it is left to the
            // handler of the completion event.
            string retVal = ((IDataService)(this)).EndSavePDAAppUpdateState(result);
            // This is a one-element array. The completion handler passes the whole array to
            // SavePDAAppUpdateStateCompletedEventArgs as its results.
            return new object[] {
                    retVal};
        }

        private void OnSavePDAAppUpdateStateCompleted(object state) {
            // The null test skips raising an event that has no subscribers, which would otherwise
            // throw NullReferenceException.
            if ((this.SavePDAAppUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAAppUpdateStateCompleted(this, new SavePDAAppUpdateStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SavePDAAppUpdateStateAsync(Pelratia.AdvancedServices.PDA.AppUpdateState state) {
            this.SavePDAAppUpdateStateAsync(state, null);
        }

        public void SavePDAAppUpdateStateAsync(Pelratia.AdvancedServices.PDA.AppUpdateState state, object userState) {
            if ((this.onBeginSavePDAAppUpdateStateDelegate == null)) {
                this.onBeginSavePDAAppUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePDAAppUpdateState);
            }
            if ((this.onEndSavePDAAppUpdateStateDelegate == null)) {
                this.onEndSavePDAAppUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePDAAppUpdateState);
            }
            if ((this.onSavePDAAppUpdateStateCompletedDelegate == null)) {
                this.onSavePDAAppUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAAppUpdateStateCompleted);
            }
            base.InvokeAsync(this.onBeginSavePDAAppUpdateStateDelegate, new object[] {
                        state}, this.onEndSavePDAAppUpdateStateDelegate, this.onSavePDAAppUpdateStateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePDAAppUpdateState(Pelratia.AdvancedServices.PDA.AppUpdateState state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAAppUpdateState(state, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePDAAppUpdateState(System.IAsyncResult result) {
            base.Channel.EndDeletePDAAppUpdateState(result);
        }

        private System.IAsyncResult OnBeginDeletePDAAppUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.AppUpdateState state = ((Pelratia.AdvancedServices.PDA.AppUpdateState)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePDAAppUpdateState(state, callback, asyncState);
        }

        /// <summary>
        /// The delete operation returns nothing, so there is no result array. The null is never
        /// read, because OnDeletePDAAppUpdateStateCompleted builds plain AsyncCompletedEventArgs
        /// and leaves Results out.
        /// </summary>
        private object[] OnEndDeletePDAAppUpdateState(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeletePDAAppUpdateState(result);
            return null;
        }

        private void OnDeletePDAAppUpdateStateCompleted(object state) {
            if ((this.DeletePDAAppUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers learn the outcome only through Error and Cancelled. A null Error
                // means the end call returned without throwing.
                this.DeletePDAAppUpdateStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeletePDAAppUpdateStateAsync(Pelratia.AdvancedServices.PDA.AppUpdateState state) {
            this.DeletePDAAppUpdateStateAsync(state, null);
        }

        public void DeletePDAAppUpdateStateAsync(Pelratia.AdvancedServices.PDA.AppUpdateState state, object userState) {
            if ((this.onBeginDeletePDAAppUpdateStateDelegate == null)) {
                this.onBeginDeletePDAAppUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePDAAppUpdateState);
            }
            if ((this.onEndDeletePDAAppUpdateStateDelegate == null)) {
                this.onEndDeletePDAAppUpdateStateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePDAAppUpdateState);
            }
            if ((this.onDeletePDAAppUpdateStateCompletedDelegate == null)) {
                this.onDeletePDAAppUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAAppUpdateStateCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePDAAppUpdateStateDelegate, new object[] {
                        state}, this.onEndDeletePDAAppUpdateStateDelegate, this.onDeletePDAAppUpdateStateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAAppUpdateStateCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateStateCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAAppUpdateStateCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateStateCollection(result);
        }

        private System.IAsyncResult OnBeginFetchPDAAppUpdateStateCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is ignored, and it is null when the call comes from
            // FetchPDAAppUpdateStateCollectionAsync, so it must not be indexed here.
            return ((IDataService)(this)).BeginFetchPDAAppUpdateStateCollection(callback, asyncState);
        }

        private object[] OnEndFetchPDAAppUpdateStateCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDAAppUpdateStateCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchPDAAppUpdateStateCollectionCompleted(object state) {
            if ((this.FetchPDAAppUpdateStateCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateStateCollectionCompleted(this, new FetchPDAAppUpdateStateCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchPDAAppUpdateStateCollectionAsync() {
            this.FetchPDAAppUpdateStateCollectionAsync(null);
        }

        public void FetchPDAAppUpdateStateCollectionAsync(object userState) {
            if ((this.onBeginFetchPDAAppUpdateStateCollectionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateStateCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateStateCollection);
            }
            if ((this.onEndFetchPDAAppUpdateStateCollectionDelegate == null)) {
                this.onEndFetchPDAAppUpdateStateCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateStateCollection);
            }
            if ((this.onFetchPDAAppUpdateStateCollectionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateStateCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateStateCollectionCompleted);
            }
            // The operation takes no arguments, so null is passed instead of an array.
            // OnBeginFetchPDAAppUpdateStateCollection never reads inValues. If a parameter is
            // added, an array must be built here and read there.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateStateCollectionDelegate, null, this.onEndFetchPDAAppUpdateStateCollectionDelegate, this.onFetchPDAAppUpdateStateCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAAppUpdateStateCollectionByUpdate(long updateId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateStateCollectionByUpdate(updateId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAAppUpdateStateCollectionByUpdate(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateStateCollectionByUpdate(result);
        }

        private System.IAsyncResult OnBeginFetchPDAAppUpdateStateCollectionByUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the boxed value to be exactly a long. The long parameter of the
            // public Async method guarantees that, but an int placed in the array would throw
            // InvalidCastException here.
            long updateId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAAppUpdateStateCollectionByUpdate(updateId, callback, asyncState);
        }

        private object[] OnEndFetchPDAAppUpdateStateCollectionByUpdate(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDAAppUpdateStateCollectionByUpdate(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchPDAAppUpdateStateCollectionByUpdateCompleted(object state) {
            if ((this.FetchPDAAppUpdateStateCollectionByUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateStateCollectionByUpdateCompleted(this, new FetchPDAAppUpdateStateCollectionByUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchPDAAppUpdateStateCollectionByUpdateAsync(long updateId) {
            this.FetchPDAAppUpdateStateCollectionByUpdateAsync(updateId, null);
        }

        public void FetchPDAAppUpdateStateCollectionByUpdateAsync(long updateId, object userState) {
            if ((this.onBeginFetchPDAAppUpdateStateCollectionByUpdateDelegate == null)) {
                this.onBeginFetchPDAAppUpdateStateCollectionByUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateStateCollectionByUpdate);
            }
            if ((this.onEndFetchPDAAppUpdateStateCollectionByUpdateDelegate == null)) {
                this.onEndFetchPDAAppUpdateStateCollectionByUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateStateCollectionByUpdate);
            }
            if ((this.onFetchPDAAppUpdateStateCollectionByUpdateCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateStateCollectionByUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateStateCollectionByUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateStateCollectionByUpdateDelegate, new object[] {
                        updateId}, this.onEndFetchPDAAppUpdateStateCollectionByUpdateDelegate, this.onFetchPDAAppUpdateStateCollectionByUpdateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAAppUpdateFileStateViewItemCollection(long updateId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateFileStateViewItemCollection(updateId, unitId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAAppUpdateFileStateViewItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateFileStateViewItemCollection(result);
        }

        private System.IAsyncResult OnBeginFetchPDAAppUpdateFileStateViewItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The indexes here must match the order in which
            // FetchPDAAppUpdateFileStateViewItemCollectionAsync packs the array: updateId at 0 and
            // unitId at 1. Both are long, so if the two sides fall out of step the casts still
            // succeed and the unit id is sent as the update id without any error.
            long updateId = ((long)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchPDAAppUpdateFileStateViewItemCollection(updateId, unitId, callback, asyncState);
        }

        private object[] OnEndFetchPDAAppUpdateFileStateViewItemCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDAAppUpdateFileStateViewItemCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchPDAAppUpdateFileStateViewItemCollectionCompleted(object state) {
            if ((this.FetchPDAAppUpdateFileStateViewItemCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateFileStateViewItemCollectionCompleted(this, new FetchPDAAppUpdateFileStateViewItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Both ids are forwarded in the same order with a null userState.
        /// </summary>
        public void FetchPDAAppUpdateFileStateViewItemCollectionAsync(long updateId, long unitId) {
            this.FetchPDAAppUpdateFileStateViewItemCollectionAsync(updateId, unitId, null);
        }

        public void FetchPDAAppUpdateFileStateViewItemCollectionAsync(long updateId, long unitId, object userState) {
            if ((this.onBeginFetchPDAAppUpdateFileStateViewItemCollectionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateFileStateViewItemCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateFileStateViewItemCollection);
            }
            if ((this.onEndFetchPDAAppUpdateFileStateViewItemCollectionDelegate == null)) {
                this.onEndFetchPDAAppUpdateFileStateViewItemCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateFileStateViewItemCollection);
            }
            if ((this.onFetchPDAAppUpdateFileStateViewItemCollectionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateFileStateViewItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateFileStateViewItemCollectionCompleted);
            }
            // Keep this order in step with the reads in
            // OnBeginFetchPDAAppUpdateFileStateViewItemCollection. The begin delegate sees only
            // this untyped array, so nothing checks the order at compile time.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateFileStateViewItemCollectionDelegate, new object[] {
                        updateId,
                        unitId}, this.onEndFetchPDAAppUpdateFileStateViewItemCollectionDelegate, this.onFetchPDAAppUpdateFileStateViewItemCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveClientUpdates(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> clientUpdates, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveClientUpdates(clientUpdates, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveClientUpdates(System.IAsyncResult result) {
            return base.Channel.EndSaveClientUpdates(result);
        }

        private System.IAsyncResult OnBeginSaveClientUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The caller's collection instance is passed on as it stands; this code makes no copy,
            // and the whole collection goes out in a single call.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> clientUpdates = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate>)(inValues[0]));
            return ((IDataService)(this)).BeginSaveClientUpdates(clientUpdates, callback, asyncState);
        }

        private object[] OnEndSaveClientUpdates(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveClientUpdates(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveClientUpdatesCompleted(object state) {
            if ((this.SaveClientUpdatesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveClientUpdatesCompleted(this, new SaveClientUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveClientUpdatesAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> clientUpdates) {
            this.SaveClientUpdatesAsync(clientUpdates, null);
        }

        public void SaveClientUpdatesAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> clientUpdates, object userState) {
            if ((this.onBeginSaveClientUpdatesDelegate == null)) {
                this.onBeginSaveClientUpdatesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveClientUpdates);
            }
            if ((this.onEndSaveClientUpdatesDelegate == null)) {
                this.onEndSaveClientUpdatesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveClientUpdates);
            }
            if ((this.onSaveClientUpdatesCompletedDelegate == null)) {
                this.onSaveClientUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveClientUpdatesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveClientUpdatesDelegate, new object[] {
                        clientUpdates}, this.onEndSaveClientUpdatesDelegate, this.onSaveClientUpdatesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriver(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriver(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchDriver(result);
        }

        private System.IAsyncResult OnBeginFetchDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDriver(id, callback, asyncState);
        }

        private object[] OnEndFetchDriver(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriver(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchDriverCompleted(object state) {
            if ((this.FetchDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverCompleted(this, new FetchDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchDriverAsync(long id) {
            this.FetchDriverAsync(id, null);
        }

        public void FetchDriverAsync(long id, object userState) {
            if ((this.onBeginFetchDriverDelegate == null)) {
                this.onBeginFetchDriverDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriver);
            }
            if ((this.onEndFetchDriverDelegate == null)) {
                this.onEndFetchDriverDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriver);
            }
            if ((this.onFetchDriverCompletedDelegate == null)) {
                this.onFetchDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriverDelegate, new object[] {
                        id}, this.onEndFetchDriverDelegate, this.onFetchDriverCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDriver(Pelratia.AdvancedServices.Vehicles.Driver driver, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDriver(driver, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveDriver(System.IAsyncResult result) {
            return base.Channel.EndSaveDriver(result);
        }

        private System.IAsyncResult OnBeginSaveDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Vehicles.Driver driver = ((Pelratia.AdvancedServices.Vehicles.Driver)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDriver(driver, callback, asyncState);
        }

        private object[] OnEndSaveDriver(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveDriver(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveDriverCompleted(object state) {
            if ((this.SaveDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDriverCompleted(this, new SaveDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveDriverAsync(Pelratia.AdvancedServices.Vehicles.Driver driver) {
            this.SaveDriverAsync(driver, null);
        }

        public void SaveDriverAsync(Pelratia.AdvancedServices.Vehicles.Driver driver, object userState) {
            if ((this.onBeginSaveDriverDelegate == null)) {
                this.onBeginSaveDriverDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDriver);
            }
            if ((this.onEndSaveDriverDelegate == null)) {
                this.onEndSaveDriverDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDriver);
            }
            if ((this.onSaveDriverCompletedDelegate == null)) {
                this.onSaveDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDriverCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDriverDelegate, new object[] {
                        driver}, this.onEndSaveDriverDelegate, this.onSaveDriverCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteDriver(Pelratia.AdvancedServices.Vehicles.Driver driver, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDriver(driver, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteDriver(System.IAsyncResult result) {
            base.Channel.EndDeleteDriver(result);
        }

        private System.IAsyncResult OnBeginDeleteDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Vehicles.Driver driver = ((Pelratia.AdvancedServices.Vehicles.Driver)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteDriver(driver, callback, asyncState);
        }

        /// <summary>
        /// This has the same shape as the app update state delete: a void end call, null results,
        /// and a completion handler that never reads Results.
        /// </summary>
        private object[] OnEndDeleteDriver(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteDriver(result);
            return null;
        }

        private void OnDeleteDriverCompleted(object state) {
            if ((this.DeleteDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDriverCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteDriverAsync(Pelratia.AdvancedServices.Vehicles.Driver driver) {
            this.DeleteDriverAsync(driver, null);
        }

        public void DeleteDriverAsync(Pelratia.AdvancedServices.Vehicles.Driver driver, object userState) {
            if ((this.onBeginDeleteDriverDelegate == null)) {
                this.onBeginDeleteDriverDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDriver);
            }
            if ((this.onEndDeleteDriverDelegate == null)) {
                this.onEndDeleteDriverDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDriver);
            }
            if ((this.onDeleteDriverCompletedDelegate == null)) {
                this.onDeleteDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDriverCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDriverDelegate, new object[] {
                        driver}, this.onEndDeleteDriverDelegate, this.onDeleteDriverCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDriverCardIdValid(Pelratia.AdvancedServices.Vehicles.Driver driver, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDriverCardIdValid(driver, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndDriverCardIdValid(System.IAsyncResult result) {
            return base.Channel.EndDriverCardIdValid(result);
        }
    }
}
