namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System.ServiceModel;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// This operation takes no service arguments, only the user state returned in the completed
        /// event.
        /// </summary>
        public void FetchAvailableColumnsCollectionAsync(object userState) {
            // Each delegate is created on first use and cached in a field, so repeated calls reuse
            // one instance per operation. All three must be set before InvokeAsync, which calls
            // the begin delegate, then the end delegate, then passes the completion callback its
            // result.
            if ((this.onBeginFetchAvailableColumnsCollectionDelegate == null)) {
                this.onBeginFetchAvailableColumnsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAvailableColumnsCollection);
            }
            if ((this.onEndFetchAvailableColumnsCollectionDelegate == null)) {
                this.onEndFetchAvailableColumnsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAvailableColumnsCollection);
            }
            if ((this.onFetchAvailableColumnsCollectionCompletedDelegate == null)) {
                this.onFetchAvailableColumnsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableColumnsCollectionCompleted);
            }
            // The argument array is null here, so OnBeginFetchAvailableColumnsCollection receives
            // null as inValues. A parameter added to this operation must go into a new array here
            // and into the unpacking in that begin handler.
            base.InvokeAsync(this.onBeginFetchAvailableColumnsCollectionDelegate, null, this.onEndFetchAvailableColumnsCollectionDelegate, this.onFetchAvailableColumnsCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The explicit implementation is marked Advanced so editors hide it from callers, who use
        /// FetchAvailableColumnsByIdAsync. It forwards to the channel and adds nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchAvailableColumnsById(long id, System.AsyncCallback callback, object asyncState) {
            // The Begin half of the channel call. The IAsyncResult it returns must later be passed
            // to EndFetchAvailableColumnsById.
            return base.Channel.BeginFetchAvailableColumnsById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchAvailableColumnsById(System.IAsyncResult result) {
            // Any fault from the service surfaces here. ClientBase delivers it to the completed
            // handler as e.Error.
            return base.Channel.EndFetchAvailableColumnsById(result);
        }
        
        private System.IAsyncResult OnBeginFetchAvailableColumnsById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast must name the exact boxed type. FetchAvailableColumnsByIdAsync boxes id as
            // long, and unboxing it as int would throw InvalidCastException even when the value
            // fits.
            long id = ((long)(inValues[0]));
            // The cast to the interface is needed to reach the explicit implementation. A plain
            // call on this would not compile, because the Begin method is not public on the class.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchAvailableColumnsById(id, callback, asyncState);
        }
        
        /// <summary>
        /// This wraps the single string result in a one-element array, which reaches
        /// FetchAvailableColumnsByIdCompletedEventArgs as e.Results.
        /// </summary>
        private object[] OnEndFetchAvailableColumnsById(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchAvailableColumnsById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAvailableColumnsByIdCompleted(object state) {
            // With no subscriber the call still completes, but its result and any Error in the
            // event args are dropped without being seen.
            if ((this.FetchAvailableColumnsByIdCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase hands to the
                // SendOrPostCallback. Its Results is the array returned by
                // OnEndFetchAvailableColumnsById, here holding one string.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAvailableColumnsByIdCompleted(this, new FetchAvailableColumnsByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state. Callers that start several requests at once
        /// cannot tell them apart through e.UserState.
        /// </summary>
        public void FetchAvailableColumnsByIdAsync(long id) {
            this.FetchAvailableColumnsByIdAsync(id, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as e.UserState in FetchAvailableColumnsByIdCompleted, so
        /// a caller can match each completion to its request.
        /// </summary>
        public void FetchAvailableColumnsByIdAsync(long id, object userState) {
            if ((this.onBeginFetchAvailableColumnsByIdDelegate == null)) {
                this.onBeginFetchAvailableColumnsByIdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAvailableColumnsById);
            }
            if ((this.onEndFetchAvailableColumnsByIdDelegate == null)) {
                this.onEndFetchAvailableColumnsByIdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAvailableColumnsById);
            }
            if ((this.onFetchAvailableColumnsByIdCompletedDelegate == null)) {
                this.onFetchAvailableColumnsByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableColumnsByIdCompleted);
            }
            // This boxes id as long. The unboxing in OnBeginFetchAvailableColumnsById depends on
            // that, so the parameter types of the two methods must change together.
            base.InvokeAsync(this.onBeginFetchAvailableColumnsByIdDelegate, new object[] {
                        id}, this.onEndFetchAvailableColumnsByIdDelegate, this.onFetchAvailableColumnsByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The parameters are forwarded in declaration order: companyId, creatorId, formName.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchAvailableColumns(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAvailableColumns(companyId, creatorId, formName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchAvailableColumns(System.IAsyncResult result) {
            return base.Channel.EndFetchAvailableColumns(result);
        }
        
        private System.IAsyncResult OnBeginFetchAvailableColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The indexes follow the array built in FetchAvailableColumnsAsync: 0 companyId, 1
            // creatorId, 2 formName. Swapping the two ints still compiles and runs without error,
            // but each value reaches the service in the other's place.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            // A null formName passes the string cast unchanged and reaches the service call as
            // null.
            string formName = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchAvailableColumns(companyId, creatorId, formName, callback, asyncState);
        }
        
        /// <summary>
        /// A null string from the service is still wrapped, so the array always has one element.
        /// </summary>
        private object[] OnEndFetchAvailableColumns(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchAvailableColumns(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The same pattern applies: with no subscriber, the string result and any Error are
        /// dropped.
        /// </summary>
        private void OnFetchAvailableColumnsCompleted(object state) {
            if ((this.FetchAvailableColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAvailableColumnsCompleted(this, new FetchAvailableColumnsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state to the four-argument overload.
        /// </summary>
        public void FetchAvailableColumnsAsync(int companyId, int creatorId, string formName) {
            this.FetchAvailableColumnsAsync(companyId, creatorId, formName, null);
        }
        
        public void FetchAvailableColumnsAsync(int companyId, int creatorId, string formName, object userState) {
            if ((this.onBeginFetchAvailableColumnsDelegate == null)) {
                this.onBeginFetchAvailableColumnsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAvailableColumns);
            }
            if ((this.onEndFetchAvailableColumnsDelegate == null)) {
                this.onEndFetchAvailableColumnsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAvailableColumns);
            }
            if ((this.onFetchAvailableColumnsCompletedDelegate == null)) {
                this.onFetchAvailableColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableColumnsCompleted);
            }
            // The array order must match the indexes read in OnBeginFetchAvailableColumns.
            base.InvokeAsync(this.onBeginFetchAvailableColumnsDelegate, new object[] {
                        companyId,
                        creatorId,
                        formName}, this.onEndFetchAvailableColumnsDelegate, this.onFetchAvailableColumnsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchAvailableColumnsToEdit(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAvailableColumnsToEdit(companyId, creatorId, formName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchAvailableColumnsToEdit(System.IAsyncResult result) {
            return base.Channel.EndFetchAvailableColumnsToEdit(result);
        }
        
        /// <summary>
        /// The layout is the same as in OnBeginFetchAvailableColumns: 0 companyId, 1 creatorId, 2
        /// formName, matching the array in FetchAvailableColumnsToEditAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAvailableColumnsToEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            string formName = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchAvailableColumnsToEdit(companyId, creatorId, formName, callback, asyncState);
        }
        
        private object[] OnEndFetchAvailableColumnsToEdit(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchAvailableColumnsToEdit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The same pattern applies: with no subscriber, the string result and any Error are
        /// dropped.
        /// </summary>
        private void OnFetchAvailableColumnsToEditCompleted(object state) {
            if ((this.FetchAvailableColumnsToEditCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAvailableColumnsToEditCompleted(this, new FetchAvailableColumnsToEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state to the four-argument overload.
        /// </summary>
        public void FetchAvailableColumnsToEditAsync(int companyId, int creatorId, string formName) {
            this.FetchAvailableColumnsToEditAsync(companyId, creatorId, formName, null);
        }
        
        public void FetchAvailableColumnsToEditAsync(int companyId, int creatorId, string formName, object userState) {
            if ((this.onBeginFetchAvailableColumnsToEditDelegate == null)) {
                this.onBeginFetchAvailableColumnsToEditDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAvailableColumnsToEdit);
            }
            if ((this.onEndFetchAvailableColumnsToEditDelegate == null)) {
                this.onEndFetchAvailableColumnsToEditDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAvailableColumnsToEdit);
            }
            if ((this.onFetchAvailableColumnsToEditCompletedDelegate == null)) {
                this.onFetchAvailableColumnsToEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableColumnsToEditCompleted);
            }
            // The array order must match the indexes read in OnBeginFetchAvailableColumnsToEdit.
            base.InvokeAsync(this.onBeginFetchAvailableColumnsToEditDelegate, new object[] {
                        companyId,
                        creatorId,
                        formName}, this.onEndFetchAvailableColumnsToEditDelegate, this.onFetchAvailableColumnsToEditCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveCustomersAvailableColumns(Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition availableColumnDefinition, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomersAvailableColumns(availableColumnDefinition, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveCustomersAvailableColumns(System.IAsyncResult result) {
            base.Channel.EndSaveCustomersAvailableColumns(result);
        }
        
        private System.IAsyncResult OnBeginSaveCustomersAvailableColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null definition passes this cast and is forwarded to the channel as null.
            Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition availableColumnDefinition = ((Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveCustomersAvailableColumns(availableColumnDefinition, callback, asyncState);
        }
        
        private object[] OnEndSaveCustomersAvailableColumns(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveCustomersAvailableColumns(result);
            // This operation is void, so null is returned.
            // OnSaveCustomersAvailableColumnsCompleted builds plain AsyncCompletedEventArgs and
            // never reads Results.
            return null;
        }
        
        private void OnSaveCustomersAvailableColumnsCompleted(object state) {
            if ((this.SaveCustomersAvailableColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The Results array is not passed on, so subscribers see only whether the save
                // failed or was cancelled.
                this.SaveCustomersAvailableColumnsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state.
        /// </summary>
        public void SaveCustomersAvailableColumnsAsync(Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition availableColumnDefinition) {
            this.SaveCustomersAvailableColumnsAsync(availableColumnDefinition, null);
        }
        
        public void SaveCustomersAvailableColumnsAsync(Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition availableColumnDefinition, object userState) {
            if ((this.onBeginSaveCustomersAvailableColumnsDelegate == null)) {
                this.onBeginSaveCustomersAvailableColumnsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCustomersAvailableColumns);
            }
            if ((this.onEndSaveCustomersAvailableColumnsDelegate == null)) {
                this.onEndSaveCustomersAvailableColumnsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCustomersAvailableColumns);
            }
            if ((this.onSaveCustomersAvailableColumnsCompletedDelegate == null)) {
                this.onSaveCustomersAvailableColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomersAvailableColumnsCompleted);
            }
            // The definition is passed as the only element and read back from index 0 in
            // OnBeginSaveCustomersAvailableColumns.
            base.InvokeAsync(this.onBeginSaveCustomersAvailableColumnsDelegate, new object[] {
                        availableColumnDefinition}, this.onEndSaveCustomersAvailableColumnsDelegate, this.onSaveCustomersAvailableColumnsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchDisplayedColumnsCollection(int userId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayedColumnsCollection(userId, formName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchDisplayedColumnsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayedColumnsCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDisplayedColumnsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The indexes follow the array in FetchDisplayedColumnsCollectionAsync: 0 userId, 1
            // formName. Unlike the other fetches, this one takes no company id.
            int userId = ((int)(inValues[0]));
            string formName = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchDisplayedColumnsCollection(userId, formName, callback, asyncState);
        }
        
        private object[] OnEndFetchDisplayedColumnsCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchDisplayedColumnsCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The same pattern applies: with no subscriber, the string result and any Error are
        /// dropped.
        /// </summary>
        private void OnFetchDisplayedColumnsCollectionCompleted(object state) {
            if ((this.FetchDisplayedColumnsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayedColumnsCollectionCompleted(this, new FetchDisplayedColumnsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state.
        /// </summary>
        public void FetchDisplayedColumnsCollectionAsync(int userId, string formName) {
            this.FetchDisplayedColumnsCollectionAsync(userId, formName, null);
        }
        
        public void FetchDisplayedColumnsCollectionAsync(int userId, string formName, object userState) {
            if ((this.onBeginFetchDisplayedColumnsCollectionDelegate == null)) {
                this.onBeginFetchDisplayedColumnsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayedColumnsCollection);
            }
            if ((this.onEndFetchDisplayedColumnsCollectionDelegate == null)) {
                this.onEndFetchDisplayedColumnsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDisplayedColumnsCollection);
            }
            if ((this.onFetchDisplayedColumnsCollectionCompletedDelegate == null)) {
                this.onFetchDisplayedColumnsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayedColumnsCollectionCompleted);
            }
            // The array order must match the indexes read in
            // OnBeginFetchDisplayedColumnsCollection.
            base.InvokeAsync(this.onBeginFetchDisplayedColumnsCollectionDelegate, new object[] {
                        userId,
                        formName}, this.onEndFetchDisplayedColumnsCollectionDelegate, this.onFetchDisplayedColumnsCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveDisplayedColumns(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDisplayedColumns(displayedColumns, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveDisplayedColumns(System.IAsyncResult result) {
            base.Channel.EndSaveDisplayedColumns(result);
        }
        
        private System.IAsyncResult OnBeginSaveDisplayedColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Save and delete take the same definition type, so a value meant for one can be
            // passed to the other without a compile error.
            Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns = ((Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveDisplayedColumns(displayedColumns, callback, asyncState);
        }
        
        private object[] OnEndSaveDisplayedColumns(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveDisplayedColumns(result);
            // This returns null for the same reason: OnSaveDisplayedColumnsCompleted reads only
            // Error, Cancelled and UserState.
            return null;
        }
        
        private void OnSaveDisplayedColumnsCompleted(object state) {
            if ((this.SaveDisplayedColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDisplayedColumnsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state.
        /// </summary>
        public void SaveDisplayedColumnsAsync(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns) {
            this.SaveDisplayedColumnsAsync(displayedColumns, null);
        }
        
        public void SaveDisplayedColumnsAsync(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns, object userState) {
            if ((this.onBeginSaveDisplayedColumnsDelegate == null)) {
                this.onBeginSaveDisplayedColumnsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDisplayedColumns);
            }
            if ((this.onEndSaveDisplayedColumnsDelegate == null)) {
                this.onEndSaveDisplayedColumnsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDisplayedColumns);
            }
            if ((this.onSaveDisplayedColumnsCompletedDelegate == null)) {
                this.onSaveDisplayedColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDisplayedColumnsCompleted);
            }
            // The definition is passed as the only element, read from index 0 in
            // OnBeginSaveDisplayedColumns.
            base.InvokeAsync(this.onBeginSaveDisplayedColumnsDelegate, new object[] {
                        displayedColumns}, this.onEndSaveDisplayedColumnsDelegate, this.onSaveDisplayedColumnsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteDisplayedColumns(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDisplayedColumns(displayedColumns, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteDisplayedColumns(System.IAsyncResult result) {
            base.Channel.EndDeleteDisplayedColumns(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDisplayedColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The value is read from index 0 of the array built in DeleteDisplayedColumnsAsync.
            Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns = ((Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeleteDisplayedColumns(displayedColumns, callback, asyncState);
        }
        
        private object[] OnEndDeleteDisplayedColumns(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeleteDisplayedColumns(result);
            // Delete has no result, so null stands in for the Results array that nothing reads.
            return null;
        }
        
        private void OnDeleteDisplayedColumnsCompleted(object state) {
            if ((this.DeleteDisplayedColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState reach subscribers, because the delete has no
                // result.
                this.DeleteDisplayedColumnsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state.
        /// </summary>
        public void DeleteDisplayedColumnsAsync(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns) {
            this.DeleteDisplayedColumnsAsync(displayedColumns, null);
        }
        
        public void DeleteDisplayedColumnsAsync(Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition displayedColumns, object userState) {
            if ((this.onBeginDeleteDisplayedColumnsDelegate == null)) {
                this.onBeginDeleteDisplayedColumnsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDisplayedColumns);
            }
            if ((this.onEndDeleteDisplayedColumnsDelegate == null)) {
                this.onEndDeleteDisplayedColumnsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDisplayedColumns);
            }
            if ((this.onDeleteDisplayedColumnsCompletedDelegate == null)) {
                this.onDeleteDisplayedColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDisplayedColumnsCompleted);
            }
            // The definition is passed as the only element, read from index 0 in
            // OnBeginDeleteDisplayedColumns.
            base.InvokeAsync(this.onBeginDeleteDisplayedColumnsDelegate, new object[] {
                        displayedColumns}, this.onEndDeleteDisplayedColumnsDelegate, this.onDeleteDisplayedColumnsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchFilters(int userId, int companyId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFilters(userId, companyId, formName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchFilters(System.IAsyncResult result) {
            return base.Channel.EndFetchFilters(result);
        }
        
        private System.IAsyncResult OnBeginFetchFilters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The order here is userId then companyId, which is the reverse of the company-first
            // order in the column fetches. Match it to the array in FetchFiltersAsync, not to
            // those methods.
            int userId = ((int)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string formName = ((string)(inValues[2]));
            // Arguments go to the channel as userId, companyId, formName, matching the interface
            // signature.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchFilters(userId, companyId, formName, callback, asyncState);
        }
        
        private object[] OnEndFetchFilters(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchFilters(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The same pattern applies: with no subscriber, the string result and any Error are
        /// dropped.
        /// </summary>
        private void OnFetchFiltersCompleted(object state) {
            if ((this.FetchFiltersCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFiltersCompleted(this, new FetchFiltersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state.
        /// </summary>
        public void FetchFiltersAsync(int userId, int companyId, string formName) {
            this.FetchFiltersAsync(userId, companyId, formName, null);
        }
        
        public void FetchFiltersAsync(int userId, int companyId, string formName, object userState) {
            if ((this.onBeginFetchFiltersDelegate == null)) {
                this.onBeginFetchFiltersDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchFilters);
            }
            if ((this.onEndFetchFiltersDelegate == null)) {
                this.onEndFetchFiltersDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchFilters);
            }
            if ((this.onFetchFiltersCompletedDelegate == null)) {
                this.onFetchFiltersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFiltersCompleted);
            }
            // userId must stay at index 0 and companyId at index 1, because OnBeginFetchFilters
            // unpacks them in that order. Both are int, so a swap here would not fail at runtime.
            base.InvokeAsync(this.onBeginFetchFiltersDelegate, new object[] {
                        userId,
                        companyId,
                        formName}, this.onEndFetchFiltersDelegate, this.onFetchFiltersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveFilter(Pelratia.AdvancedServices.Core.UI.Filter filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFilter(filter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveFilter(System.IAsyncResult result) {
            return base.Channel.EndSaveFilter(result);
        }
        
        private System.IAsyncResult OnBeginSaveFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The filter is read from index 0 of the array built in SaveFilterAsync.
            Pelratia.AdvancedServices.Core.UI.Filter filter = ((Pelratia.AdvancedServices.Core.UI.Filter)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveFilter(filter, callback, asyncState);
        }
        
        private object[] OnEndSaveFilter(System.IAsyncResult result) {
            // Unlike the other save and delete operations, SaveFilter returns a string. It
            // therefore produces a one-element Results array and has its own typed event args.
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveFilter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFilterCompleted(object state) {
            if ((this.SaveFilterCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results here is the one-element array from OnEndSaveFilter. A change to the
                // service return type must be followed through EndSaveFilter, this array and
                // SaveFilterCompletedEventArgs.
                this.SaveFilterCompleted(this, new SaveFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state.
        /// </summary>
        public void SaveFilterAsync(Pelratia.AdvancedServices.Core.UI.Filter filter) {
            this.SaveFilterAsync(filter, null);
        }
        
        /// <summary>
        /// userState is returned as e.UserState in SaveFilterCompleted.
        /// </summary>
        public void SaveFilterAsync(Pelratia.AdvancedServices.Core.UI.Filter filter, object userState) {
            if ((this.onBeginSaveFilterDelegate == null)) {
                this.onBeginSaveFilterDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveFilter);
            }
            if ((this.onEndSaveFilterDelegate == null)) {
                this.onEndSaveFilterDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveFilter);
            }
            if ((this.onSaveFilterCompletedDelegate == null)) {
                this.onSaveFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFilterCompleted);
            }
            // The filter is passed as the only element, read from index 0 in OnBeginSaveFilter.
            base.InvokeAsync(this.onBeginSaveFilterDelegate, new object[] {
                        filter}, this.onEndSaveFilterDelegate, this.onSaveFilterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteFilter(Pelratia.AdvancedServices.Core.UI.Filter filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFilter(filter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteFilter(System.IAsyncResult result) {
            base.Channel.EndDeleteFilter(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The filter is read from index 0 of the array built by the DeleteFilterAsync overload
            // that takes a user state.
            Pelratia.AdvancedServices.Core.UI.Filter filter = ((Pelratia.AdvancedServices.Core.UI.Filter)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeleteFilter(filter, callback, asyncState);
        }
        
        private object[] OnEndDeleteFilter(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeleteFilter(result);
            // Delete has no result, and OnDeleteFilterCompleted builds AsyncCompletedEventArgs
            // without Results.
            return null;
        }
        
        private void OnDeleteFilterCompleted(object state) {
            if ((this.DeleteFilterCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState reach subscribers, because the delete has no
                // result.
                this.DeleteFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state to the two-argument overload.
        /// </summary>
        public void DeleteFilterAsync(Pelratia.AdvancedServices.Core.UI.Filter filter) {
            this.DeleteFilterAsync(filter, null);
        }
    }
}
