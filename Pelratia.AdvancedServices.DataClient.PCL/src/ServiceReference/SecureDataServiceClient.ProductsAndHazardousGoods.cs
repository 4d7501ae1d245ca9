namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    /// <remarks/>
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <remarks/>
        private object[] OnEndFetchProductCollection(System.IAsyncResult result) {
            // The cast is needed because EndFetchProductCollection is implemented explicitly and
            // cannot be reached through this.
            string retVal = ((ISecureDataService)(this)).EndFetchProductCollection(result);
            // The single-element array becomes e.Results in the completed handler, so the string
            // result must stay at index 0.
            return new object[] {
                    retVal};
        }

        /// <remarks/>
        private void OnFetchProductCollectionCompleted(object state) {
            // With no handler attached at completion, the fetched string and any Error are
            // discarded.
            if ((this.FetchProductCollectionCompleted != null)) {
                // State is the InvokeAsyncCompletedEventArgs that ClientBase built for this call,
                // so the cast does not test the type first.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is passed on as is, even when Error is set or the call was cancelled.
                this.FetchProductCollectionCompleted(this, new FetchProductCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchProductCollectionAsync(int companyId) {
            // Passes null userState, so overlapping calls cannot be told apart by UserState in the
            // handler.
            this.FetchProductCollectionAsync(companyId, null);
        }

        /// <remarks/>
        public void FetchProductCollectionAsync(int companyId, object userState) {
            // The three delegates are created on the first call and cached in fields, so later
            // calls reuse the same instances.
            if ((this.onBeginFetchProductCollectionDelegate == null)) {
                this.onBeginFetchProductCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchProductCollection);
            }
            if ((this.onEndFetchProductCollectionDelegate == null)) {
                this.onEndFetchProductCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchProductCollection);
            }
            if ((this.onFetchProductCollectionCompletedDelegate == null)) {
                // InvokeAsync posts this callback once the end delegate has run, passing an
                // InvokeAsyncCompletedEventArgs as its state.
                this.onFetchProductCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchProductCollectionCompleted);
            }
            // ClientBase hands this array unchanged to the begin delegate, which reads companyId
            // back from index 0.
            base.InvokeAsync(this.onBeginFetchProductCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchProductCollectionDelegate, this.onFetchProductCollectionCompletedDelegate, userState);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchProductsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel. Callback and asyncState pass through untouched so the
            // completion reaches whoever started the call.
            return base.Channel.BeginFetchProductsForJob(companyId, jobId, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchProductsForJob(System.IAsyncResult result) {
            // The IAsyncResult must be the one returned by BeginFetchProductsForJob on this
            // client.
            return base.Channel.EndFetchProductsForJob(result);
        }
        
        /// <summary>
        /// Unpacks in the order FetchProductsForJobAsync packs them: 0 companyId, 1 jobId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchProductsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires a boxed int at index 0.
            int companyId = ((int)(inValues[0]));
            // A string cast accepts null, so a null jobId reaches the service unchanged.
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchProductsForJob(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// The fetched string goes at index 0; the completed handler passes this array on as
        /// e.Results.
        /// </summary>
        private object[] OnEndFetchProductsForJob(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchProductsForJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the callback that InvokeAsync posts after OnEndFetchProductsForJob.
        /// </summary>
        private void OnFetchProductsForJobCompleted(object state) {
            if ((this.FetchProductsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchProductsForJobCompleted(this, new FetchProductsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchProductsForJobAsync(int companyId, string jobId) {
            this.FetchProductsForJobAsync(companyId, jobId, null);
        }
        
        /// <remarks/>
        public void FetchProductsForJobAsync(int companyId, string jobId, object userState) {
            if ((this.onBeginFetchProductsForJobDelegate == null)) {
                this.onBeginFetchProductsForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchProductsForJob);
            }
            if ((this.onEndFetchProductsForJobDelegate == null)) {
                this.onEndFetchProductsForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchProductsForJob);
            }
            if ((this.onFetchProductsForJobCompletedDelegate == null)) {
                this.onFetchProductsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchProductsForJobCompleted);
            }
            // companyId must stay at index 0 and jobId at index 1 to match
            // OnBeginFetchProductsForJob.
            base.InvokeAsync(this.onBeginFetchProductsForJobDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchProductsForJobDelegate, this.onFetchProductsForJobCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveProductsForJob(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState) {
            // The collection is handed to the channel as given; nothing here checks it for null or
            // empty.
            return base.Channel.BeginSaveProductsForJob(companyId, jobId, isNew, goodsLineCollection, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveProductsForJob(System.IAsyncResult result) {
            // This must receive the IAsyncResult that BeginSaveProductsForJob returned. End waits
            // for the reply and throws if the call failed.
            base.Channel.EndSaveProductsForJob(result);
        }
        
        private System.IAsyncResult OnBeginSaveProductsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to int throws InvalidCastException unless element 0 is a boxed int; a boxed
            // long or short fails as well.
            int companyId = ((int)(inValues[0]));
            // A null jobId passes the cast and is sent as null.
            string jobId = ((string)(inValues[1]));
            // Unboxing requires a boxed bool at index 2.
            bool isNew = ((bool)(inValues[2]));
            // Element 3 is the caller's collection instance itself, not a copy made here, and the
            // cast lets null through.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine>)(inValues[3]));
            // Goes through the interface because the Begin method is an explicit implementation.
            return ((ISecureDataService)(this)).BeginSaveProductsForJob(companyId, jobId, isNew, goodsLineCollection, callback, asyncState);
        }
        
        /// <summary>
        /// The save has no return value, so End is called only to complete the call and surface any
        /// failure.
        /// </summary>
        private object[] OnEndSaveProductsForJob(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveProductsForJob(result);
            // Returning null is only valid because OnSaveProductsForJobCompleted builds
            // AsyncCompletedEventArgs, which never reads e.Results.
            return null;
        }
        
        private void OnSaveProductsForJobCompleted(object state) {
            // Handlers are checked when the call completes, not when it starts. With none attached
            // at that point, the outcome is dropped, including any Error.
            if ((this.SaveProductsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // AsyncCompletedEventArgs carries only Error, Cancelled and UserState. A failed
                // save reaches the caller through Error, not as an exception from
                // SaveProductsForJobAsync.
                this.SaveProductsForJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveProductsForJobAsync(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection) {
            // Null userState leaves UserState empty in the completed handler.
            this.SaveProductsForJobAsync(companyId, jobId, isNew, goodsLineCollection, null);
        }
        
        /// <remarks/>
        public void SaveProductsForJobAsync(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection, object userState) {
            // The delegates are created once and reused by every later save on this client.
            if ((this.onBeginSaveProductsForJobDelegate == null)) {
                this.onBeginSaveProductsForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveProductsForJob);
            }
            if ((this.onEndSaveProductsForJobDelegate == null)) {
                this.onEndSaveProductsForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveProductsForJob);
            }
            if ((this.onSaveProductsForJobCompletedDelegate == null)) {
                this.onSaveProductsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProductsForJobCompleted);
            }
            // The four values are read back by position in OnBeginSaveProductsForJob as int,
            // string, bool and collection, so reordering or inserting an element here breaks those
            // casts at run time, not at compile time.
            base.InvokeAsync(this.onBeginSaveProductsForJobDelegate, new object[] {
                        companyId,
                        jobId,
                        isNew,
                        goodsLineCollection}, this.onEndSaveProductsForJobDelegate, this.onSaveProductsForJobCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchIceCompanyProductSupplierCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            // Both ids are forwarded as given, with no range checks here.
            return base.Channel.BeginFetchIceCompanyProductSupplierCollection(companyId, creatorId, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchIceCompanyProductSupplierCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchIceCompanyProductSupplierCollection(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is creatorId. Both are ints, so swapping them would not
        /// fail a cast and would silently send them reversed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchIceCompanyProductSupplierCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing requires a boxed int at index 1.
            int creatorId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchIceCompanyProductSupplierCollection(companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array holding the fetched string, read later as e.Results.
        /// </summary>
        private object[] OnEndFetchIceCompanyProductSupplierCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchIceCompanyProductSupplierCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchIceCompanyProductSupplierCollectionCompleted(object state) {
            // With no handler attached at completion, the result is discarded.
            if ((this.FetchIceCompanyProductSupplierCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIceCompanyProductSupplierCollectionCompleted(this, new FetchIceCompanyProductSupplierCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchIceCompanyProductSupplierCollectionAsync(int companyId, int creatorId) {
            this.FetchIceCompanyProductSupplierCollectionAsync(companyId, creatorId, null);
        }
        
        /// <remarks/>
        public void FetchIceCompanyProductSupplierCollectionAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchIceCompanyProductSupplierCollectionDelegate == null)) {
                this.onBeginFetchIceCompanyProductSupplierCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchIceCompanyProductSupplierCollection);
            }
            if ((this.onEndFetchIceCompanyProductSupplierCollectionDelegate == null)) {
                this.onEndFetchIceCompanyProductSupplierCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchIceCompanyProductSupplierCollection);
            }
            if ((this.onFetchIceCompanyProductSupplierCollectionCompletedDelegate == null)) {
                this.onFetchIceCompanyProductSupplierCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIceCompanyProductSupplierCollectionCompleted);
            }
            // The order must stay companyId then creatorId; a swap compiles and runs without
            // error.
            base.InvokeAsync(this.onBeginFetchIceCompanyProductSupplierCollectionDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchIceCompanyProductSupplierCollectionDelegate, this.onFetchIceCompanyProductSupplierCollectionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchIceCompanyProductsViaSupplierCollection(int companyId, string supplierReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchIceCompanyProductsViaSupplierCollection(companyId, supplierReference, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchIceCompanyProductsViaSupplierCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchIceCompanyProductsViaSupplierCollection(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is supplierReference, as packed by
        /// FetchIceCompanyProductsViaSupplierCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchIceCompanyProductsViaSupplierCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null supplierReference passes the cast and is forwarded unchanged.
            string supplierReference = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchIceCompanyProductsViaSupplierCollection(companyId, supplierReference, callback, asyncState);
        }
        
        private object[] OnEndFetchIceCompanyProductsViaSupplierCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchIceCompanyProductsViaSupplierCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchIceCompanyProductsViaSupplierCollectionCompleted(object state) {
            // No subscriber at completion means the result and any Error are lost.
            if ((this.FetchIceCompanyProductsViaSupplierCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIceCompanyProductsViaSupplierCollectionCompleted(this, new FetchIceCompanyProductsViaSupplierCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchIceCompanyProductsViaSupplierCollectionAsync(int companyId, string supplierReference) {
            this.FetchIceCompanyProductsViaSupplierCollectionAsync(companyId, supplierReference, null);
        }
        
        /// <remarks/>
        public void FetchIceCompanyProductsViaSupplierCollectionAsync(int companyId, string supplierReference, object userState) {
            if ((this.onBeginFetchIceCompanyProductsViaSupplierCollectionDelegate == null)) {
                this.onBeginFetchIceCompanyProductsViaSupplierCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchIceCompanyProductsViaSupplierCollection);
            }
            if ((this.onEndFetchIceCompanyProductsViaSupplierCollectionDelegate == null)) {
                this.onEndFetchIceCompanyProductsViaSupplierCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchIceCompanyProductsViaSupplierCollection);
            }
            if ((this.onFetchIceCompanyProductsViaSupplierCollectionCompletedDelegate == null)) {
                this.onFetchIceCompanyProductsViaSupplierCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIceCompanyProductsViaSupplierCollectionCompleted);
            }
            // companyId must stay before supplierReference to match the unpacking casts.
            base.InvokeAsync(this.onBeginFetchIceCompanyProductsViaSupplierCollectionDelegate, new object[] {
                        companyId,
                        supplierReference}, this.onEndFetchIceCompanyProductsViaSupplierCollectionDelegate, this.onFetchIceCompanyProductsViaSupplierCollectionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchIceCompanyUsedProductsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchIceCompanyUsedProductsForJob(companyId, jobId, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchIceCompanyUsedProductsForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchIceCompanyUsedProductsForJob(result);
        }
        
        /// <summary>
        /// Unpacks companyId from index 0 and jobId from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchIceCompanyUsedProductsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchIceCompanyUsedProductsForJob(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched string at index 0 for the completed handler.
        /// </summary>
        private object[] OnEndFetchIceCompanyUsedProductsForJob(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchIceCompanyUsedProductsForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchIceCompanyUsedProductsForJobCompleted(object state) {
            // With no handler at completion, the result and any Error are dropped.
            if ((this.FetchIceCompanyUsedProductsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIceCompanyUsedProductsForJobCompleted(this, new FetchIceCompanyUsedProductsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchIceCompanyUsedProductsForJobAsync(int companyId, string jobId) {
            this.FetchIceCompanyUsedProductsForJobAsync(companyId, jobId, null);
        }
        
        /// <remarks/>
        public void FetchIceCompanyUsedProductsForJobAsync(int companyId, string jobId, object userState) {
            if ((this.onBeginFetchIceCompanyUsedProductsForJobDelegate == null)) {
                this.onBeginFetchIceCompanyUsedProductsForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchIceCompanyUsedProductsForJob);
            }
            if ((this.onEndFetchIceCompanyUsedProductsForJobDelegate == null)) {
                this.onEndFetchIceCompanyUsedProductsForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchIceCompanyUsedProductsForJob);
            }
            if ((this.onFetchIceCompanyUsedProductsForJobCompletedDelegate == null)) {
                this.onFetchIceCompanyUsedProductsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIceCompanyUsedProductsForJobCompleted);
            }
            // Order must match OnBeginFetchIceCompanyUsedProductsForJob: companyId, then jobId.
            base.InvokeAsync(this.onBeginFetchIceCompanyUsedProductsForJobDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchIceCompanyUsedProductsForJobDelegate, this.onFetchIceCompanyUsedProductsForJobCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchHazardousProductCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHazardousProductCollection(companyId, creatorId, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchHazardousProductCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchHazardousProductCollection(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is creatorId. Both are ints, so a swap would go
        /// undetected.
        /// </summary>
        private System.IAsyncResult OnBeginFetchHazardousProductCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchHazardousProductCollection(companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched string at index 0 for e.Results.
        /// </summary>
        private object[] OnEndFetchHazardousProductCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchHazardousProductCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchHazardousProductCollectionCompleted(object state) {
            // No subscriber at completion means the result is discarded.
            if ((this.FetchHazardousProductCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHazardousProductCollectionCompleted(this, new FetchHazardousProductCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchHazardousProductCollectionAsync(int companyId, int creatorId) {
            this.FetchHazardousProductCollectionAsync(companyId, creatorId, null);
        }
        
        /// <remarks/>
        public void FetchHazardousProductCollectionAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchHazardousProductCollectionDelegate == null)) {
                this.onBeginFetchHazardousProductCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchHazardousProductCollection);
            }
            if ((this.onEndFetchHazardousProductCollectionDelegate == null)) {
                this.onEndFetchHazardousProductCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchHazardousProductCollection);
            }
            if ((this.onFetchHazardousProductCollectionCompletedDelegate == null)) {
                this.onFetchHazardousProductCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHazardousProductCollectionCompleted);
            }
            // The order must stay companyId then creatorId; the casts cannot catch a swap.
            base.InvokeAsync(this.onBeginFetchHazardousProductCollectionDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchHazardousProductCollectionDelegate, this.onFetchHazardousProductCollectionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchHazardousGoodsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHazardousGoodsForJob(companyId, jobId, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchHazardousGoodsForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchHazardousGoodsForJob(result);
        }
        
        /// <summary>
        /// Unpacks companyId from index 0 and jobId from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchHazardousGoodsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchHazardousGoodsForJob(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched string at index 0 for the completed handler.
        /// </summary>
        private object[] OnEndFetchHazardousGoodsForJob(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchHazardousGoodsForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchHazardousGoodsForJobCompleted(object state) {
            // With no handler at completion, the result and any Error are dropped.
            if ((this.FetchHazardousGoodsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHazardousGoodsForJobCompleted(this, new FetchHazardousGoodsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchHazardousGoodsForJobAsync(int companyId, string jobId) {
            this.FetchHazardousGoodsForJobAsync(companyId, jobId, null);
        }
        
        /// <remarks/>
        public void FetchHazardousGoodsForJobAsync(int companyId, string jobId, object userState) {
            if ((this.onBeginFetchHazardousGoodsForJobDelegate == null)) {
                this.onBeginFetchHazardousGoodsForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchHazardousGoodsForJob);
            }
            if ((this.onEndFetchHazardousGoodsForJobDelegate == null)) {
                this.onEndFetchHazardousGoodsForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchHazardousGoodsForJob);
            }
            if ((this.onFetchHazardousGoodsForJobCompletedDelegate == null)) {
                this.onFetchHazardousGoodsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHazardousGoodsForJobCompleted);
            }
            // Order must match OnBeginFetchHazardousGoodsForJob.
            base.InvokeAsync(this.onBeginFetchHazardousGoodsForJobDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchHazardousGoodsForJobDelegate, this.onFetchHazardousGoodsForJobCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveHazardousGoodForJob(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState) {
            // The hazardous line collection goes to the channel as given; no null or empty check
            // is made here.
            return base.Channel.BeginSaveHazardousGoodForJob(companyId, jobId, isNew, goodsLineCollection, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveHazardousGoodForJob(System.IAsyncResult result) {
            // Must receive the IAsyncResult from BeginSaveHazardousGoodForJob; it throws if the
            // save failed.
            base.Channel.EndSaveHazardousGoodForJob(result);
        }
        
        /// <summary>
        /// Unpacks in the order SaveHazardousGoodForJobAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginSaveHazardousGoodForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            // Unboxing requires a boxed bool at index 2.
            bool isNew = ((bool)(inValues[2]));
            // The cast accepts null and does not copy the collection.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine>)(inValues[3]));
            return ((ISecureDataService)(this)).BeginSaveHazardousGoodForJob(companyId, jobId, isNew, goodsLineCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Called only to finish the call and raise any failure; the save returns no value.
        /// </summary>
        private object[] OnEndSaveHazardousGoodForJob(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveHazardousGoodForJob(result);
            // No Results are produced for a save; OnSaveHazardousGoodForJobCompleted does not read
            // them.
            return null;
        }
        
        private void OnSaveHazardousGoodForJobCompleted(object state) {
            // With no handler at completion, a failed save goes unreported.
            if ((this.SaveHazardousGoodForJobCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A failed hazardous goods save is reported only through Error on these args.
                this.SaveHazardousGoodForJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveHazardousGoodForJobAsync(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection) {
            // Null userState leaves UserState empty in the completed handler.
            this.SaveHazardousGoodForJobAsync(companyId, jobId, isNew, goodsLineCollection, null);
        }
        
        /// <remarks/>
        public void SaveHazardousGoodForJobAsync(int companyId, string jobId, bool isNew, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection, object userState) {
            // Delegates are created on first use and cached for later saves.
            if ((this.onBeginSaveHazardousGoodForJobDelegate == null)) {
                this.onBeginSaveHazardousGoodForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveHazardousGoodForJob);
            }
            if ((this.onEndSaveHazardousGoodForJobDelegate == null)) {
                this.onEndSaveHazardousGoodForJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveHazardousGoodForJob);
            }
            if ((this.onSaveHazardousGoodForJobCompletedDelegate == null)) {
                this.onSaveHazardousGoodForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHazardousGoodForJobCompleted);
            }
            // Element order must match the casts in OnBeginSaveHazardousGoodForJob (companyId,
            // jobId, isNew, collection); a mismatch only fails when the call starts.
            base.InvokeAsync(this.onBeginSaveHazardousGoodForJobDelegate, new object[] {
                        companyId,
                        jobId,
                        isNew,
                        goodsLineCollection}, this.onEndSaveHazardousGoodForJobDelegate, this.onSaveHazardousGoodForJobCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUnitProximitiesByCount(int companyId, string sessionId, Pelratia.Base.Spatial.GeoPoint point, int unitCount, int searchOption, System.AsyncCallback callback, object asyncState) {
            // unitCount and searchOption are forwarded without any range check here.
            return base.Channel.BeginFetchUnitProximitiesByCount(companyId, sessionId, point, unitCount, searchOption, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitProximitiesByCount(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitProximitiesByCount(result);
        }
        
        /// <summary>
        /// Unpacks in the order the caller packed them: 0 companyId, 1 sessionId, 2 point, 3
        /// unitCount, 4 searchOption. Any change to that order must be made on both sides.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUnitProximitiesByCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null sessionId passes the cast unchanged.
            string sessionId = ((string)(inValues[1]));
            // The cast requires element 2 to be a GeoPoint.
            Pelratia.Base.Spatial.GeoPoint point = ((Pelratia.Base.Spatial.GeoPoint)(inValues[2]));
            // Unboxing requires boxed ints at indices 3 and 4.
            int unitCount = ((int)(inValues[3]));
            int searchOption = ((int)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchUnitProximitiesByCount(companyId, sessionId, point, unitCount, searchOption, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched string at index 0 so it can be read as e.Results.
        /// </summary>
        private object[] OnEndFetchUnitProximitiesByCount(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUnitProximitiesByCount(result);
            return new object[] {
                    retVal};
        }
    }
}
