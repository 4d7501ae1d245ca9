namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// This follows the same pattern as the other operations. A single boxed companyId is sent,
        /// and userState is returned unchanged in the completed event args.
        /// </summary>
        public void FetchNortetecBulkJobSettingCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchNortetecBulkJobSettingCollectionDelegate == null)) {
                this.onBeginFetchNortetecBulkJobSettingCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchNortetecBulkJobSettingCollection);
            }
            if ((this.onEndFetchNortetecBulkJobSettingCollectionDelegate == null)) {
                this.onEndFetchNortetecBulkJobSettingCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchNortetecBulkJobSettingCollection);
            }
            if ((this.onFetchNortetecBulkJobSettingCollectionCompletedDelegate == null)) {
                this.onFetchNortetecBulkJobSettingCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNortetecBulkJobSettingCollectionCompleted);
            }
            // The array carries only companyId, and the Begin handler for this operation must
            // unpack it at index 0.
            base.InvokeAsync(this.onBeginFetchNortetecBulkJobSettingCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchNortetecBulkJobSettingCollectionDelegate, this.onFetchNortetecBulkJobSettingCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginValidateBulkJobSettingForCustomer(int companyId, System.AsyncCallback callback, object asyncState) {
            // This is an explicit interface member hidden from IntelliSense by the EditorBrowsable
            // attribute. It forwards straight to the channel with no checks of its own.
            return base.Channel.BeginValidateBulkJobSettingForCustomer(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndValidateBulkJobSettingForCustomer(System.IAsyncResult result) {
            // This must be given the IAsyncResult produced by
            // BeginValidateBulkJobSettingForCustomer on this same client.
            return base.Channel.EndValidateBulkJobSettingForCustomer(result);
        }
        
        private System.IAsyncResult OnBeginValidateBulkJobSettingForCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast to ISecureDataService is needed because
            // BeginValidateBulkJobSettingForCustomer is implemented explicitly. It cannot be
            // called as a plain member of this class.
            return ((ISecureDataService)(this)).BeginValidateBulkJobSettingForCustomer(companyId, callback, asyncState);
        }
        
        private object[] OnEndValidateBulkJobSettingForCustomer(System.IAsyncResult result) {
            // The IAsyncResult must be the one returned by the matching Begin call. Exceptions
            // raised by the service surface here, and InvokeAsync turns them into e.Error.
            bool retVal = ((ISecureDataService)(this)).EndValidateBulkJobSettingForCustomer(result);
            // There is exactly one element, at index 0, because the operation has a single return
            // value. The completed event args receive this array as e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This callback is posted through the synchronization context captured when InvokeAsync
        /// was called. Completed handlers therefore run on the starting thread when that thread has
        /// a context, such as a UI thread.
        /// </summary>
        private void OnValidateBulkJobSettingForCustomerCompleted(object state) {
            // With no subscriber the outcome is dropped, and that includes e.Error. A fault from
            // the service is then never seen, because InvokeAsync reports failures through the
            // event and does not throw to the caller.
            if ((this.ValidateBulkJobSettingForCustomerCompleted != null)) {
                // The cast is unconditional. InvokeAsync always hands this callback an
                // InvokeAsyncCompletedEventArgs. Any other caller passing a different state object
                // would throw here.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array built by
                // OnEndValidateBulkJobSettingForCustomer. When e.Error is set or the call was
                // cancelled, there is no result array to read.
                this.ValidateBulkJobSettingForCustomerCompleted(this, new ValidateBulkJobSettingForCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateBulkJobSettingForCustomerAsync(int companyId) {
            // This overload passes a null userState, so handlers of the Completed event see a null
            // UserState.
            this.ValidateBulkJobSettingForCustomerAsync(companyId, null);
        }

        public void ValidateBulkJobSettingForCustomerAsync(int companyId, object userState) {
            // The three delegates are created on the first call and cached on this instance, so
            // later calls reuse them instead of allocating new ones. The check and assignment take
            // no lock. Two threads racing here would each create an equivalent delegate, and
            // either one works.
            if ((this.onBeginValidateBulkJobSettingForCustomerDelegate == null)) {
                this.onBeginValidateBulkJobSettingForCustomerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginValidateBulkJobSettingForCustomer);
            }
            if ((this.onEndValidateBulkJobSettingForCustomerDelegate == null)) {
                this.onEndValidateBulkJobSettingForCustomerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndValidateBulkJobSettingForCustomer);
            }
            if ((this.onValidateBulkJobSettingForCustomerCompletedDelegate == null)) {
                this.onValidateBulkJobSettingForCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateBulkJobSettingForCustomerCompleted);
            }
            // companyId is boxed into the array and unpacked again by
            // OnBeginValidateBulkJobSettingForCustomer at index 0. userState travels with the call
            // unchanged and comes back on the Completed event args.
            base.InvokeAsync(this.onBeginValidateBulkJobSettingForCustomerDelegate, new object[] {
                        companyId}, this.onEndValidateBulkJobSettingForCustomerDelegate, this.onValidateBulkJobSettingForCustomerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTachoDataAvailableForDownload(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTachoDataAvailableForDownload(companyId, parameters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTachoDataAvailableForDownload(System.IAsyncResult result) {
            return base.Channel.EndFetchTachoDataAvailableForDownload(result);
        }
        
        private System.IAsyncResult OnBeginFetchTachoDataAvailableForDownload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is companyId and index 1 is parameters, matching the packing order in
            // FetchTachoDataAvailableForDownloadAsync. The two types differ, so a swap fails at
            // the cast instead of sending wrong data.
            int companyId = ((int)(inValues[0]));
            // A null parameters value unboxes without error here and is passed to the channel as
            // null.
            Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters = ((Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTachoDataAvailableForDownload(companyId, parameters, callback, asyncState);
        }
        
        private object[] OnEndFetchTachoDataAvailableForDownload(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTachoDataAvailableForDownload(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTachoDataAvailableForDownloadCompleted(object state) {
            if ((this.FetchTachoDataAvailableForDownloadCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTachoDataAvailableForDownloadCompleted(this, new FetchTachoDataAvailableForDownloadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTachoDataAvailableForDownloadAsync(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters) {
            this.FetchTachoDataAvailableForDownloadAsync(companyId, parameters, null);
        }

        public void FetchTachoDataAvailableForDownloadAsync(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters, object userState) {
            if ((this.onBeginFetchTachoDataAvailableForDownloadDelegate == null)) {
                this.onBeginFetchTachoDataAvailableForDownloadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTachoDataAvailableForDownload);
            }
            if ((this.onEndFetchTachoDataAvailableForDownloadDelegate == null)) {
                this.onEndFetchTachoDataAvailableForDownloadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTachoDataAvailableForDownload);
            }
            if ((this.onFetchTachoDataAvailableForDownloadCompletedDelegate == null)) {
                this.onFetchTachoDataAvailableForDownloadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTachoDataAvailableForDownloadCompleted);
            }
            // The order companyId, then parameters, must stay in step with
            // OnBeginFetchTachoDataAvailableForDownload.
            base.InvokeAsync(this.onBeginFetchTachoDataAvailableForDownloadDelegate, new object[] {
                        companyId,
                        parameters}, this.onEndFetchTachoDataAvailableForDownloadDelegate, this.onFetchTachoDataAvailableForDownloadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDownloadTachoDataFiles(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadTachoDataFiles(companyId, idCollection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] ISecureDataService.EndDownloadTachoDataFiles(System.IAsyncResult result) {
            return base.Channel.EndDownloadTachoDataFiles(result);
        }
        
        private System.IAsyncResult OnBeginDownloadTachoDataFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The array holds the caller's collection itself, not a copy. A null collection passes
            // this cast and goes to the channel as null.
            System.Collections.ObjectModel.ObservableCollection<long> idCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDownloadTachoDataFiles(companyId, idCollection, callback, asyncState);
        }
        
        private object[] OnEndDownloadTachoDataFiles(System.IAsyncResult result) {
            // The whole download comes back as one byte array rather than as a stream.
            byte[] retVal = ((ISecureDataService)(this)).EndDownloadTachoDataFiles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDownloadTachoDataFilesCompleted(object state) {
            if ((this.DownloadTachoDataFilesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadTachoDataFilesCompleted(this, new DownloadTachoDataFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadTachoDataFilesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection) {
            this.DownloadTachoDataFilesAsync(companyId, idCollection, null);
        }

        public void DownloadTachoDataFilesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, object userState) {
            if ((this.onBeginDownloadTachoDataFilesDelegate == null)) {
                this.onBeginDownloadTachoDataFilesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDownloadTachoDataFiles);
            }
            if ((this.onEndDownloadTachoDataFilesDelegate == null)) {
                this.onEndDownloadTachoDataFilesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDownloadTachoDataFiles);
            }
            if ((this.onDownloadTachoDataFilesCompletedDelegate == null)) {
                this.onDownloadTachoDataFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadTachoDataFilesCompleted);
            }
            // The same idCollection instance is stored here and later read back by
            // OnBeginDownloadTachoDataFiles.
            base.InvokeAsync(this.onBeginDownloadTachoDataFilesDelegate, new object[] {
                        companyId,
                        idCollection}, this.onEndDownloadTachoDataFilesDelegate, this.onDownloadTachoDataFilesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleDownloadScheduleCollection(int companyId, int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleDownloadScheduleCollection(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleDownloadScheduleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleDownloadScheduleCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleDownloadScheduleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // userId is read from index 1 and companyId from index 0. Both are int, so reversing
            // the packing order in FetchVehicleDownloadScheduleCollectionAsync would not fail. It
            // would silently send the user id as the company id.
            int userId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchVehicleDownloadScheduleCollection(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleDownloadScheduleCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleDownloadScheduleCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleDownloadScheduleCollectionCompleted(object state) {
            if ((this.FetchVehicleDownloadScheduleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleDownloadScheduleCollectionCompleted(this, new FetchVehicleDownloadScheduleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleDownloadScheduleCollectionAsync(int companyId, int userId) {
            this.FetchVehicleDownloadScheduleCollectionAsync(companyId, userId, null);
        }

        public void FetchVehicleDownloadScheduleCollectionAsync(int companyId, int userId, object userState) {
            if ((this.onBeginFetchVehicleDownloadScheduleCollectionDelegate == null)) {
                this.onBeginFetchVehicleDownloadScheduleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleDownloadScheduleCollection);
            }
            if ((this.onEndFetchVehicleDownloadScheduleCollectionDelegate == null)) {
                this.onEndFetchVehicleDownloadScheduleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleDownloadScheduleCollection);
            }
            if ((this.onFetchVehicleDownloadScheduleCollectionCompletedDelegate == null)) {
                this.onFetchVehicleDownloadScheduleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleDownloadScheduleCollectionCompleted);
            }
            // companyId must come before userId. The Begin handler relies on that order, and no
            // cast can detect a swap.
            base.InvokeAsync(this.onBeginFetchVehicleDownloadScheduleCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleDownloadScheduleCollectionDelegate, this.onFetchVehicleDownloadScheduleCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDriverDownloadScheduleCollection(int companyId, int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDownloadScheduleCollection(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriverDownloadScheduleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDownloadScheduleCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverDownloadScheduleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Same rule as the vehicle schedule fetch. Both ids are int, so only the index order
            // keeps companyId and userId apart.
            int userId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDriverDownloadScheduleCollection(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverDownloadScheduleCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriverDownloadScheduleCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverDownloadScheduleCollectionCompleted(object state) {
            if ((this.FetchDriverDownloadScheduleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDownloadScheduleCollectionCompleted(this, new FetchDriverDownloadScheduleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDriverDownloadScheduleCollectionAsync(int companyId, int userId) {
            this.FetchDriverDownloadScheduleCollectionAsync(companyId, userId, null);
        }

        public void FetchDriverDownloadScheduleCollectionAsync(int companyId, int userId, object userState) {
            if ((this.onBeginFetchDriverDownloadScheduleCollectionDelegate == null)) {
                this.onBeginFetchDriverDownloadScheduleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriverDownloadScheduleCollection);
            }
            if ((this.onEndFetchDriverDownloadScheduleCollectionDelegate == null)) {
                this.onEndFetchDriverDownloadScheduleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriverDownloadScheduleCollection);
            }
            if ((this.onFetchDriverDownloadScheduleCollectionCompletedDelegate == null)) {
                this.onFetchDriverDownloadScheduleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDownloadScheduleCollectionCompleted);
            }
            // The packing order must match OnBeginFetchDriverDownloadScheduleCollection, which
            // reads companyId at index 0 and userId at index 1.
            base.InvokeAsync(this.onBeginFetchDriverDownloadScheduleCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchDriverDownloadScheduleCollectionDelegate, this.onFetchDriverDownloadScheduleCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDownloadSchedule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDownloadSchedule(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDownloadSchedule(System.IAsyncResult result) {
            return base.Channel.EndFetchDownloadSchedule(result);
        }
        
        private System.IAsyncResult OnBeginFetchDownloadSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. This works because FetchDownloadScheduleAsync
            // takes id as long, so the array holds a boxed long. If that parameter became int,
            // this cast would throw InvalidCastException even though int widens to long.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDownloadSchedule(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchDownloadSchedule(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDownloadSchedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDownloadScheduleCompleted(object state) {
            if ((this.FetchDownloadScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDownloadScheduleCompleted(this, new FetchDownloadScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDownloadScheduleAsync(int companyId, long id) {
            this.FetchDownloadScheduleAsync(companyId, id, null);
        }

        public void FetchDownloadScheduleAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchDownloadScheduleDelegate == null)) {
                this.onBeginFetchDownloadScheduleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDownloadSchedule);
            }
            if ((this.onEndFetchDownloadScheduleDelegate == null)) {
                this.onEndFetchDownloadScheduleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDownloadSchedule);
            }
            if ((this.onFetchDownloadScheduleCompletedDelegate == null)) {
                this.onFetchDownloadScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDownloadScheduleCompleted);
            }
            // id is boxed as long here, which is the type OnBeginFetchDownloadSchedule unboxes at
            // index 1.
            base.InvokeAsync(this.onBeginFetchDownloadScheduleDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchDownloadScheduleDelegate, this.onFetchDownloadScheduleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveDownloadSchedule(int companyId, Pelratia.AdvancedServices.Tacho.DownloadSchedule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDownloadSchedule(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveDownloadSchedule(System.IAsyncResult result) {
            return base.Channel.EndSaveDownloadSchedule(result);
        }
        
        private System.IAsyncResult OnBeginSaveDownloadSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // instance is cast from index 1 without a null check. A null schedule reaches the
            // channel unchanged.
            Pelratia.AdvancedServices.Tacho.DownloadSchedule instance = ((Pelratia.AdvancedServices.Tacho.DownloadSchedule)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveDownloadSchedule(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveDownloadSchedule(System.IAsyncResult result) {
            // The save returns a string, not a bool. Callers read it from the completed event args
            // like the other string results.
            string retVal = ((ISecureDataService)(this)).EndSaveDownloadSchedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDownloadScheduleCompleted(object state) {
            if ((this.SaveDownloadScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDownloadScheduleCompleted(this, new SaveDownloadScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDownloadScheduleAsync(int companyId, Pelratia.AdvancedServices.Tacho.DownloadSchedule instance) {
            this.SaveDownloadScheduleAsync(companyId, instance, null);
        }

        public void SaveDownloadScheduleAsync(int companyId, Pelratia.AdvancedServices.Tacho.DownloadSchedule instance, object userState) {
            if ((this.onBeginSaveDownloadScheduleDelegate == null)) {
                this.onBeginSaveDownloadScheduleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDownloadSchedule);
            }
            if ((this.onEndSaveDownloadScheduleDelegate == null)) {
                this.onEndSaveDownloadScheduleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveDownloadSchedule);
            }
            if ((this.onSaveDownloadScheduleCompletedDelegate == null)) {
                this.onSaveDownloadScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDownloadScheduleCompleted);
            }
            // Index 0 is companyId and index 1 is instance, matching OnBeginSaveDownloadSchedule.
            base.InvokeAsync(this.onBeginSaveDownloadScheduleDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDownloadScheduleDelegate, this.onSaveDownloadScheduleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginScheduleVehicleTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays, System.AsyncCallback callback, object asyncState) {
            // The flags and numberOfDays are forwarded exactly as received, with no range or
            // consistency checks in this client.
            return base.Channel.BeginScheduleVehicleTachoDataRequest(companyId, idCollection, trep2, trep3, trep4, trep5, numberOfDays, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndScheduleVehicleTachoDataRequest(System.IAsyncResult result) {
            return base.Channel.EndScheduleVehicleTachoDataRequest(result);
        }
        
        private System.IAsyncResult OnBeginScheduleVehicleTachoDataRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<long> idCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            // Indices 2 to 5 must match the order trep2 to trep5 are packed in
            // ScheduleVehicleTachoDataRequestAsync. No type check can catch a mix-up between them.
            bool trep2 = ((bool)(inValues[2]));
            bool trep3 = ((bool)(inValues[3]));
            bool trep4 = ((bool)(inValues[4]));
            bool trep5 = ((bool)(inValues[5]));
            // numberOfDays is passed on as given. Zero, negative or very large values are not
            // checked in this client and reach the service unchanged.
            int numberOfDays = ((int)(inValues[6]));
            return ((ISecureDataService)(this)).BeginScheduleVehicleTachoDataRequest(companyId, idCollection, trep2, trep3, trep4, trep5, numberOfDays, callback, asyncState);
        }
        
        private object[] OnEndScheduleVehicleTachoDataRequest(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndScheduleVehicleTachoDataRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnScheduleVehicleTachoDataRequestCompleted(object state) {
            if ((this.ScheduleVehicleTachoDataRequestCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ScheduleVehicleTachoDataRequestCompleted(this, new ScheduleVehicleTachoDataRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This convenience overload sends a null userState. Several calls made through it cannot
        /// be told apart by UserState in the Completed handler.
        /// </summary>
        public void ScheduleVehicleTachoDataRequestAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays) {
            this.ScheduleVehicleTachoDataRequestAsync(companyId, idCollection, trep2, trep3, trep4, trep5, numberOfDays, null);
        }

        public void ScheduleVehicleTachoDataRequestAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays, object userState) {
            if ((this.onBeginScheduleVehicleTachoDataRequestDelegate == null)) {
                this.onBeginScheduleVehicleTachoDataRequestDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginScheduleVehicleTachoDataRequest);
            }
            if ((this.onEndScheduleVehicleTachoDataRequestDelegate == null)) {
                this.onEndScheduleVehicleTachoDataRequestDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndScheduleVehicleTachoDataRequest);
            }
            if ((this.onScheduleVehicleTachoDataRequestCompletedDelegate == null)) {
                this.onScheduleVehicleTachoDataRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnScheduleVehicleTachoDataRequestCompleted);
            }
            // The order of this array is the contract with OnBeginScheduleVehicleTachoDataRequest,
            // which reads index 0 as companyId and index 6 as numberOfDays. The four trep flags
            // are all bool, so swapping two of them here or there still casts cleanly and sends
            // the wrong flags without any error. Moving numberOfDays ahead of a flag would throw
            // InvalidCastException when the value is unboxed.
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
        System.IAsyncResult ISecureDataService.BeginScheduleDriverTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginScheduleDriverTachoDataRequest(companyId, idCollection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndScheduleDriverTachoDataRequest(System.IAsyncResult result) {
            return base.Channel.EndScheduleDriverTachoDataRequest(result);
        }
        
        private System.IAsyncResult OnBeginScheduleDriverTachoDataRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // idCollection is read from index 1, matching the order in
            // ScheduleDriverTachoDataRequestAsync.
            System.Collections.ObjectModel.ObservableCollection<long> idCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginScheduleDriverTachoDataRequest(companyId, idCollection, callback, asyncState);
        }
        
        private object[] OnEndScheduleDriverTachoDataRequest(System.IAsyncResult result) {
            // The bool result is wrapped at index 0 so that the shared completion path can deliver
            // it through e.Results.
            bool retVal = ((ISecureDataService)(this)).EndScheduleDriverTachoDataRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnScheduleDriverTachoDataRequestCompleted(object state) {
            if ((this.ScheduleDriverTachoDataRequestCompleted != null)) {
                // As with the other operations, nothing is reported if
                // ScheduleDriverTachoDataRequestCompleted has no subscriber, even when the call
                // failed.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ScheduleDriverTachoDataRequestCompleted(this, new ScheduleDriverTachoDataRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so the completed event carries a null UserState.
        /// </summary>
        public void ScheduleDriverTachoDataRequestAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection) {
            this.ScheduleDriverTachoDataRequestAsync(companyId, idCollection, null);
        }
    }
}
