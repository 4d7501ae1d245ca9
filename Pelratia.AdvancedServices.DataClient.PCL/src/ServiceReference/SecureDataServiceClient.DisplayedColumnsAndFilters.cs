namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Runs once the call finishes. The one-element array becomes e.Results in the completion
        /// callback and is passed unchanged to FetchAvailableColumnsToEditCompletedEventArgs, so
        /// the string must stay the only element.
        /// </summary>
        private object[] OnEndFetchAvailableColumnsToEdit(System.IAsyncResult result) {
            // The End call rethrows any fault or communication error from the service.
            // ClientBase.InvokeAsync catches it and reports it through the event's Error property
            // instead of throwing to the code that started the call.
            string retVal = ((ISecureDataService)(this)).EndFetchAvailableColumnsToEdit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts to the synchronization context
        /// captured when the call began. Handlers therefore run on that context, usually the UI
        /// thread, and not on the channel's I/O thread. The state passed in is always
        /// InvokeAsyncCompletedEventArgs.
        /// </summary>
        private void OnFetchAvailableColumnsToEditCompleted(object state) {
            // When nothing is subscribed, the result and any error are dropped without notice.
            if ((this.FetchAvailableColumnsToEditCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAvailableColumnsToEditCompleted(this, new FetchAvailableColumnsToEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Handlers then cannot tell apart several outstanding calls of
        /// this operation, so use the four-argument overload when calls may overlap.
        /// </summary>
        public void FetchAvailableColumnsToEditAsync(int companyId, int creatorId, string formName) {
            this.FetchAvailableColumnsToEditAsync(companyId, creatorId, formName, null);
        }
        
        public void FetchAvailableColumnsToEditAsync(int companyId, int creatorId, string formName, object userState) {
            // Each delegate is created on first use and kept in a field. Later calls reuse the
            // same instances instead of allocating new ones.
            if ((this.onBeginFetchAvailableColumnsToEditDelegate == null)) {
                this.onBeginFetchAvailableColumnsToEditDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchAvailableColumnsToEdit);
            }
            if ((this.onEndFetchAvailableColumnsToEditDelegate == null)) {
                this.onEndFetchAvailableColumnsToEditDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchAvailableColumnsToEdit);
            }
            if ((this.onFetchAvailableColumnsToEditCompletedDelegate == null)) {
                this.onFetchAvailableColumnsToEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableColumnsToEditCompleted);
            }
            // OnBeginFetchAvailableColumnsToEdit receives this array as inValues and reads it by
            // position. The order companyId, creatorId, formName must match what it reads.
            base.InvokeAsync(this.onBeginFetchAvailableColumnsToEditDelegate, new object[] {
                        companyId,
                        creatorId,
                        formName}, this.onEndFetchAvailableColumnsToEditDelegate, this.onFetchAvailableColumnsToEditCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface member hidden from IntelliSense. It forwards straight to
        /// the channel proxy. The IAsyncResult it returns must be passed to
        /// EndSaveCustomersAvailableColumns to complete the call and surface any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveCustomersAvailableColumns(int companyId, Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomersAvailableColumns(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveCustomersAvailableColumns(System.IAsyncResult result) {
            base.Channel.EndSaveCustomersAvailableColumns(result);
        }
        
        /// <summary>
        /// inValues is the array built in SaveCustomersAvailableColumnsAsync: index 0 is companyId
        /// and index 1 is the column definition. Reordering either side without the other breaks
        /// the casts below.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomersAvailableColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An unboxing cast accepts only a boxed int. Any other numeric type stored at index 0
            // throws InvalidCastException inside InvokeAsync, and that exception reaches the
            // handler as Error.
            int companyId = ((int)(inValues[0]));
            // A null instance passes this cast unchanged and goes to the service as null.
            Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition instance = ((Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveCustomersAvailableColumns(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no return value, so nothing is collected for Results. The completion
        /// handler gets plain AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveCustomersAvailableColumns(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveCustomersAvailableColumns(result);
            // Null is what the EndOperationDelegate returns for an operation with no return value;
            // the completed handler below never reads Results.
            return null;
        }
        
        private void OnSaveCustomersAvailableColumnsCompleted(object state) {
            if ((this.SaveCustomersAvailableColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // There is no result payload, so only Error, Cancelled and UserState reach
                // subscribers. Check Error before treating the save as done.
                this.SaveCustomersAvailableColumnsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCustomersAvailableColumnsAsync(int companyId, Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition instance) {
            this.SaveCustomersAvailableColumnsAsync(companyId, instance, null);
        }
        
        public void SaveCustomersAvailableColumnsAsync(int companyId, Pelratia.AdvancedServices.Core.UI.AvailableColumnDefinition instance, object userState) {
            if ((this.onBeginSaveCustomersAvailableColumnsDelegate == null)) {
                this.onBeginSaveCustomersAvailableColumnsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveCustomersAvailableColumns);
            }
            if ((this.onEndSaveCustomersAvailableColumnsDelegate == null)) {
                this.onEndSaveCustomersAvailableColumnsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveCustomersAvailableColumns);
            }
            if ((this.onSaveCustomersAvailableColumnsCompletedDelegate == null)) {
                this.onSaveCustomersAvailableColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomersAvailableColumnsCompleted);
            }
            // The order companyId, instance must match the indexes read in
            // OnBeginSaveCustomersAvailableColumns.
            base.InvokeAsync(this.onBeginSaveCustomersAvailableColumnsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveCustomersAvailableColumnsDelegate, this.onSaveCustomersAvailableColumnsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The parameter order here is companyId, userId, formName. FetchFilters takes the two ids
        /// the other way round.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDisplayedColumnsCollection(int companyId, int userId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayedColumnsCollection(companyId, userId, formName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDisplayedColumnsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayedColumnsCollection(result);
        }
        
        /// <summary>
        /// Reads the array built in FetchDisplayedColumnsCollectionAsync: 0 is companyId, 1 is
        /// userId, 2 is formName. Both ids are int, so a swap here would compile and send them in
        /// each other's place.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayedColumnsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // A null formName passes this cast and goes to the service as null.
            string formName = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchDisplayedColumnsCollection(companyId, userId, formName, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped as the only element of Results for
        /// FetchDisplayedColumnsCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchDisplayedColumnsCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDisplayedColumnsCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDisplayedColumnsCollectionCompleted(object state) {
            if ((this.FetchDisplayedColumnsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayedColumnsCollectionCompleted(this, new FetchDisplayedColumnsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDisplayedColumnsCollectionAsync(int companyId, int userId, string formName) {
            this.FetchDisplayedColumnsCollectionAsync(companyId, userId, formName, null);
        }
        
        public void FetchDisplayedColumnsCollectionAsync(int companyId, int userId, string formName, object userState) {
            if ((this.onBeginFetchDisplayedColumnsCollectionDelegate == null)) {
                this.onBeginFetchDisplayedColumnsCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayedColumnsCollection);
            }
            if ((this.onEndFetchDisplayedColumnsCollectionDelegate == null)) {
                this.onEndFetchDisplayedColumnsCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDisplayedColumnsCollection);
            }
            if ((this.onFetchDisplayedColumnsCollectionCompletedDelegate == null)) {
                this.onFetchDisplayedColumnsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayedColumnsCollectionCompleted);
            }
            // The element order must stay companyId, userId, formName to match
            // OnBeginFetchDisplayedColumnsCollection.
            base.InvokeAsync(this.onBeginFetchDisplayedColumnsCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        formName}, this.onEndFetchDisplayedColumnsCollectionDelegate, this.onFetchDisplayedColumnsCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveDisplayedColumns(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDisplayedColumns(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveDisplayedColumns(System.IAsyncResult result) {
            base.Channel.EndSaveDisplayedColumns(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is the DisplayedColumnDefinition, in the order
        /// SaveDisplayedColumnsAsync builds them.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDisplayedColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance = ((Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveDisplayedColumns(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// A save with no return value returns null, so the handler receives
        /// AsyncCompletedEventArgs with no Results.
        /// </summary>
        private object[] OnEndSaveDisplayedColumns(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveDisplayedColumns(result);
            return null;
        }
        
        private void OnSaveDisplayedColumnsCompleted(object state) {
            if ((this.SaveDisplayedColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDisplayedColumnsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDisplayedColumnsAsync(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance) {
            this.SaveDisplayedColumnsAsync(companyId, instance, null);
        }
        
        public void SaveDisplayedColumnsAsync(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance, object userState) {
            if ((this.onBeginSaveDisplayedColumnsDelegate == null)) {
                this.onBeginSaveDisplayedColumnsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDisplayedColumns);
            }
            if ((this.onEndSaveDisplayedColumnsDelegate == null)) {
                this.onEndSaveDisplayedColumnsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveDisplayedColumns);
            }
            if ((this.onSaveDisplayedColumnsCompletedDelegate == null)) {
                this.onSaveDisplayedColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDisplayedColumnsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDisplayedColumnsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDisplayedColumnsDelegate, this.onSaveDisplayedColumnsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteDisplayedColumns(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDisplayedColumns(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteDisplayedColumns(System.IAsyncResult result) {
            base.Channel.EndDeleteDisplayedColumns(result);
        }
        
        /// <summary>
        /// Same layout as the save: index 0 is companyId and index 1 is the definition, here sent
        /// to the delete operation.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDisplayedColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance = ((Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteDisplayedColumns(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// A delete with no return value returns null, so the handler has no result to read.
        /// </summary>
        private object[] OnEndDeleteDisplayedColumns(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteDisplayedColumns(result);
            return null;
        }
        
        private void OnDeleteDisplayedColumnsCompleted(object state) {
            if ((this.DeleteDisplayedColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers learn of a failed delete only through Error, because nothing is
                // thrown to the caller.
                this.DeleteDisplayedColumnsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteDisplayedColumnsAsync(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance) {
            this.DeleteDisplayedColumnsAsync(companyId, instance, null);
        }
        
        public void DeleteDisplayedColumnsAsync(int companyId, Pelratia.AdvancedServices.Core.UI.DisplayedColumnDefinition instance, object userState) {
            if ((this.onBeginDeleteDisplayedColumnsDelegate == null)) {
                this.onBeginDeleteDisplayedColumnsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteDisplayedColumns);
            }
            if ((this.onEndDeleteDisplayedColumnsDelegate == null)) {
                this.onEndDeleteDisplayedColumnsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteDisplayedColumns);
            }
            if ((this.onDeleteDisplayedColumnsCompletedDelegate == null)) {
                this.onDeleteDisplayedColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDisplayedColumnsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDisplayedColumnsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDisplayedColumnsDelegate, this.onDeleteDisplayedColumnsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the column operations, FetchFilters takes userId first and companyId second.
        /// Callers passing (companyId, userId) by habit send the ids swapped, and the compiler
        /// cannot catch it because both are int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchFilters(int userId, int companyId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFilters(userId, companyId, formName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchFilters(System.IAsyncResult result) {
            return base.Channel.EndFetchFilters(result);
        }
        
        /// <summary>
        /// The index order follows FetchFiltersAsync: 0 is userId, 1 is companyId, 2 is formName.
        /// It is not the companyId-first layout used elsewhere in this class.
        /// </summary>
        private System.IAsyncResult OnBeginFetchFilters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userId = ((int)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string formName = ((string)(inValues[2]));
            // The order matches the service contract's parameter order, userId then companyId.
            return ((ISecureDataService)(this)).BeginFetchFilters(userId, companyId, formName, callback, asyncState);
        }
        
        private object[] OnEndFetchFilters(System.IAsyncResult result) {
            // The string result becomes the only element of Results for
            // FetchFiltersCompletedEventArgs.
            string retVal = ((ISecureDataService)(this)).EndFetchFilters(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchFiltersCompleted(object state) {
            if ((this.FetchFiltersCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFiltersCompleted(this, new FetchFiltersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchFiltersAsync(int userId, int companyId, string formName) {
            this.FetchFiltersAsync(userId, companyId, formName, null);
        }
        
        public void FetchFiltersAsync(int userId, int companyId, string formName, object userState) {
            if ((this.onBeginFetchFiltersDelegate == null)) {
                this.onBeginFetchFiltersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFilters);
            }
            if ((this.onEndFetchFiltersDelegate == null)) {
                this.onEndFetchFiltersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFilters);
            }
            if ((this.onFetchFiltersCompletedDelegate == null)) {
                this.onFetchFiltersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFiltersCompleted);
            }
            // This array must keep userId before companyId so that OnBeginFetchFilters reads each
            // id from the right index.
            base.InvokeAsync(this.onBeginFetchFiltersDelegate, new object[] {
                        userId,
                        companyId,
                        formName}, this.onEndFetchFiltersDelegate, this.onFetchFiltersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other save operations in this class, SaveFilter returns a string. Its
        /// completion therefore carries Results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveFilter(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFilter(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveFilter(System.IAsyncResult result) {
            return base.Channel.EndSaveFilter(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is the Filter, as built in SaveFilterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Core.UI.Filter instance = ((Pelratia.AdvancedServices.Core.UI.Filter)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveFilter(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string is wrapped so SaveFilterCompletedEventArgs can expose it. Dropping
        /// this array would leave handlers without the value the service returned.
        /// </summary>
        private object[] OnEndSaveFilter(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveFilter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFilterCompleted(object state) {
            if ((this.SaveFilterCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // SaveFilterCompletedEventArgs is used here instead of plain
                // AsyncCompletedEventArgs because this save produces a value.
                this.SaveFilterCompleted(this, new SaveFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveFilterAsync(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance) {
            this.SaveFilterAsync(companyId, instance, null);
        }
        
        public void SaveFilterAsync(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance, object userState) {
            if ((this.onBeginSaveFilterDelegate == null)) {
                this.onBeginSaveFilterDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveFilter);
            }
            if ((this.onEndSaveFilterDelegate == null)) {
                this.onEndSaveFilterDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveFilter);
            }
            if ((this.onSaveFilterCompletedDelegate == null)) {
                this.onSaveFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFilterCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFilterDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveFilterDelegate, this.onSaveFilterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteFilter(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFilter(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteFilter(System.IAsyncResult result) {
            base.Channel.EndDeleteFilter(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is the Filter, as built in DeleteFilterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Core.UI.Filter instance = ((Pelratia.AdvancedServices.Core.UI.Filter)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteFilter(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete returns nothing, so Results stays null for the handler.
        /// </summary>
        private object[] OnEndDeleteFilter(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteFilter(result);
            return null;
        }
        
        private void OnDeleteFilterCompleted(object state) {
            if ((this.DeleteFilterCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteFilterAsync(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance) {
            this.DeleteFilterAsync(companyId, instance, null);
        }
        
        public void DeleteFilterAsync(int companyId, Pelratia.AdvancedServices.Core.UI.Filter instance, object userState) {
            if ((this.onBeginDeleteFilterDelegate == null)) {
                this.onBeginDeleteFilterDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteFilter);
            }
            if ((this.onEndDeleteFilterDelegate == null)) {
                this.onEndDeleteFilterDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteFilter);
            }
            if ((this.onDeleteFilterCompletedDelegate == null)) {
                this.onDeleteFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFilterCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFilterDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteFilterDelegate, this.onDeleteFilterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyIndexCollectionFullList(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyIndexCollectionFullList(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyIndexCollectionFullList(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyIndexCollectionFullList(result);
        }
        
        /// <summary>
        /// This operation carries only companyId, so inValues has a single element.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyIndexCollectionFullList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCompanyIndexCollectionFullList(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes the only element of Results for
        /// FetchCompanyIndexCollectionFullListCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCompanyIndexCollectionFullList(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyIndexCollectionFullList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyIndexCollectionFullListCompleted(object state) {
            if ((this.FetchCompanyIndexCollectionFullListCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyIndexCollectionFullListCompleted(this, new FetchCompanyIndexCollectionFullListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompanyIndexCollectionFullListAsync(int companyId) {
            this.FetchCompanyIndexCollectionFullListAsync(companyId, null);
        }
        
        public void FetchCompanyIndexCollectionFullListAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyIndexCollectionFullListDelegate == null)) {
                this.onBeginFetchCompanyIndexCollectionFullListDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyIndexCollectionFullList);
            }
            if ((this.onEndFetchCompanyIndexCollectionFullListDelegate == null)) {
                this.onEndFetchCompanyIndexCollectionFullListDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompanyIndexCollectionFullList);
            }
            if ((this.onFetchCompanyIndexCollectionFullListCompletedDelegate == null)) {
                this.onFetchCompanyIndexCollectionFullListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyIndexCollectionFullListCompleted);
            }
            // This is a one-element array. OnBeginFetchCompanyIndexCollectionFullList reads only
            // index 0.
            base.InvokeAsync(this.onBeginFetchCompanyIndexCollectionFullListDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyIndexCollectionFullListDelegate, this.onFetchCompanyIndexCollectionFullListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyIndexCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyIndexCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyIndexCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyIndexCollection(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 of the one-element array built in
        /// FetchCompanyIndexCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyIndexCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCompanyIndexCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped for FetchCompanyIndexCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCompanyIndexCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyIndexCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyIndexCollectionCompleted(object state) {
            if ((this.FetchCompanyIndexCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyIndexCollectionCompleted(this, new FetchCompanyIndexCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompanyIndexCollectionAsync(int companyId) {
            this.FetchCompanyIndexCollectionAsync(companyId, null);
        }
        
        public void FetchCompanyIndexCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyIndexCollectionDelegate == null)) {
                this.onBeginFetchCompanyIndexCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyIndexCollection);
            }
            if ((this.onEndFetchCompanyIndexCollectionDelegate == null)) {
                this.onEndFetchCompanyIndexCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompanyIndexCollection);
            }
            if ((this.onFetchCompanyIndexCollectionCompletedDelegate == null)) {
                this.onFetchCompanyIndexCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyIndexCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyIndexCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyIndexCollectionDelegate, this.onFetchCompanyIndexCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards straight to the channel proxy. The returned IAsyncResult is the handle the
        /// matching End call needs to finish the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyIndexCollectionByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyIndexCollectionByOwner(companyId, callback, asyncState);
        }
    }
}
