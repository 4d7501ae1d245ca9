namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    /// <summary>
    /// This is a portable client proxy class of the underlying call to the service.
    /// </summary>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Implementation code for the FetchIceCompanyUsedProductsForJob operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchIceCompanyUsedProductsForJob(System.IAsyncResult result) {
            // The result must be the IAsyncResult returned by the matching Begin call. This is an
            // explicit interface member hidden from IntelliSense, so the private helpers reach it
            // by casting this to IDataService.
            return base.Channel.EndFetchIceCompanyUsedProductsForJob(result);
        }
        
        /// <summary>
        /// Unpacks the array built in FetchIceCompanyUsedProductsForJobAsync. The indices and casts
        /// must follow that array's order and boxed types, or an InvalidCastException is raised
        /// when the begin delegate runs rather than at the call site.
        /// </summary>
        private System.IAsyncResult OnBeginFetchIceCompanyUsedProductsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the boxed value to be exactly an int; a boxed long or short fails
            // here even if the number would fit.
            int companyId = ((int)(inValues[0]));
            // A null jobId casts without error and is forwarded unchanged, because this client
            // does no argument checks.
            string jobId = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchIceCompanyUsedProductsForJob(companyId, jobId, callback, asyncState);
        }
        
        private object[] OnEndFetchIceCompanyUsedProductsForJob(System.IAsyncResult result) {
            // The end delegate must return object[], so the single string result is wrapped in a
            // one-element array. That array becomes Results on the completion args handed to the
            // event.
            string retVal = ((IDataService)(this)).EndFetchIceCompanyUsedProductsForJob(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchIceCompanyUsedProductsForJobCompleted(object state) {
            // With no subscriber attached, the result and any error are dropped silently.
            if ((this.FetchIceCompanyUsedProductsForJobCompleted != null)) {
                // The cast holds because this method is registered only as the InvokeAsync
                // completion callback, which always passes InvokeAsyncCompletedEventArgs as state.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIceCompanyUsedProductsForJobCompleted(this, new FetchIceCompanyUsedProductsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementation code for the FetchIceCompanyUsedProductsForJob operation.
        /// </summary>
        public void FetchIceCompanyUsedProductsForJobAsync(int companyId, string jobId) {
            // Uses a null userState. Callers with several of these calls in flight need the
            // overload taking userState to tell the completions apart.
            this.FetchIceCompanyUsedProductsForJobAsync(companyId, jobId, null);
        }
        
        /// <summary>
        /// Implementation code for the FetchIceCompanyUsedProductsForJob operation.
        /// </summary>
        public void FetchIceCompanyUsedProductsForJobAsync(int companyId, string jobId, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchIceCompanyUsedProductsForJobDelegate == null)) {
                this.onBeginFetchIceCompanyUsedProductsForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchIceCompanyUsedProductsForJob);
            }
            if ((this.onEndFetchIceCompanyUsedProductsForJobDelegate == null)) {
                this.onEndFetchIceCompanyUsedProductsForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchIceCompanyUsedProductsForJob);
            }
            if ((this.onFetchIceCompanyUsedProductsForJobCompletedDelegate == null)) {
                this.onFetchIceCompanyUsedProductsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIceCompanyUsedProductsForJobCompleted);
            }
            // InvokeAsync runs the begin delegate with the argument array, runs the end delegate
            // when the call finishes, then posts the completion delegate through the
            // synchronization context captured for this call. Completed handlers therefore run on
            // the caller's context, such as a UI thread. Service and channel failures are not
            // thrown from this method; they reach subscribers in the event args' Error property.
            base.InvokeAsync(this.onBeginFetchIceCompanyUsedProductsForJobDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchIceCompanyUsedProductsForJobDelegate, this.onFetchIceCompanyUsedProductsForJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Implementation code for the FetchHazardousProductCollection operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchHazardousProductCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHazardousProductCollection(companyId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Implementation code for the FetchHazardousProductCollection operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchHazardousProductCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchHazardousProductCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchHazardousProductCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is companyId and index 1 is creatorId, both boxed ints. Swapping them in
            // FetchHazardousProductCollectionAsync would still cast cleanly but send the values to
            // the wrong parameters.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchHazardousProductCollection(companyId, creatorId, callback, asyncState);
        }
        
        private object[] OnEndFetchHazardousProductCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHazardousProductCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchHazardousProductCollectionCompleted(object state) {
            if ((this.FetchHazardousProductCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHazardousProductCollectionCompleted(this, new FetchHazardousProductCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementation code for the FetchHazardousProductCollection operation.
        /// </summary>
        public void FetchHazardousProductCollectionAsync(int companyId, int creatorId) {
            // Forwards with a null userState, the same as the other parameterless-state overloads.
            this.FetchHazardousProductCollectionAsync(companyId, creatorId, null);
        }
        
        /// <summary>
        /// Implementation code for the FetchHazardousProductCollection operation.
        /// </summary>
        public void FetchHazardousProductCollectionAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchHazardousProductCollectionDelegate == null)) {
                this.onBeginFetchHazardousProductCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchHazardousProductCollection);
            }
            if ((this.onEndFetchHazardousProductCollectionDelegate == null)) {
                this.onEndFetchHazardousProductCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchHazardousProductCollection);
            }
            if ((this.onFetchHazardousProductCollectionCompletedDelegate == null)) {
                this.onFetchHazardousProductCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHazardousProductCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchHazardousProductCollectionDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchHazardousProductCollectionDelegate, this.onFetchHazardousProductCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Implementation code for the FetchHazardousGoodsForJob operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchHazardousGoodsForJob(string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHazardousGoodsForJob(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Implementation code for the FetchHazardousGoodsForJob operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchHazardousGoodsForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchHazardousGoodsForJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchHazardousGoodsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The only argument sits at index 0; its order must match the one-element array built
            // in FetchHazardousGoodsForJobAsync.
            string jobId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchHazardousGoodsForJob(jobId, callback, asyncState);
        }
        
        private object[] OnEndFetchHazardousGoodsForJob(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHazardousGoodsForJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Subscribers read the string result from the typed args built from e.Results; when
        /// e.Error is set, that result is not meaningful.
        /// </summary>
        private void OnFetchHazardousGoodsForJobCompleted(object state) {
            if ((this.FetchHazardousGoodsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHazardousGoodsForJobCompleted(this, new FetchHazardousGoodsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementation code for the FetchHazardousGoodsForJob operation.
        /// </summary>
        public void FetchHazardousGoodsForJobAsync(string jobId) {
            this.FetchHazardousGoodsForJobAsync(jobId, null);
        }
        
        /// <summary>
        /// Implementation code for the FetchHazardousGoodsForJob operation.
        /// </summary>
        public void FetchHazardousGoodsForJobAsync(string jobId, object userState) {
            if ((this.onBeginFetchHazardousGoodsForJobDelegate == null)) {
                this.onBeginFetchHazardousGoodsForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchHazardousGoodsForJob);
            }
            if ((this.onEndFetchHazardousGoodsForJobDelegate == null)) {
                this.onEndFetchHazardousGoodsForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchHazardousGoodsForJob);
            }
            if ((this.onFetchHazardousGoodsForJobCompletedDelegate == null)) {
                this.onFetchHazardousGoodsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHazardousGoodsForJobCompleted);
            }
            base.InvokeAsync(this.onBeginFetchHazardousGoodsForJobDelegate, new object[] {
                        jobId}, this.onEndFetchHazardousGoodsForJobDelegate, this.onFetchHazardousGoodsForJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Implementation code for the SaveHazardousGoodForJob operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveHazardousGoodForJob(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveHazardousGoodForJob(jobId, isNew, hauliersCompanyId, goodsLineCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Implementation code for the SaveHazardousGoodForJob operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveHazardousGoodForJob(System.IAsyncResult result) {
            base.Channel.EndSaveHazardousGoodForJob(result);
        }
        
        private System.IAsyncResult OnBeginSaveHazardousGoodForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The order here must match SaveHazardousGoodForJobAsync exactly: jobId, isNew,
            // hauliersCompanyId, then the collection.
            string jobId = ((string)(inValues[0]));
            // isNew must be a boxed bool; any other boxed type fails the unbox.
            bool isNew = ((bool)(inValues[1]));
            int hauliersCompanyId = ((int)(inValues[2]));
            // The collection reference from the argument array is cast, not copied. A null
            // collection is forwarded as null.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine>)(inValues[3]));
            return ((IDataService)(this)).BeginSaveHazardousGoodForJob(jobId, isNew, hauliersCompanyId, goodsLineCollection, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns nothing, so this yields null instead of a result array and the
        /// completion args carry no Results.
        /// </summary>
        private object[] OnEndSaveHazardousGoodForJob(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveHazardousGoodForJob(result);
            // Returning null is accepted only because OnSaveHazardousGoodForJobCompleted never
            // reads e.Results.
            return null;
        }

        private void OnSaveHazardousGoodForJobCompleted(object state) {
            if ((this.SaveHazardousGoodForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no result. Handlers can
                // learn whether the save failed only from e.Error.
                this.SaveHazardousGoodForJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementation code for the SaveHazardousGoodForJob operation.
        /// </summary>
        public void SaveHazardousGoodForJobAsync(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection) {
            // Same null userState convention as the other short overloads.
            this.SaveHazardousGoodForJobAsync(jobId, isNew, hauliersCompanyId, goodsLineCollection, null);
        }
        
        /// <summary>
        /// Implementation code for the SaveHazardousGoodForJob operation.
        /// </summary>
        public void SaveHazardousGoodForJobAsync(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.HazardousGoodsLine> goodsLineCollection, object userState) {
            if ((this.onBeginSaveHazardousGoodForJobDelegate == null)) {
                this.onBeginSaveHazardousGoodForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveHazardousGoodForJob);
            }
            if ((this.onEndSaveHazardousGoodForJobDelegate == null)) {
                this.onEndSaveHazardousGoodForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveHazardousGoodForJob);
            }
            if ((this.onSaveHazardousGoodForJobCompletedDelegate == null)) {
                this.onSaveHazardousGoodForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHazardousGoodForJobCompleted);
            }
            base.InvokeAsync(this.onBeginSaveHazardousGoodForJobDelegate, new object[] {
                        jobId,
                        isNew,
                        hauliersCompanyId,
                        goodsLineCollection}, this.onEndSaveHazardousGoodForJobDelegate, this.onSaveHazardousGoodForJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Implementation code for the FetchUnitProximitiesByCount operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUnitProximitiesByCount(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, int unitCount, int searchOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitProximitiesByCount(sessionId, geoPoint, unitCount, searchOption, callback, asyncState);
        }
        
        /// <summary>
        /// Implementation code for the FetchUnitProximitiesByCount operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUnitProximitiesByCount(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitProximitiesByCount(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitProximitiesByCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The order must match FetchUnitProximitiesByCountAsync: sessionId, geoPoint,
            // unitCount, searchOption.
            string sessionId = ((string)(inValues[0]));
            Pelratia.Base.Spatial.GeoPoint geoPoint = ((Pelratia.Base.Spatial.GeoPoint)(inValues[1]));
            // unitCount and searchOption are both ints, so swapping them in the argument array
            // still casts cleanly but sends each value to the other parameter.
            int unitCount = ((int)(inValues[2]));
            // No range check is made on searchOption or unitCount here; zero or negative values go
            // to the service as given.
            int searchOption = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginFetchUnitProximitiesByCount(sessionId, geoPoint, unitCount, searchOption, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitProximitiesByCount(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnitProximitiesByCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitProximitiesByCountCompleted(object state) {
            if ((this.FetchUnitProximitiesByCountCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args are built from e.Results even when e.Error is set, so handlers
                // check Error first.
                this.FetchUnitProximitiesByCountCompleted(this, new FetchUnitProximitiesByCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementation code for the FetchUnitProximitiesByCount operation.
        /// </summary>
        public void FetchUnitProximitiesByCountAsync(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, int unitCount, int searchOption) {
            this.FetchUnitProximitiesByCountAsync(sessionId, geoPoint, unitCount, searchOption, null);
        }
        
        /// <summary>
        /// Implementation code for the FetchUnitProximitiesByCount operation.
        /// </summary>
        public void FetchUnitProximitiesByCountAsync(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, int unitCount, int searchOption, object userState) {
            if ((this.onBeginFetchUnitProximitiesByCountDelegate == null)) {
                this.onBeginFetchUnitProximitiesByCountDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUnitProximitiesByCount);
            }
            if ((this.onEndFetchUnitProximitiesByCountDelegate == null)) {
                this.onEndFetchUnitProximitiesByCountDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUnitProximitiesByCount);
            }
            if ((this.onFetchUnitProximitiesByCountCompletedDelegate == null)) {
                this.onFetchUnitProximitiesByCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitProximitiesByCountCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitProximitiesByCountDelegate, new object[] {
                        sessionId,
                        geoPoint,
                        unitCount,
                        searchOption}, this.onEndFetchUnitProximitiesByCountDelegate, this.onFetchUnitProximitiesByCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Implementation code for the FetchUnitProximitiesByIds operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUnitProximitiesByIds(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitProximitiesByIds(sessionId, geoPoint, unitIds, callback, asyncState);
        }
        
        /// <summary>
        /// Implementation code for the FetchUnitProximitiesByIds operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUnitProximitiesByIds(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitProximitiesByIds(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitProximitiesByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The order must match FetchUnitProximitiesByIdsAsync: sessionId, geoPoint, then the
            // id collection.
            string sessionId = ((string)(inValues[0]));
            Pelratia.Base.Spatial.GeoPoint geoPoint = ((Pelratia.Base.Spatial.GeoPoint)(inValues[1]));
            // The ids are longs. An empty or null collection is forwarded unchanged, and
            // duplicates are not removed.
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            return ((IDataService)(this)).BeginFetchUnitProximitiesByIds(sessionId, geoPoint, unitIds, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitProximitiesByIds(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnitProximitiesByIds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUnitProximitiesByIdsCompleted(object state) {
            if ((this.FetchUnitProximitiesByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Same pattern as the other completion callbacks: results, error, cancellation and
                // userState come straight from the InvokeAsync args.
                this.FetchUnitProximitiesByIdsCompleted(this, new FetchUnitProximitiesByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementation code for the FetchUnitProximitiesByIds operation.
        /// </summary>
        public void FetchUnitProximitiesByIdsAsync(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, System.Collections.ObjectModel.ObservableCollection<long> unitIds) {
            this.FetchUnitProximitiesByIdsAsync(sessionId, geoPoint, unitIds, null);
        }
        
        /// <summary>
        /// Implementation code for the FetchUnitProximitiesByIds operation.
        /// </summary>
        public void FetchUnitProximitiesByIdsAsync(string sessionId, Pelratia.Base.Spatial.GeoPoint geoPoint, System.Collections.ObjectModel.ObservableCollection<long> unitIds, object userState) {
            if ((this.onBeginFetchUnitProximitiesByIdsDelegate == null)) {
                this.onBeginFetchUnitProximitiesByIdsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUnitProximitiesByIds);
            }
            if ((this.onEndFetchUnitProximitiesByIdsDelegate == null)) {
                this.onEndFetchUnitProximitiesByIdsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUnitProximitiesByIds);
            }
            if ((this.onFetchUnitProximitiesByIdsCompletedDelegate == null)) {
                this.onFetchUnitProximitiesByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitProximitiesByIdsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitProximitiesByIdsDelegate, new object[] {
                        sessionId,
                        geoPoint,
                        unitIds}, this.onEndFetchUnitProximitiesByIdsDelegate, this.onFetchUnitProximitiesByIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnits operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingUnits(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingUnits(callback, asyncState);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnits operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingUnits(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingUnits(result);
        }
        
        /// <summary>
        /// inValues is never read because the operation takes no arguments, which is what allows
        /// FetchTrackingUnitsAsync to pass null for the array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackingUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchTrackingUnits(callback, asyncState);
        }
        
        private object[] OnEndFetchTrackingUnits(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingUnits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrackingUnitsCompleted(object state) {
            if ((this.FetchTrackingUnitsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitsCompleted(this, new FetchTrackingUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnits operation.
        /// </summary>
        public void FetchTrackingUnitsAsync() {
            this.FetchTrackingUnitsAsync(null);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnits operation.
        /// </summary>
        public void FetchTrackingUnitsAsync(object userState) {
            if ((this.onBeginFetchTrackingUnitsDelegate == null)) {
                this.onBeginFetchTrackingUnitsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingUnits);
            }
            if ((this.onEndFetchTrackingUnitsDelegate == null)) {
                this.onEndFetchTrackingUnitsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackingUnits);
            }
            if ((this.onFetchTrackingUnitsCompletedDelegate == null)) {
                this.onFetchTrackingUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitsCompleted);
            }
            // The null argument array works only because OnBeginFetchTrackingUnits ignores it.
            // Adding a parameter to the operation means building an array here and unpacking it
            // there.
            base.InvokeAsync(this.onBeginFetchTrackingUnitsDelegate, null, this.onEndFetchTrackingUnitsDelegate, this.onFetchTrackingUnitsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnitsForCompany operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingUnitsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingUnitsForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnitsForCompany operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingUnitsForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingUnitsForCompany(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrackingUnitsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Single boxed int at index 0, matching the array built in
            // FetchTrackingUnitsForCompanyAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTrackingUnitsForCompany(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackingUnitsForCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingUnitsForCompany(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrackingUnitsForCompanyCompleted(object state) {
            if ((this.FetchTrackingUnitsForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitsForCompanyCompleted(this, new FetchTrackingUnitsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnitsForCompany operation.
        /// </summary>
        public void FetchTrackingUnitsForCompanyAsync(int companyId) {
            this.FetchTrackingUnitsForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnitsForCompany operation.
        /// </summary>
        public void FetchTrackingUnitsForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchTrackingUnitsForCompanyDelegate == null)) {
                this.onBeginFetchTrackingUnitsForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingUnitsForCompany);
            }
            if ((this.onEndFetchTrackingUnitsForCompanyDelegate == null)) {
                this.onEndFetchTrackingUnitsForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackingUnitsForCompany);
            }
            if ((this.onFetchTrackingUnitsForCompanyCompletedDelegate == null)) {
                this.onFetchTrackingUnitsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitsForCompanyCompleted);
            }
            // companyId is boxed as an int here, which is exactly what the cast in
            // OnBeginFetchTrackingUnitsForCompany expects.
            base.InvokeAsync(this.onBeginFetchTrackingUnitsForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchTrackingUnitsForCompanyDelegate, this.onFetchTrackingUnitsForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnit operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingUnit(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingUnit(id, callback, asyncState);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnit operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingUnit(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrackingUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id is boxed as a long because the parameter is long. An int placed in this slot
            // would fail the unbox even though it would fit.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTrackingUnit(id, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackingUnit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingUnit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrackingUnitCompleted(object state) {
            if ((this.FetchTrackingUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitCompleted(this, new FetchTrackingUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnit operation.
        /// </summary>
        public void FetchTrackingUnitAsync(long id) {
            this.FetchTrackingUnitAsync(id, null);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnit operation.
        /// </summary>
        public void FetchTrackingUnitAsync(long id, object userState) {
            if ((this.onBeginFetchTrackingUnitDelegate == null)) {
                this.onBeginFetchTrackingUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingUnit);
            }
            if ((this.onEndFetchTrackingUnitDelegate == null)) {
                this.onEndFetchTrackingUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackingUnit);
            }
            if ((this.onFetchTrackingUnitCompletedDelegate == null)) {
                this.onFetchTrackingUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitCompleted);
            }
            // The boxed long put in the array here is what OnBeginFetchTrackingUnit unboxes, so
            // changing the parameter type means changing that cast too.
            base.InvokeAsync(this.onBeginFetchTrackingUnitDelegate, new object[] {
                        id}, this.onEndFetchTrackingUnitDelegate, this.onFetchTrackingUnitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnitByAllocation operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingUnitByAllocation(string allocatedToRegistration, int allocatedToCompanyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingUnitByAllocation(allocatedToRegistration, allocatedToCompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// Implementation code for the FetchTrackingUnitByAllocation operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingUnitByAllocation(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingUnitByAllocation(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrackingUnitByAllocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the registration string and index 1 is the company id. A null
            // registration is forwarded as is.
            string allocatedToRegistration = ((string)(inValues[0]));
            int allocatedToCompanyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTrackingUnitByAllocation(allocatedToRegistration, allocatedToCompanyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackingUnitByAllocation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingUnitByAllocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrackingUnitByAllocationCompleted(object state) {
            if ((this.FetchTrackingUnitByAllocationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results and Error come from the same InvokeAsync args, so a failed lookup
                // reaches subscribers through Error rather than as an exception.
                this.FetchTrackingUnitByAllocationCompleted(this, new FetchTrackingUnitByAllocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
