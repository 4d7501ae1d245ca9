namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    using Pelratia.AdvancedServices.Traffic;
    using Pelratia.AdvancedServices.Vehicles;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        public void SaveRevenueAnalysisAsync(RevenueAnalysis instance) {
            // Passes a null userState. Use the overload that takes userState to tell apart several
            // pending calls of the same operation, because it comes back unchanged as e.UserState.
            this.SaveRevenueAnalysisAsync(instance, null);
        }
        
        /// <summary>
        /// The three delegates are created on first use and reused for every later call on this
        /// client, so repeated calls do not allocate new ones. The null checks take no lock.
        /// </summary>
        public void SaveRevenueAnalysisAsync(RevenueAnalysis instance, object userState) {
            if ((this.onBeginSaveRevenueAnalysisDelegate == null)) {
                this.onBeginSaveRevenueAnalysisDelegate = new BeginOperationDelegate(this.OnBeginSaveRevenueAnalysis);
            }
            if ((this.onEndSaveRevenueAnalysisDelegate == null)) {
                this.onEndSaveRevenueAnalysisDelegate = new EndOperationDelegate(this.OnEndSaveRevenueAnalysis);
            }
            if ((this.onSaveRevenueAnalysisCompletedDelegate == null)) {
                this.onSaveRevenueAnalysisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRevenueAnalysisCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array, then calls the end
            // delegate when the channel completes. After that it posts the completed delegate,
            // carrying userState back to the caller.
            base.InvokeAsync(this.onBeginSaveRevenueAnalysisDelegate, new object[] {
                        instance}, this.onEndSaveRevenueAnalysisDelegate, this.onSaveRevenueAnalysisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced keeps the Begin/End pair out of default IntelliSense listings.
        /// The event-based ...Async methods are the intended entry points.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteRevenueAnalysis(RevenueAnalysis instance, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the channel owned by this ClientBase. The call passes callback and
            // asyncState through untouched, so the End call must be given the IAsyncResult this
            // returns.
            return base.Channel.BeginDeleteRevenueAnalysis(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteRevenueAnalysis(System.IAsyncResult result) {
            base.Channel.EndDeleteRevenueAnalysis(result);
        }
        
        private System.IAsyncResult OnBeginDeleteRevenueAnalysis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RevenueAnalysis instance = ((RevenueAnalysis)(inValues[0]));
            // Begin and End are explicit interface members, so they are reachable only through an
            // IDataService reference. The cast routes the call to the implementation in this
            // class, which forwards to the channel.
            return ((IDataService)(this)).BeginDeleteRevenueAnalysis(instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteRevenueAnalysis(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteRevenueAnalysis(result);
            // Delete has no return value, so there are no results to pass on. The completed
            // handler builds a plain AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        private void OnDeleteRevenueAnalysisCompleted(object state) {
            if ((this.DeleteRevenueAnalysisCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRevenueAnalysisCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRevenueAnalysisAsync(RevenueAnalysis instance) {
            // Null userState. Concurrent deletes can then only be told apart by the order in which
            // their events arrive.
            this.DeleteRevenueAnalysisAsync(instance, null);
        }
        
        public void DeleteRevenueAnalysisAsync(RevenueAnalysis instance, object userState) {
            if ((this.onBeginDeleteRevenueAnalysisDelegate == null)) {
                this.onBeginDeleteRevenueAnalysisDelegate = new BeginOperationDelegate(this.OnBeginDeleteRevenueAnalysis);
            }
            if ((this.onEndDeleteRevenueAnalysisDelegate == null)) {
                this.onEndDeleteRevenueAnalysisDelegate = new EndOperationDelegate(this.OnEndDeleteRevenueAnalysis);
            }
            if ((this.onDeleteRevenueAnalysisCompletedDelegate == null)) {
                this.onDeleteRevenueAnalysisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRevenueAnalysisCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRevenueAnalysisDelegate, new object[] {
                        instance}, this.onEndDeleteRevenueAnalysisDelegate, this.onDeleteRevenueAnalysisCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchHazardousGoodsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHazardousGoodsCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchHazardousGoodsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchHazardousGoodsCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchHazardousGoodsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as int by FetchHazardousGoodsCollectionAsync. The collection
            // fetches take int while the single-item fetches take long, so these casts are not
            // interchangeable between the two.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchHazardousGoodsCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchHazardousGoodsCollection(System.IAsyncResult result) {
            // The single result goes into a one-element array. That array becomes e.Results in the
            // completed handler, where it is handed to
            // FetchHazardousGoodsCollectionCompletedEventArgs.
            string result1 = ((IDataService)(this)).EndFetchHazardousGoodsCollection(result);
            return new object[] {
                    result1};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts to the synchronization
        /// context captured when the call started. Handlers therefore run on the caller's context,
        /// which is the UI thread when the call was made from one.
        /// </summary>
        private void OnFetchHazardousGoodsCollectionCompleted(object state) {
            // With no subscriber, the outcome of the call is discarded, including any error.
            if ((this.FetchHazardousGoodsCollectionCompleted != null)) {
                // ClientBase passes this callback an InvokeAsyncCompletedEventArgs. An exception
                // thrown by the End call arrives here in e.Error instead of being raised.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchHazardousGoodsCollectionCompleted(this, new FetchHazardousGoodsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchHazardousGoodsCollectionAsync(int companyId) {
            this.FetchHazardousGoodsCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Only companyId travels to the service, in a one-element array. The cast in
        /// OnBeginFetchHazardousGoodsCollection reads it back from index 0.
        /// </summary>
        public void FetchHazardousGoodsCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchHazardousGoodsCollectionDelegate == null)) {
                this.onBeginFetchHazardousGoodsCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchHazardousGoodsCollection);
            }
            if ((this.onEndFetchHazardousGoodsCollectionDelegate == null)) {
                this.onEndFetchHazardousGoodsCollectionDelegate = new EndOperationDelegate(this.OnEndFetchHazardousGoodsCollection);
            }
            if ((this.onFetchHazardousGoodsCollectionCompletedDelegate == null)) {
                this.onFetchHazardousGoodsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHazardousGoodsCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchHazardousGoodsCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchHazardousGoodsCollectionDelegate, this.onFetchHazardousGoodsCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchHazardousGoods(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHazardousGoods(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchHazardousGoods(System.IAsyncResult result) {
            return base.Channel.EndFetchHazardousGoods(result);
        }
        
        private System.IAsyncResult OnBeginFetchHazardousGoods(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // id arrives boxed as long from FetchHazardousGoodsAsync. If that parameter's type
            // ever changes, this unbox must change with it, or every call fails at runtime rather
            // than at compile time.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchHazardousGoods(id, callback, asyncState);
        }
        
        private object[] OnEndFetchHazardousGoods(System.IAsyncResult result) {
            string result1 = ((IDataService)(this)).EndFetchHazardousGoods(result);
            return new object[] {
                    result1};
        }
        
        private void OnFetchHazardousGoodsCompleted(object state) {
            if ((this.FetchHazardousGoodsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchHazardousGoodsCompleted(this, new FetchHazardousGoodsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchHazardousGoodsAsync(long id) {
            this.FetchHazardousGoodsAsync(id, null);
        }
        
        /// <summary>
        /// id is boxed as long here, and OnBeginFetchHazardousGoods relies on exactly that type.
        /// </summary>
        public void FetchHazardousGoodsAsync(long id, object userState) {
            if ((this.onBeginFetchHazardousGoodsDelegate == null)) {
                this.onBeginFetchHazardousGoodsDelegate = new BeginOperationDelegate(this.OnBeginFetchHazardousGoods);
            }
            if ((this.onEndFetchHazardousGoodsDelegate == null)) {
                this.onEndFetchHazardousGoodsDelegate = new EndOperationDelegate(this.OnEndFetchHazardousGoods);
            }
            if ((this.onFetchHazardousGoodsCompletedDelegate == null)) {
                this.onFetchHazardousGoodsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHazardousGoodsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchHazardousGoodsDelegate, new object[] {
                        id}, this.onEndFetchHazardousGoodsDelegate, this.onFetchHazardousGoodsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveHazardousGoods(HazardousGoods instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveHazardousGoods(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveHazardousGoods(System.IAsyncResult result) {
            return base.Channel.EndSaveHazardousGoods(result);
        }
        
        private System.IAsyncResult OnBeginSaveHazardousGoods(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HazardousGoods instance = ((HazardousGoods)(inValues[0]));
            return ((IDataService)(this)).BeginSaveHazardousGoods(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Save returns a string from the service, which is passed on through e.Results like the
        /// fetch results.
        /// </summary>
        private object[] OnEndSaveHazardousGoods(System.IAsyncResult result) {
            string result1 = ((IDataService)(this)).EndSaveHazardousGoods(result);
            return new object[] {
                    result1};
        }
        
        private void OnSaveHazardousGoodsCompleted(object state) {
            if ((this.SaveHazardousGoodsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveHazardousGoodsCompleted(this, new SaveHazardousGoodsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveHazardousGoodsAsync(HazardousGoods instance) {
            this.SaveHazardousGoodsAsync(instance, null);
        }
        
        /// <summary>
        /// The instance is the only argument. OnBeginSaveHazardousGoods reads it from index 0 and
        /// casts it to HazardousGoods.
        /// </summary>
        public void SaveHazardousGoodsAsync(HazardousGoods instance, object userState) {
            if ((this.onBeginSaveHazardousGoodsDelegate == null)) {
                this.onBeginSaveHazardousGoodsDelegate = new BeginOperationDelegate(this.OnBeginSaveHazardousGoods);
            }
            if ((this.onEndSaveHazardousGoodsDelegate == null)) {
                this.onEndSaveHazardousGoodsDelegate = new EndOperationDelegate(this.OnEndSaveHazardousGoods);
            }
            if ((this.onSaveHazardousGoodsCompletedDelegate == null)) {
                this.onSaveHazardousGoodsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHazardousGoodsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveHazardousGoodsDelegate, new object[] {
                        instance}, this.onEndSaveHazardousGoodsDelegate, this.onSaveHazardousGoodsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteHazardousGoods(HazardousGoods instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHazardousGoods(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteHazardousGoods(System.IAsyncResult result) {
            base.Channel.EndDeleteHazardousGoods(result);
        }
        
        private System.IAsyncResult OnBeginDeleteHazardousGoods(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HazardousGoods instance = ((HazardousGoods)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteHazardousGoods(instance, callback, asyncState);
        }
        
        /// <summary>
        /// No results for a delete; null is what the completed handler expects, since it ignores
        /// Results.
        /// </summary>
        private object[] OnEndDeleteHazardousGoods(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteHazardousGoods(result);
            return null;
        }
        
        private void OnDeleteHazardousGoodsCompleted(object state) {
            if ((this.DeleteHazardousGoodsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // There is no result to expose, so subscribers learn of success only through a
                // null Error and a false Cancelled.
                this.DeleteHazardousGoodsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteHazardousGoodsAsync(HazardousGoods instance) {
            this.DeleteHazardousGoodsAsync(instance, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup as the other operations. The end delegate returns
        /// null, because delete yields nothing.
        /// </summary>
        public void DeleteHazardousGoodsAsync(HazardousGoods instance, object userState) {
            if ((this.onBeginDeleteHazardousGoodsDelegate == null)) {
                this.onBeginDeleteHazardousGoodsDelegate = new BeginOperationDelegate(this.OnBeginDeleteHazardousGoods);
            }
            if ((this.onEndDeleteHazardousGoodsDelegate == null)) {
                this.onEndDeleteHazardousGoodsDelegate = new EndOperationDelegate(this.OnEndDeleteHazardousGoods);
            }
            if ((this.onDeleteHazardousGoodsCompletedDelegate == null)) {
                this.onDeleteHazardousGoodsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHazardousGoodsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteHazardousGoodsDelegate, new object[] {
                        instance}, this.onEndDeleteHazardousGoodsDelegate, this.onDeleteHazardousGoodsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleCategoryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleCategoryCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleCategoryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleCategoryCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleCategoryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same rule as the other collection fetch: the value was boxed as int, and only an int
            // unbox succeeds.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchVehicleCategoryCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleCategoryCollection(System.IAsyncResult result) {
            string result1 = ((IDataService)(this)).EndFetchVehicleCategoryCollection(result);
            return new object[] {
                    result1};
        }
        
        private void OnFetchVehicleCategoryCollectionCompleted(object state) {
            if ((this.FetchVehicleCategoryCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCategoryCollectionCompleted(this, new FetchVehicleCategoryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleCategoryCollectionAsync(int companyId) {
            this.FetchVehicleCategoryCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Argument packing must stay in step with OnBeginFetchVehicleCategoryCollection, which
        /// reads companyId as int from index 0.
        /// </summary>
        public void FetchVehicleCategoryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchVehicleCategoryCollectionDelegate == null)) {
                this.onBeginFetchVehicleCategoryCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleCategoryCollection);
            }
            if ((this.onEndFetchVehicleCategoryCollectionDelegate == null)) {
                this.onEndFetchVehicleCategoryCollectionDelegate = new EndOperationDelegate(this.OnEndFetchVehicleCategoryCollection);
            }
            if ((this.onFetchVehicleCategoryCollectionCompletedDelegate == null)) {
                this.onFetchVehicleCategoryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCategoryCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleCategoryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleCategoryCollectionDelegate, this.onFetchVehicleCategoryCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleCategory(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleCategory(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleCategory(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleCategory(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes as long to match the long boxed by FetchVehicleCategoryAsync.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchVehicleCategory(id, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleCategory(System.IAsyncResult result) {
            string result1 = ((IDataService)(this)).EndFetchVehicleCategory(result);
            return new object[] {
                    result1};
        }
        
        private void OnFetchVehicleCategoryCompleted(object state) {
            if ((this.FetchVehicleCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCategoryCompleted(this, new FetchVehicleCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleCategoryAsync(long id) {
            this.FetchVehicleCategoryAsync(id, null);
        }
        
        public void FetchVehicleCategoryAsync(long id, object userState) {
            if ((this.onBeginFetchVehicleCategoryDelegate == null)) {
                this.onBeginFetchVehicleCategoryDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleCategory);
            }
            if ((this.onEndFetchVehicleCategoryDelegate == null)) {
                this.onEndFetchVehicleCategoryDelegate = new EndOperationDelegate(this.OnEndFetchVehicleCategory);
            }
            if ((this.onFetchVehicleCategoryCompletedDelegate == null)) {
                this.onFetchVehicleCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleCategoryDelegate, new object[] {
                        id}, this.onEndFetchVehicleCategoryDelegate, this.onFetchVehicleCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateVehicleCategoryCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateVehicleCategoryCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateVehicleCategoryCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateVehicleCategoryCodeUnique(result);
        }
        
        private System.IAsyncResult OnBeginValidateVehicleCategoryCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the positional arguments in the order ValidateVehicleCategoryCodeUniqueAsync
            // packed them. A null code passes through as null, since a null reference casts to
            // string without error.
            string code = ((string)(inValues[0]));
            // Unboxing needs the exact boxed type. companyId was boxed as int, so reading it as
            // long here would throw.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateVehicleCategoryCodeUnique(code, companyId, callback, asyncState);
        }
        
        private object[] OnEndValidateVehicleCategoryCodeUnique(System.IAsyncResult result) {
            // The bool is boxed into the results array and passed on in e.Results to
            // ValidateVehicleCategoryCodeUniqueCompletedEventArgs.
            bool result1 = ((IDataService)(this)).EndValidateVehicleCategoryCodeUnique(result);
            return new object[] {
                    result1};
        }
        
        private void OnValidateVehicleCategoryCodeUniqueCompleted(object state) {
            if ((this.ValidateVehicleCategoryCodeUniqueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateVehicleCategoryCodeUniqueCompleted(this, new ValidateVehicleCategoryCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so results from overlapping validations of different codes
        /// cannot be told apart by UserState.
        /// </summary>
        public void ValidateVehicleCategoryCodeUniqueAsync(string code, int companyId) {
            this.ValidateVehicleCategoryCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// Delegates are created once per client. Several validations can be pending at the same
        /// time, and userState is the way to match each event to its request.
        /// </summary>
        public void ValidateVehicleCategoryCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateVehicleCategoryCodeUniqueDelegate == null)) {
                this.onBeginValidateVehicleCategoryCodeUniqueDelegate = new BeginOperationDelegate(this.OnBeginValidateVehicleCategoryCodeUnique);
            }
            if ((this.onEndValidateVehicleCategoryCodeUniqueDelegate == null)) {
                this.onEndValidateVehicleCategoryCodeUniqueDelegate = new EndOperationDelegate(this.OnEndValidateVehicleCategoryCodeUnique);
            }
            if ((this.onValidateVehicleCategoryCodeUniqueCompletedDelegate == null)) {
                this.onValidateVehicleCategoryCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateVehicleCategoryCodeUniqueCompleted);
            }
            // The array order must match the indexes read in
            // OnBeginValidateVehicleCategoryCodeUnique: code at 0, companyId at 1. Swapping either
            // side makes the cast there throw InvalidCastException, because a boxed int cannot be
            // cast to string.
            base.InvokeAsync(this.onBeginValidateVehicleCategoryCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateVehicleCategoryCodeUniqueDelegate, this.onValidateVehicleCategoryCodeUniqueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveVehicleCategory(VehicleCategory instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVehicleCategory(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveVehicleCategory(System.IAsyncResult result) {
            return base.Channel.EndSaveVehicleCategory(result);
        }
        
        private System.IAsyncResult OnBeginSaveVehicleCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VehicleCategory instance = ((VehicleCategory)(inValues[0]));
            return ((IDataService)(this)).BeginSaveVehicleCategory(instance, callback, asyncState);
        }
        
        private object[] OnEndSaveVehicleCategory(System.IAsyncResult result) {
            string result1 = ((IDataService)(this)).EndSaveVehicleCategory(result);
            return new object[] {
                    result1};
        }
        
        /// <summary>
        /// Fires on the captured synchronization context. Without a subscriber, the string returned
        /// by the save is lost.
        /// </summary>
        private void OnSaveVehicleCategoryCompleted(object state) {
            if ((this.SaveVehicleCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveVehicleCategoryCompleted(this, new SaveVehicleCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveVehicleCategoryAsync(VehicleCategory instance) {
            this.SaveVehicleCategoryAsync(instance, null);
        }
        
        public void SaveVehicleCategoryAsync(VehicleCategory instance, object userState) {
            if ((this.onBeginSaveVehicleCategoryDelegate == null)) {
                this.onBeginSaveVehicleCategoryDelegate = new BeginOperationDelegate(this.OnBeginSaveVehicleCategory);
            }
            if ((this.onEndSaveVehicleCategoryDelegate == null)) {
                this.onEndSaveVehicleCategoryDelegate = new EndOperationDelegate(this.OnEndSaveVehicleCategory);
            }
            if ((this.onSaveVehicleCategoryCompletedDelegate == null)) {
                this.onSaveVehicleCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehicleCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveVehicleCategoryDelegate, new object[] {
                        instance}, this.onEndSaveVehicleCategoryDelegate, this.onSaveVehicleCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteVehicleCategory(VehicleCategory instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteVehicleCategory(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteVehicleCategory(System.IAsyncResult result) {
            base.Channel.EndDeleteVehicleCategory(result);
        }
        
        private System.IAsyncResult OnBeginDeleteVehicleCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VehicleCategory instance = ((VehicleCategory)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteVehicleCategory(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null for the same reason as the other deletes: the completed event carries only
        /// error, cancellation and user state.
        /// </summary>
        private object[] OnEndDeleteVehicleCategory(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteVehicleCategory(result);
            return null;
        }
        
        /// <summary>
        /// Like the other delete handlers, this reports only completion status. Check e.Error
        /// before treating the delete as done.
        /// </summary>
        private void OnDeleteVehicleCategoryCompleted(object state) {
            if ((this.DeleteVehicleCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteVehicleCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DeleteVehicleCategoryAsync(VehicleCategory instance) {
            this.DeleteVehicleCategoryAsync(instance, null);
        }
    }
}
