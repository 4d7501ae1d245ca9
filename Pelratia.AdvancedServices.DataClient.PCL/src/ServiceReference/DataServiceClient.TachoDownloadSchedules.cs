#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private object[] OnEndDownloadTachoDataFiles(System.IAsyncResult result) {
            // Exceptions thrown here, such as a service fault or a timeout, are caught by
            // ClientBase and reach the completed event as Error instead of the caller. The
            // returned array becomes e.Results, with the bytes at index 0.
            byte[] retVal = ((IDataService)(this)).EndDownloadTachoDataFiles(result);
            return new object[] {
                    retVal};
        }

        private void OnDownloadTachoDataFilesCompleted(object state) {
            // With no subscriber the call still runs, but its result and any error from the End
            // call are dropped without trace.
            if ((this.DownloadTachoDataFilesCompleted != null)) {
                // ClientBase passes an InvokeAsyncCompletedEventArgs as the state. It posts this
                // callback through the AsyncOperation it created when InvokeAsync was called, so
                // handlers run on the caller's synchronization context, for example the UI thread.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadTachoDataFilesCompleted(this, new DownloadTachoDataFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand with a null userState. Callers that run several calls at once use the other
        /// overload to tell the completions apart, because userState comes back unchanged as
        /// e.UserState.
        /// </summary>
        public void DownloadTachoDataFilesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection) {
            this.DownloadTachoDataFilesAsync(companyId, idCollection, null);
        }

        /// <summary>
        /// Returns without waiting for the response. The outcome reaches the caller only through
        /// the DownloadTachoDataFilesCompleted event, including any error.
        /// </summary>
        public void DownloadTachoDataFilesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, object userState) {
            // The three delegates are created on the first call and reused by every later call on
            // this client. The null checks are not synchronized, so two threads racing here can
            // only build equivalent delegates.
            if ((this.onBeginDownloadTachoDataFilesDelegate == null)) {
                this.onBeginDownloadTachoDataFilesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDownloadTachoDataFiles);
            }
            if ((this.onEndDownloadTachoDataFilesDelegate == null)) {
                this.onEndDownloadTachoDataFilesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDownloadTachoDataFiles);
            }
            if ((this.onDownloadTachoDataFilesCompletedDelegate == null)) {
                this.onDownloadTachoDataFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadTachoDataFilesCompleted);
            }
            // ClientBase calls the begin delegate with this array as inValues, and the begin
            // delegate reads it by position. The order of the array is therefore the contract
            // between the two methods.
            base.InvokeAsync(this.onBeginDownloadTachoDataFilesDelegate, new object[] {
                        companyId,
                        idCollection}, this.onEndDownloadTachoDataFilesDelegate, this.onDownloadTachoDataFilesCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation, hidden from IntelliSense by EditorBrowsable Advanced; callers
        /// normally use the Async method and Completed event. It forwards straight to the channel,
        /// so the channel or the service does any argument checking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleDownloadScheduleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleDownloadScheduleCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleDownloadScheduleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleDownloadScheduleCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleDownloadScheduleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The IDataService members are explicit implementations, so they can be reached only
            // through a cast to IDataService.
            return ((IDataService)(this)).BeginFetchVehicleDownloadScheduleCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleDownloadScheduleCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehicleDownloadScheduleCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleDownloadScheduleCollectionCompleted(object state) {
            if ((this.FetchVehicleDownloadScheduleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleDownloadScheduleCollectionCompleted(this, new FetchVehicleDownloadScheduleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleDownloadScheduleCollectionAsync(int companyId) {
            this.FetchVehicleDownloadScheduleCollectionAsync(companyId, null);
        }
        
        public void FetchVehicleDownloadScheduleCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchVehicleDownloadScheduleCollectionDelegate == null)) {
                this.onBeginFetchVehicleDownloadScheduleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleDownloadScheduleCollection);
            }
            if ((this.onEndFetchVehicleDownloadScheduleCollectionDelegate == null)) {
                this.onEndFetchVehicleDownloadScheduleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVehicleDownloadScheduleCollection);
            }
            if ((this.onFetchVehicleDownloadScheduleCollectionCompletedDelegate == null)) {
                this.onFetchVehicleDownloadScheduleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleDownloadScheduleCollectionCompleted);
            }
            // One value, companyId, read back at index 0 by
            // OnBeginFetchVehicleDownloadScheduleCollection.
            base.InvokeAsync(this.onBeginFetchVehicleDownloadScheduleCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleDownloadScheduleCollectionDelegate, this.onFetchVehicleDownloadScheduleCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriverDownloadScheduleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDownloadScheduleCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriverDownloadScheduleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDownloadScheduleCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverDownloadScheduleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDriverDownloadScheduleCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverDownloadScheduleCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriverDownloadScheduleCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverDownloadScheduleCollectionCompleted(object state) {
            if ((this.FetchDriverDownloadScheduleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDownloadScheduleCollectionCompleted(this, new FetchDriverDownloadScheduleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDriverDownloadScheduleCollectionAsync(int companyId) {
            this.FetchDriverDownloadScheduleCollectionAsync(companyId, null);
        }
        
        public void FetchDriverDownloadScheduleCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDriverDownloadScheduleCollectionDelegate == null)) {
                this.onBeginFetchDriverDownloadScheduleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriverDownloadScheduleCollection);
            }
            if ((this.onEndFetchDriverDownloadScheduleCollectionDelegate == null)) {
                this.onEndFetchDriverDownloadScheduleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriverDownloadScheduleCollection);
            }
            if ((this.onFetchDriverDownloadScheduleCollectionCompletedDelegate == null)) {
                this.onFetchDriverDownloadScheduleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDownloadScheduleCollectionCompleted);
            }
            // One value, companyId, read back at index 0 by
            // OnBeginFetchDriverDownloadScheduleCollection.
            base.InvokeAsync(this.onBeginFetchDriverDownloadScheduleCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDriverDownloadScheduleCollectionDelegate, this.onFetchDriverDownloadScheduleCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDownloadSchedule(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDownloadSchedule(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDownloadSchedule(System.IAsyncResult result) {
            return base.Channel.EndFetchDownloadSchedule(result);
        }
        
        private System.IAsyncResult OnBeginFetchDownloadSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // id arrives boxed as a long from FetchDownloadScheduleAsync. An int placed in the
            // array instead would fail to unbox here.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDownloadSchedule(id, callback, asyncState);
        }
        
        private object[] OnEndFetchDownloadSchedule(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDownloadSchedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDownloadScheduleCompleted(object state) {
            if ((this.FetchDownloadScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDownloadScheduleCompleted(this, new FetchDownloadScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDownloadScheduleAsync(long id) {
            this.FetchDownloadScheduleAsync(id, null);
        }
        
        public void FetchDownloadScheduleAsync(long id, object userState) {
            if ((this.onBeginFetchDownloadScheduleDelegate == null)) {
                this.onBeginFetchDownloadScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDownloadSchedule);
            }
            if ((this.onEndFetchDownloadScheduleDelegate == null)) {
                this.onEndFetchDownloadScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDownloadSchedule);
            }
            if ((this.onFetchDownloadScheduleCompletedDelegate == null)) {
                this.onFetchDownloadScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDownloadScheduleCompleted);
            }
            // id is boxed as a long, matching the long cast in OnBeginFetchDownloadSchedule.
            base.InvokeAsync(this.onBeginFetchDownloadScheduleDelegate, new object[] {
                        id}, this.onEndFetchDownloadScheduleDelegate, this.onFetchDownloadScheduleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDownloadSchedule(Pelratia.AdvancedServices.Tacho.DownloadSchedule downloadSchedule, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDownloadSchedule(downloadSchedule, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveDownloadSchedule(System.IAsyncResult result) {
            return base.Channel.EndSaveDownloadSchedule(result);
        }
        
        private System.IAsyncResult OnBeginSaveDownloadSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null downloadSchedule passes through this cast unchanged and goes to the channel
            // as null. No check is made on the client side.
            Pelratia.AdvancedServices.Tacho.DownloadSchedule downloadSchedule = ((Pelratia.AdvancedServices.Tacho.DownloadSchedule)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDownloadSchedule(downloadSchedule, callback, asyncState);
        }
        
        private object[] OnEndSaveDownloadSchedule(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveDownloadSchedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDownloadScheduleCompleted(object state) {
            if ((this.SaveDownloadScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDownloadScheduleCompleted(this, new SaveDownloadScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDownloadScheduleAsync(Pelratia.AdvancedServices.Tacho.DownloadSchedule downloadSchedule) {
            this.SaveDownloadScheduleAsync(downloadSchedule, null);
        }
        
        public void SaveDownloadScheduleAsync(Pelratia.AdvancedServices.Tacho.DownloadSchedule downloadSchedule, object userState) {
            if ((this.onBeginSaveDownloadScheduleDelegate == null)) {
                this.onBeginSaveDownloadScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDownloadSchedule);
            }
            if ((this.onEndSaveDownloadScheduleDelegate == null)) {
                this.onEndSaveDownloadScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDownloadSchedule);
            }
            if ((this.onSaveDownloadScheduleCompletedDelegate == null)) {
                this.onSaveDownloadScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDownloadScheduleCompleted);
            }
            // The schedule object is placed in the array by reference, not copied into it.
            base.InvokeAsync(this.onBeginSaveDownloadScheduleDelegate, new object[] {
                        downloadSchedule}, this.onEndSaveDownloadScheduleDelegate, this.onSaveDownloadScheduleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginScheduleVehicleTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginScheduleVehicleTachoDataRequest(companyId, idCollection, trep2, trep3, trep4, trep5, numberOfDays, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndScheduleVehicleTachoDataRequest(System.IAsyncResult result) {
            return base.Channel.EndScheduleVehicleTachoDataRequest(result);
        }
        
        private System.IAsyncResult OnBeginScheduleVehicleTachoDataRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The indexes and casts here must match the order of the array built in
            // ScheduleVehicleTachoDataRequestAsync: companyId, idCollection, trep2, trep3, trep4,
            // trep5, numberOfDays at 0 to 6. The array is object[], so a reordering still
            // compiles. It then fails at run time with an InvalidCastException, or silently swaps
            // two of the four bools, because they share a type.
            int companyId = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<long> idCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            bool trep2 = ((bool)(inValues[2]));
            bool trep3 = ((bool)(inValues[3]));
            bool trep4 = ((bool)(inValues[4]));
            bool trep5 = ((bool)(inValues[5]));
            int numberOfDays = ((int)(inValues[6]));
            return ((IDataService)(this)).BeginScheduleVehicleTachoDataRequest(companyId, idCollection, trep2, trep3, trep4, trep5, numberOfDays, callback, asyncState);
        }
        
        private object[] OnEndScheduleVehicleTachoDataRequest(System.IAsyncResult result) {
            // The bool is boxed into the array; the completed event args receive it as e.Results
            // with the value at index 0.
            bool retVal = ((IDataService)(this)).EndScheduleVehicleTachoDataRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnScheduleVehicleTachoDataRequestCompleted(object state) {
            if ((this.ScheduleVehicleTachoDataRequestCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ScheduleVehicleTachoDataRequestCompleted(this, new ScheduleVehicleTachoDataRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ScheduleVehicleTachoDataRequestAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays) {
            this.ScheduleVehicleTachoDataRequestAsync(companyId, idCollection, trep2, trep3, trep4, trep5, numberOfDays, null);
        }
        
        public void ScheduleVehicleTachoDataRequestAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays, object userState) {
            if ((this.onBeginScheduleVehicleTachoDataRequestDelegate == null)) {
                this.onBeginScheduleVehicleTachoDataRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginScheduleVehicleTachoDataRequest);
            }
            if ((this.onEndScheduleVehicleTachoDataRequestDelegate == null)) {
                this.onEndScheduleVehicleTachoDataRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndScheduleVehicleTachoDataRequest);
            }
            if ((this.onScheduleVehicleTachoDataRequestCompletedDelegate == null)) {
                this.onScheduleVehicleTachoDataRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnScheduleVehicleTachoDataRequestCompleted);
            }
            // Seven values in the order OnBeginScheduleVehicleTachoDataRequest reads them back by
            // index. numberOfDays and the flags are passed on as given, with no range or
            // combination check on this side.
            base.InvokeAsync(this.onBeginScheduleVehicleTachoDataRequestDelegate, new object[] {
                        companyId,
                        idCollection,
                        trep2,
                        trep3,
                        trep4,
                        trep5,
                        numberOfDays}, this.onEndScheduleVehicleTachoDataRequestDelegate, this.onScheduleVehicleTachoDataRequestCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginScheduleDriverTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginScheduleDriverTachoDataRequest(companyId, idCollection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndScheduleDriverTachoDataRequest(System.IAsyncResult result) {
            return base.Channel.EndScheduleDriverTachoDataRequest(result);
        }
        
        private System.IAsyncResult OnBeginScheduleDriverTachoDataRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null idCollection survives the cast and is passed on as null. An empty one is sent
            // as an empty list.
            System.Collections.ObjectModel.ObservableCollection<long> idCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            return ((IDataService)(this)).BeginScheduleDriverTachoDataRequest(companyId, idCollection, callback, asyncState);
        }
        
        private object[] OnEndScheduleDriverTachoDataRequest(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndScheduleDriverTachoDataRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnScheduleDriverTachoDataRequestCompleted(object state) {
            if ((this.ScheduleDriverTachoDataRequestCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ScheduleDriverTachoDataRequestCompleted(this, new ScheduleDriverTachoDataRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ScheduleDriverTachoDataRequestAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection) {
            this.ScheduleDriverTachoDataRequestAsync(companyId, idCollection, null);
        }
        
        public void ScheduleDriverTachoDataRequestAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, object userState) {
            if ((this.onBeginScheduleDriverTachoDataRequestDelegate == null)) {
                this.onBeginScheduleDriverTachoDataRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginScheduleDriverTachoDataRequest);
            }
            if ((this.onEndScheduleDriverTachoDataRequestDelegate == null)) {
                this.onEndScheduleDriverTachoDataRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndScheduleDriverTachoDataRequest);
            }
            if ((this.onScheduleDriverTachoDataRequestCompletedDelegate == null)) {
                this.onScheduleDriverTachoDataRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnScheduleDriverTachoDataRequestCompleted);
            }
            // Two values, companyId then idCollection, read back by index in
            // OnBeginScheduleDriverTachoDataRequest.
            base.InvokeAsync(this.onBeginScheduleDriverTachoDataRequestDelegate, new object[] {
                        companyId,
                        idCollection}, this.onEndScheduleDriverTachoDataRequestDelegate, this.onScheduleDriverTachoDataRequestCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRequestCommandCollectionForAsset(int companyId, long assetId, int assetType, int status, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRequestCommandCollectionForAsset(companyId, assetId, assetType, status, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRequestCommandCollectionForAsset(System.IAsyncResult result) {
            return base.Channel.EndFetchRequestCommandCollectionForAsset(result);
        }
        
        private System.IAsyncResult OnBeginFetchRequestCommandCollectionForAsset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // assetId was boxed as a long. Unboxing needs the exact type, so this cast works only
            // while FetchRequestCommandCollectionForAssetAsync keeps the parameter typed long. A
            // boxed int cast to long here throws.
            long assetId = ((long)(inValues[1]));
            int assetType = ((int)(inValues[2]));
            int status = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginFetchRequestCommandCollectionForAsset(companyId, assetId, assetType, status, callback, asyncState);
        }
        
        private object[] OnEndFetchRequestCommandCollectionForAsset(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRequestCommandCollectionForAsset(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchRequestCommandCollectionForAssetCompleted(object state) {
            if ((this.FetchRequestCommandCollectionForAssetCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRequestCommandCollectionForAssetCompleted(this, new FetchRequestCommandCollectionForAssetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRequestCommandCollectionForAssetAsync(int companyId, long assetId, int assetType, int status) {
            this.FetchRequestCommandCollectionForAssetAsync(companyId, assetId, assetType, status, null);
        }
        
        public void FetchRequestCommandCollectionForAssetAsync(int companyId, long assetId, int assetType, int status, object userState) {
            if ((this.onBeginFetchRequestCommandCollectionForAssetDelegate == null)) {
                this.onBeginFetchRequestCommandCollectionForAssetDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRequestCommandCollectionForAsset);
            }
            if ((this.onEndFetchRequestCommandCollectionForAssetDelegate == null)) {
                this.onEndFetchRequestCommandCollectionForAssetDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRequestCommandCollectionForAsset);
            }
            if ((this.onFetchRequestCommandCollectionForAssetCompletedDelegate == null)) {
                this.onFetchRequestCommandCollectionForAssetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRequestCommandCollectionForAssetCompleted);
            }
            // Each value is boxed with its declared type: int, long, int, int.
            // OnBeginFetchRequestCommandCollectionForAsset unboxes them in this order with the
            // same types, so changing a parameter type means changing both places.
            base.InvokeAsync(this.onBeginFetchRequestCommandCollectionForAssetDelegate, new object[] {
                        companyId,
                        assetId,
                        assetType,
                        status}, this.onEndFetchRequestCommandCollectionForAssetDelegate, this.onFetchRequestCommandCollectionForAssetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTachoThreshold(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTachoThreshold(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTachoThreshold(System.IAsyncResult result) {
            return base.Channel.EndFetchTachoThreshold(result);
        }
        
        private System.IAsyncResult OnBeginFetchTachoThreshold(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTachoThreshold(id, callback, asyncState);
        }
        
        private object[] OnEndFetchTachoThreshold(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTachoThreshold(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTachoThresholdCompleted(object state) {
            if ((this.FetchTachoThresholdCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTachoThresholdCompleted(this, new FetchTachoThresholdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTachoThresholdAsync(long id) {
            this.FetchTachoThresholdAsync(id, null);
        }
        
        public void FetchTachoThresholdAsync(long id, object userState) {
            if ((this.onBeginFetchTachoThresholdDelegate == null)) {
                this.onBeginFetchTachoThresholdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTachoThreshold);
            }
            if ((this.onEndFetchTachoThresholdDelegate == null)) {
                this.onEndFetchTachoThresholdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTachoThreshold);
            }
            if ((this.onFetchTachoThresholdCompletedDelegate == null)) {
                this.onFetchTachoThresholdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTachoThresholdCompleted);
            }
            // id is boxed as a long, matching the long cast in OnBeginFetchTachoThreshold.
            base.InvokeAsync(this.onBeginFetchTachoThresholdDelegate, new object[] {
                        id}, this.onEndFetchTachoThresholdDelegate, this.onFetchTachoThresholdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTachoThreshold(Pelratia.AdvancedServices.Tacho.Threshold threshold, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTachoThreshold(threshold, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTachoThreshold(System.IAsyncResult result) {
            return base.Channel.EndSaveTachoThreshold(result);
        }
        
        private System.IAsyncResult OnBeginSaveTachoThreshold(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // As with the schedule, a null threshold is passed on to the channel as null.
            Pelratia.AdvancedServices.Tacho.Threshold threshold = ((Pelratia.AdvancedServices.Tacho.Threshold)(inValues[0]));
            return ((IDataService)(this)).BeginSaveTachoThreshold(threshold, callback, asyncState);
        }
        
        private object[] OnEndSaveTachoThreshold(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveTachoThreshold(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTachoThresholdCompleted(object state) {
            if ((this.SaveTachoThresholdCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTachoThresholdCompleted(this, new SaveTachoThresholdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers see e.UserState as null for this call.
        /// </summary>
        public void SaveTachoThresholdAsync(Pelratia.AdvancedServices.Tacho.Threshold threshold) {
            this.SaveTachoThresholdAsync(threshold, null);
        }
    }
}

#pragma warning restore 1591
