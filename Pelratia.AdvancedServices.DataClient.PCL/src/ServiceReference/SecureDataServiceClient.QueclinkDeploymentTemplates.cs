namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Wraps the single string reply in a one-element array, because ClientBase passes whatever
        /// this returns to the completed callback as e.Results; the reply sits at index 0. If the
        /// End call throws, ClientBase catches the exception and reports it through the completed
        /// event's Error instead of throwing at the caller.
        /// </summary>
        private object[] OnEndFetchMT2DataAnalysisForVehicle(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMT2DataAnalysisForVehicle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback to the SynchronizationContext that was current when
        /// InvokeAsync was called, so handlers run on that context, often the UI thread. If no
        /// handler is attached, the outcome is dropped here, including any error.
        /// </summary>
        private void OnFetchMT2DataAnalysisForVehicleCompleted(object state) {
            if ((this.FetchMT2DataAnalysisForVehicleCompleted != null)) {
                // When ClientBase invokes this callback, state is always its
                // InvokeAsyncCompletedEventArgs. Any other object would make this cast throw.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2DataAnalysisForVehicleCompleted(this, new FetchMT2DataAnalysisForVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell this call apart from other overlapping
        /// calls of the same operation.
        /// </summary>
        public void FetchMT2DataAnalysisForVehicleAsync(int companyId, string registration) {
            this.FetchMT2DataAnalysisForVehicleAsync(companyId, registration, null);
        }
        
        /// <summary>
        /// The three delegates are created on the first call and cached in fields, so later calls
        /// on this client reuse the same instances. userState comes back unchanged as e.UserState.
        /// All overlapping calls of this operation raise the same event, so this is how a caller
        /// tells them apart.
        /// </summary>
        public void FetchMT2DataAnalysisForVehicleAsync(int companyId, string registration, object userState) {
            if ((this.onBeginFetchMT2DataAnalysisForVehicleDelegate == null)) {
                this.onBeginFetchMT2DataAnalysisForVehicleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMT2DataAnalysisForVehicle);
            }
            if ((this.onEndFetchMT2DataAnalysisForVehicleDelegate == null)) {
                this.onEndFetchMT2DataAnalysisForVehicleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMT2DataAnalysisForVehicle);
            }
            if ((this.onFetchMT2DataAnalysisForVehicleCompletedDelegate == null)) {
                this.onFetchMT2DataAnalysisForVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2DataAnalysisForVehicleCompleted);
            }
            // The order of this array is shared with OnBeginFetchMT2DataAnalysisForVehicle, which
            // reads companyId at index 0 and registration at index 1. Changing the order on one
            // side only makes the int cast there fail.
            base.InvokeAsync(this.onBeginFetchMT2DataAnalysisForVehicleDelegate, new object[] {
                        companyId,
                        registration}, this.onEndFetchMT2DataAnalysisForVehicleDelegate, this.onFetchMT2DataAnalysisForVehicleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// ISecureDataService reference. That is why the OnBegin helpers cast this to the
        /// interface. EditorBrowsable Advanced keeps the method out of default IntelliSense
        /// listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMT2LookupSavedViewCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // base.Channel creates the underlying channel on first access. companyId goes straight
            // to it with no local range check.
            return base.Channel.BeginFetchMT2LookupSavedViewCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMT2LookupSavedViewCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2LookupSavedViewCollection(result);
        }
        
        /// <summary>
        /// inValues is the array built in FetchMT2LookupSavedViewCollectionAsync, and its only
        /// element must be a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMT2LookupSavedViewCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the exact boxed type. A null element throws
            // NullReferenceException, and a boxed long such as 5L throws InvalidCastException even
            // though 5 fits in an int.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchMT2LookupSavedViewCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchMT2LookupSavedViewCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMT2LookupSavedViewCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the reply and any error from this call are discarded without a
        /// trace.
        /// </summary>
        private void OnFetchMT2LookupSavedViewCollectionCompleted(object state) {
            if ((this.FetchMT2LookupSavedViewCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2LookupSavedViewCollectionCompleted(this, new FetchMT2LookupSavedViewCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMT2LookupSavedViewCollectionAsync(int companyId) {
            this.FetchMT2LookupSavedViewCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// The delegate fields are filled on first use and then reused for every later call of this
        /// operation on this client instance.
        /// </summary>
        public void FetchMT2LookupSavedViewCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchMT2LookupSavedViewCollectionDelegate == null)) {
                this.onBeginFetchMT2LookupSavedViewCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMT2LookupSavedViewCollection);
            }
            if ((this.onEndFetchMT2LookupSavedViewCollectionDelegate == null)) {
                this.onEndFetchMT2LookupSavedViewCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMT2LookupSavedViewCollection);
            }
            if ((this.onFetchMT2LookupSavedViewCollectionCompletedDelegate == null)) {
                this.onFetchMT2LookupSavedViewCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2LookupSavedViewCollectionCompleted);
            }
            // companyId is boxed into a one-element array here and unboxed at index 0 by
            // OnBeginFetchMT2LookupSavedViewCollection.
            base.InvokeAsync(this.onBeginFetchMT2LookupSavedViewCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMT2LookupSavedViewCollectionDelegate, this.onFetchMT2LookupSavedViewCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveMT2LookupSavedView(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMT2LookupSavedView(companyId, leedsMT2LookupSavedView, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveMT2LookupSavedView(System.IAsyncResult result) {
            return base.Channel.EndSaveMT2LookupSavedView(result);
        }
        
        /// <summary>
        /// Unpacks in the same order SaveMT2LookupSavedViewAsync packed: companyId at index 0, the
        /// saved view at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMT2LookupSavedView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference-type cast accepts null, so a null view passes through to the service
            // call unchanged. An object of another type throws InvalidCastException here.
            Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView = ((Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveMT2LookupSavedView(companyId, leedsMT2LookupSavedView, callback, asyncState);
        }
        
        /// <summary>
        /// The save reply is a string and reaches subscribers as e.Results index 0.
        /// </summary>
        private object[] OnEndSaveMT2LookupSavedView(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveMT2LookupSavedView(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMT2LookupSavedViewCompleted(object state) {
            if ((this.SaveMT2LookupSavedViewCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMT2LookupSavedViewCompleted(this, new SaveMT2LookupSavedViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMT2LookupSavedViewAsync(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView) {
            this.SaveMT2LookupSavedViewAsync(companyId, leedsMT2LookupSavedView, null);
        }
        
        public void SaveMT2LookupSavedViewAsync(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, object userState) {
            if ((this.onBeginSaveMT2LookupSavedViewDelegate == null)) {
                this.onBeginSaveMT2LookupSavedViewDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveMT2LookupSavedView);
            }
            if ((this.onEndSaveMT2LookupSavedViewDelegate == null)) {
                this.onEndSaveMT2LookupSavedViewDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveMT2LookupSavedView);
            }
            if ((this.onSaveMT2LookupSavedViewCompletedDelegate == null)) {
                this.onSaveMT2LookupSavedViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMT2LookupSavedViewCompleted);
            }
            // This order must match the indexes read in OnBeginSaveMT2LookupSavedView.
            base.InvokeAsync(this.onBeginSaveMT2LookupSavedViewDelegate, new object[] {
                        companyId,
                        leedsMT2LookupSavedView}, this.onEndSaveMT2LookupSavedViewDelegate, this.onSaveMT2LookupSavedViewCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteMT2LookupSavedView(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMT2LookupSavedView(companyId, leedsMT2LookupSavedView, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndDeleteMT2LookupSavedView(System.IAsyncResult result) {
            return base.Channel.EndDeleteMT2LookupSavedView(result);
        }
        
        /// <summary>
        /// Mirrors the save path: companyId at index 0, the view at index 1. A null view is not
        /// rejected here.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMT2LookupSavedView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView = ((Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteMT2LookupSavedView(companyId, leedsMT2LookupSavedView, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the deployment template delete, this delete returns a string, so it produces a
        /// one-element Results array rather than null.
        /// </summary>
        private object[] OnEndDeleteMT2LookupSavedView(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndDeleteMT2LookupSavedView(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMT2LookupSavedViewCompleted(object state) {
            if ((this.DeleteMT2LookupSavedViewCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMT2LookupSavedViewCompleted(this, new DeleteMT2LookupSavedViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMT2LookupSavedViewAsync(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView) {
            this.DeleteMT2LookupSavedViewAsync(companyId, leedsMT2LookupSavedView, null);
        }
        
        /// <summary>
        /// The delegates are cached after the first call, and userState is returned to handlers as
        /// e.UserState.
        /// </summary>
        public void DeleteMT2LookupSavedViewAsync(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, object userState) {
            if ((this.onBeginDeleteMT2LookupSavedViewDelegate == null)) {
                this.onBeginDeleteMT2LookupSavedViewDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteMT2LookupSavedView);
            }
            if ((this.onEndDeleteMT2LookupSavedViewDelegate == null)) {
                this.onEndDeleteMT2LookupSavedViewDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteMT2LookupSavedView);
            }
            if ((this.onDeleteMT2LookupSavedViewCompletedDelegate == null)) {
                this.onDeleteMT2LookupSavedViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMT2LookupSavedViewCompleted);
            }
            // This order must match the indexes read in OnBeginDeleteMT2LookupSavedView.
            base.InvokeAsync(this.onBeginDeleteMT2LookupSavedViewDelegate, new object[] {
                        companyId,
                        leedsMT2LookupSavedView}, this.onEndDeleteMT2LookupSavedViewDelegate, this.onDeleteMT2LookupSavedViewCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchQueclinkDeploymentTemplateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQueclinkDeploymentTemplateCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQueclinkDeploymentTemplateCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchQueclinkDeploymentTemplateCollection(result);
        }
        
        /// <summary>
        /// Reads the single boxed int at index 0 of the array built in
        /// FetchQueclinkDeploymentTemplateCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQueclinkDeploymentTemplateCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchQueclinkDeploymentTemplateCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchQueclinkDeploymentTemplateCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchQueclinkDeploymentTemplateCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQueclinkDeploymentTemplateCollectionCompleted(object state) {
            if ((this.FetchQueclinkDeploymentTemplateCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQueclinkDeploymentTemplateCollectionCompleted(this, new FetchQueclinkDeploymentTemplateCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQueclinkDeploymentTemplateCollectionAsync(int companyId) {
            this.FetchQueclinkDeploymentTemplateCollectionAsync(companyId, null);
        }
        
        public void FetchQueclinkDeploymentTemplateCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchQueclinkDeploymentTemplateCollectionDelegate == null)) {
                this.onBeginFetchQueclinkDeploymentTemplateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQueclinkDeploymentTemplateCollection);
            }
            if ((this.onEndFetchQueclinkDeploymentTemplateCollectionDelegate == null)) {
                this.onEndFetchQueclinkDeploymentTemplateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchQueclinkDeploymentTemplateCollection);
            }
            if ((this.onFetchQueclinkDeploymentTemplateCollectionCompletedDelegate == null)) {
                this.onFetchQueclinkDeploymentTemplateCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQueclinkDeploymentTemplateCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQueclinkDeploymentTemplateCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchQueclinkDeploymentTemplateCollectionDelegate, this.onFetchQueclinkDeploymentTemplateCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// companyId comes first and id second, both in this signature and in the argument array
        /// that feeds it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchQueclinkDeploymentTemplate(int companyId, int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQueclinkDeploymentTemplate(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQueclinkDeploymentTemplate(System.IAsyncResult result) {
            return base.Channel.EndFetchQueclinkDeploymentTemplate(result);
        }
        
        /// <summary>
        /// Index 0 holds companyId and index 1 holds id. Both are boxed ints, so if the packing
        /// array were reordered both casts would still succeed and the wrong template would be
        /// requested without any error.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQueclinkDeploymentTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int id = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchQueclinkDeploymentTemplate(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchQueclinkDeploymentTemplate(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchQueclinkDeploymentTemplate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQueclinkDeploymentTemplateCompleted(object state) {
            if ((this.FetchQueclinkDeploymentTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQueclinkDeploymentTemplateCompleted(this, new FetchQueclinkDeploymentTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQueclinkDeploymentTemplateAsync(int companyId, int id) {
            this.FetchQueclinkDeploymentTemplateAsync(companyId, id, null);
        }
        
        public void FetchQueclinkDeploymentTemplateAsync(int companyId, int id, object userState) {
            if ((this.onBeginFetchQueclinkDeploymentTemplateDelegate == null)) {
                this.onBeginFetchQueclinkDeploymentTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQueclinkDeploymentTemplate);
            }
            if ((this.onEndFetchQueclinkDeploymentTemplateDelegate == null)) {
                this.onEndFetchQueclinkDeploymentTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchQueclinkDeploymentTemplate);
            }
            if ((this.onFetchQueclinkDeploymentTemplateCompletedDelegate == null)) {
                this.onFetchQueclinkDeploymentTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQueclinkDeploymentTemplateCompleted);
            }
            // Both values are ints, so a swapped order here would compile and unbox cleanly but
            // send id as companyId. Keep this in step with OnBeginFetchQueclinkDeploymentTemplate.
            base.InvokeAsync(this.onBeginFetchQueclinkDeploymentTemplateDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchQueclinkDeploymentTemplateDelegate, this.onFetchQueclinkDeploymentTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchQueclinkDeploymentTemplateByCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQueclinkDeploymentTemplateByCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQueclinkDeploymentTemplateByCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchQueclinkDeploymentTemplateByCompany(result);
        }
        
        /// <summary>
        /// Takes only companyId, the same shape as the collection fetch, but it calls a separate
        /// service operation with its own completed event.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQueclinkDeploymentTemplateByCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchQueclinkDeploymentTemplateByCompany(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchQueclinkDeploymentTemplateByCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchQueclinkDeploymentTemplateByCompany(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQueclinkDeploymentTemplateByCompanyCompleted(object state) {
            if ((this.FetchQueclinkDeploymentTemplateByCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQueclinkDeploymentTemplateByCompanyCompleted(this, new FetchQueclinkDeploymentTemplateByCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQueclinkDeploymentTemplateByCompanyAsync(int companyId) {
            this.FetchQueclinkDeploymentTemplateByCompanyAsync(companyId, null);
        }
        
        public void FetchQueclinkDeploymentTemplateByCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchQueclinkDeploymentTemplateByCompanyDelegate == null)) {
                this.onBeginFetchQueclinkDeploymentTemplateByCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQueclinkDeploymentTemplateByCompany);
            }
            if ((this.onEndFetchQueclinkDeploymentTemplateByCompanyDelegate == null)) {
                this.onEndFetchQueclinkDeploymentTemplateByCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchQueclinkDeploymentTemplateByCompany);
            }
            if ((this.onFetchQueclinkDeploymentTemplateByCompanyCompletedDelegate == null)) {
                this.onFetchQueclinkDeploymentTemplateByCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQueclinkDeploymentTemplateByCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQueclinkDeploymentTemplateByCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchQueclinkDeploymentTemplateByCompanyDelegate, this.onFetchQueclinkDeploymentTemplateByCompanyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveQueclinkDeploymentTemplate(int companyId, Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveQueclinkDeploymentTemplate(companyId, deploymentTemplate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveQueclinkDeploymentTemplate(System.IAsyncResult result) {
            return base.Channel.EndSaveQueclinkDeploymentTemplate(result);
        }
        
        /// <summary>
        /// companyId is at index 0 and the template at index 1, matching
        /// SaveQueclinkDeploymentTemplateAsync. A null template passes the cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveQueclinkDeploymentTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate = ((Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveQueclinkDeploymentTemplate(companyId, deploymentTemplate, callback, asyncState);
        }
        
        private object[] OnEndSaveQueclinkDeploymentTemplate(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveQueclinkDeploymentTemplate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveQueclinkDeploymentTemplateCompleted(object state) {
            if ((this.SaveQueclinkDeploymentTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveQueclinkDeploymentTemplateCompleted(this, new SaveQueclinkDeploymentTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveQueclinkDeploymentTemplateAsync(int companyId, Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate) {
            this.SaveQueclinkDeploymentTemplateAsync(companyId, deploymentTemplate, null);
        }
        
        /// <summary>
        /// The template object itself goes into the argument array; no copy is made on this path.
        /// </summary>
        public void SaveQueclinkDeploymentTemplateAsync(int companyId, Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate, object userState) {
            if ((this.onBeginSaveQueclinkDeploymentTemplateDelegate == null)) {
                this.onBeginSaveQueclinkDeploymentTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveQueclinkDeploymentTemplate);
            }
            if ((this.onEndSaveQueclinkDeploymentTemplateDelegate == null)) {
                this.onEndSaveQueclinkDeploymentTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveQueclinkDeploymentTemplate);
            }
            if ((this.onSaveQueclinkDeploymentTemplateCompletedDelegate == null)) {
                this.onSaveQueclinkDeploymentTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQueclinkDeploymentTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginSaveQueclinkDeploymentTemplateDelegate, new object[] {
                        companyId,
                        deploymentTemplate}, this.onEndSaveQueclinkDeploymentTemplateDelegate, this.onSaveQueclinkDeploymentTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same parameters as the save, but the matching End call returns void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteQueclinkDeploymentTemplate(int companyId, Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteQueclinkDeploymentTemplate(companyId, deploymentTemplate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, so a failed delete shows up only as an exception from this call, which
        /// ClientBase turns into e.Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteQueclinkDeploymentTemplate(System.IAsyncResult result) {
            base.Channel.EndDeleteQueclinkDeploymentTemplate(result);
        }
        
        /// <summary>
        /// Same unpacking as the save: companyId at index 0, template at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteQueclinkDeploymentTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate = ((Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteQueclinkDeploymentTemplate(companyId, deploymentTemplate, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation returns nothing, so this hands ClientBase null instead of a
        /// one-element array. The completed handler below builds plain AsyncCompletedEventArgs and
        /// never reads Results, so nothing indexes into this null.
        /// </summary>
        private object[] OnEndDeleteQueclinkDeploymentTemplate(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteQueclinkDeploymentTemplate(result);
            return null;
        }
        
        /// <summary>
        /// If no handler is attached, a failed delete is not reported anywhere on this path.
        /// </summary>
        private void OnDeleteQueclinkDeploymentTemplateCompleted(object state) {
            if ((this.DeleteQueclinkDeploymentTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no reply to carry.
                // Subscribers get only Error, Cancelled and UserState.
                this.DeleteQueclinkDeploymentTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null userState.
        /// </summary>
        public void DeleteQueclinkDeploymentTemplateAsync(int companyId, Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate) {
            this.DeleteQueclinkDeploymentTemplateAsync(companyId, deploymentTemplate, null);
        }
    }
}
