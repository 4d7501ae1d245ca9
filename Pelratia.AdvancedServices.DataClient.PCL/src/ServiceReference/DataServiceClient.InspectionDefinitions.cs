namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System.ServiceModel;

    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// This overload follows the same pattern as the other Async methods: create the delegates
        /// once, then hand the mask and the user state to InvokeAsync.
        /// </summary>
        public void SavePDADefectMaskAsync(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse them instead of allocating new ones each time.
            if ((this.onBeginSavePDADefectMaskDelegate == null)) {
                this.onBeginSavePDADefectMaskDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePDADefectMask);
            }
            if ((this.onEndSavePDADefectMaskDelegate == null)) {
                this.onEndSavePDADefectMaskDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePDADefectMask);
            }
            if ((this.onSavePDADefectMaskCompletedDelegate == null)) {
                this.onSavePDADefectMaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDADefectMaskCompleted);
            }
            // InvokeAsync runs the begin delegate with the array below and the end delegate when
            // the call finishes. It then posts the completed delegate through the synchronization
            // context that is current at this point. Start the call from the UI thread if the
            // event must be raised there.
            base.InvokeAsync(this.onBeginSavePDADefectMaskDelegate, new object[] {
                        defectMask}, this.onEndSavePDADefectMaskDelegate, this.onSavePDADefectMaskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit implementation is hidden from IntelliSense and only forwards to the
        /// channel. Callers normally go through the event-based Async methods instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePDADefectMask(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDADefectMask(defectMask, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndDeletePDADefectMask(System.IAsyncResult result) {
            // A fault returned by the service is thrown here as an exception. Under InvokeAsync it
            // is caught and reported through the completed event's Error instead of reaching the
            // caller.
            return base.Channel.EndDeletePDADefectMask(result);
        }
        
        private System.IAsyncResult OnBeginDeletePDADefectMask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // DeletePDADefectMaskAsync puts the mask alone at index 0 of this array.
            Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask = ((Pelratia.AdvancedServices.PDAInspections.DefectMask)(inValues[0]));
            // The interface cast routes the call to the explicit implementation above, which
            // forwards it to the channel.
            return ((IDataService)(this)).BeginDeletePDADefectMask(defectMask, callback, asyncState);
        }
        
        private object[] OnEndDeletePDADefectMask(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndDeletePDADefectMask(result);
            // The single-element array becomes Results on the completed event args, and the
            // returned string sits at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePDADefectMaskCompleted(object state) {
            // With no subscriber, the reply and any error from the call are dropped without
            // notice.
            if ((this.DeletePDADefectMaskCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase builds after the
                // end delegate has run. When End threw, Error is set and Results carries no reply.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDADefectMaskCompleted(this, new DeletePDADefectMaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePDADefectMaskAsync(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask) {
            // A null user state means a subscriber cannot tell apart completions of calls that
            // overlap.
            this.DeletePDADefectMaskAsync(defectMask, null);
        }
        
        public void DeletePDADefectMaskAsync(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, object userState) {
            if ((this.onBeginDeletePDADefectMaskDelegate == null)) {
                this.onBeginDeletePDADefectMaskDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePDADefectMask);
            }
            if ((this.onEndDeletePDADefectMaskDelegate == null)) {
                this.onEndDeletePDADefectMaskDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePDADefectMask);
            }
            if ((this.onDeletePDADefectMaskCompletedDelegate == null)) {
                this.onDeletePDADefectMaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDADefectMaskCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePDADefectMaskDelegate, new object[] {
                        defectMask}, this.onEndDeletePDADefectMaskDelegate, this.onDeletePDADefectMaskCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDALogonsForParent(string parentGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDALogonsForParent(parentGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDALogonsForParent(System.IAsyncResult result) {
            return base.Channel.EndFetchPDALogonsForParent(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDALogonsForParent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null parentGuid passes through this cast unchanged and is sent to the service as
            // is.
            string parentGuid = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDALogonsForParent(parentGuid, callback, asyncState);
        }
        
        private object[] OnEndFetchPDALogonsForParent(System.IAsyncResult result) {
            // The reply is a string, and the completed event args receive it at index 0 of
            // Results.
            string retVal = ((IDataService)(this)).EndFetchPDALogonsForParent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDALogonsForParentCompleted(object state) {
            if ((this.FetchPDALogonsForParentCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDALogonsForParentCompleted(this, new FetchPDALogonsForParentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDALogonsForParentAsync(string parentGuid) {
            this.FetchPDALogonsForParentAsync(parentGuid, null);
        }
        
        public void FetchPDALogonsForParentAsync(string parentGuid, object userState) {
            if ((this.onBeginFetchPDALogonsForParentDelegate == null)) {
                this.onBeginFetchPDALogonsForParentDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDALogonsForParent);
            }
            if ((this.onEndFetchPDALogonsForParentDelegate == null)) {
                this.onEndFetchPDALogonsForParentDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDALogonsForParent);
            }
            if ((this.onFetchPDALogonsForParentCompletedDelegate == null)) {
                this.onFetchPDALogonsForParentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDALogonsForParentCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDALogonsForParentDelegate, new object[] {
                        parentGuid}, this.onEndFetchPDALogonsForParentDelegate, this.onFetchPDALogonsForParentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSearchPDALogonByWorkReference(int companyId, string workReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchPDALogonByWorkReference(companyId, workReference, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSearchPDALogonByWorkReference(System.IAsyncResult result) {
            return base.Channel.EndSearchPDALogonByWorkReference(result);
        }
        
        private System.IAsyncResult OnBeginSearchPDALogonByWorkReference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId arrives boxed in the object array, so this cast is an unbox and the boxed
            // value must be exactly an int.
            int companyId = ((int)(inValues[0]));
            // If workReference was passed as null, this cast yields null rather than throwing.
            string workReference = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginSearchPDALogonByWorkReference(companyId, workReference, callback, asyncState);
        }
        
        private object[] OnEndSearchPDALogonByWorkReference(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSearchPDALogonByWorkReference(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchPDALogonByWorkReferenceCompleted(object state) {
            if ((this.SearchPDALogonByWorkReferenceCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchPDALogonByWorkReferenceCompleted(this, new SearchPDALogonByWorkReferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchPDALogonByWorkReferenceAsync(int companyId, string workReference) {
            this.SearchPDALogonByWorkReferenceAsync(companyId, workReference, null);
        }
        
        public void SearchPDALogonByWorkReferenceAsync(int companyId, string workReference, object userState) {
            if ((this.onBeginSearchPDALogonByWorkReferenceDelegate == null)) {
                this.onBeginSearchPDALogonByWorkReferenceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSearchPDALogonByWorkReference);
            }
            if ((this.onEndSearchPDALogonByWorkReferenceDelegate == null)) {
                this.onEndSearchPDALogonByWorkReferenceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSearchPDALogonByWorkReference);
            }
            if ((this.onSearchPDALogonByWorkReferenceCompletedDelegate == null)) {
                this.onSearchPDALogonByWorkReferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchPDALogonByWorkReferenceCompleted);
            }
            // The order must match the reads in OnBeginSearchPDALogonByWorkReference: companyId at
            // 0, workReference at 1.
            base.InvokeAsync(this.onBeginSearchPDALogonByWorkReferenceDelegate, new object[] {
                        companyId,
                        workReference}, this.onEndSearchPDALogonByWorkReferenceDelegate, this.onSearchPDALogonByWorkReferenceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAInspectionDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspectionDefinitionCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAInspectionDefinitionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspectionDefinitionCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAInspectionDefinitionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAInspectionDefinitionCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAInspectionDefinitionCollection(System.IAsyncResult result) {
            // The reply is a string, and FetchPDAInspectionDefinitionCollectionCompletedEventArgs
            // receives it at index 0 of Results.
            string retVal = ((IDataService)(this)).EndFetchPDAInspectionDefinitionCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDAInspectionDefinitionCollectionCompleted(object state) {
            if ((this.FetchPDAInspectionDefinitionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionDefinitionCollectionCompleted(this, new FetchPDAInspectionDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAInspectionDefinitionCollectionAsync(int companyId) {
            this.FetchPDAInspectionDefinitionCollectionAsync(companyId, null);
        }
        
        public void FetchPDAInspectionDefinitionCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAInspectionDefinitionCollectionDelegate == null)) {
                this.onBeginFetchPDAInspectionDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectionDefinitionCollection);
            }
            if ((this.onEndFetchPDAInspectionDefinitionCollectionDelegate == null)) {
                this.onEndFetchPDAInspectionDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectionDefinitionCollection);
            }
            if ((this.onFetchPDAInspectionDefinitionCollectionCompletedDelegate == null)) {
                this.onFetchPDAInspectionDefinitionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionDefinitionCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAInspectionDefinitionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDAInspectionDefinitionCollectionDelegate, this.onFetchPDAInspectionDefinitionCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAInspectionDefinitionCollectionWithTemplates(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspectionDefinitionCollectionWithTemplates(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAInspectionDefinitionCollectionWithTemplates(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspectionDefinitionCollectionWithTemplates(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAInspectionDefinitionCollectionWithTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAInspectionDefinitionCollectionWithTemplates(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAInspectionDefinitionCollectionWithTemplates(System.IAsyncResult result) {
            // This path mirrors the plain collection fetch and differs only in the service
            // operation it invokes.
            string retVal = ((IDataService)(this)).EndFetchPDAInspectionDefinitionCollectionWithTemplates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDAInspectionDefinitionCollectionWithTemplatesCompleted(object state) {
            if ((this.FetchPDAInspectionDefinitionCollectionWithTemplatesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionDefinitionCollectionWithTemplatesCompleted(this, new FetchPDAInspectionDefinitionCollectionWithTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAInspectionDefinitionCollectionWithTemplatesAsync(int companyId) {
            this.FetchPDAInspectionDefinitionCollectionWithTemplatesAsync(companyId, null);
        }
        
        public void FetchPDAInspectionDefinitionCollectionWithTemplatesAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate == null)) {
                this.onBeginFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectionDefinitionCollectionWithTemplates);
            }
            if ((this.onEndFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate == null)) {
                this.onEndFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectionDefinitionCollectionWithTemplates);
            }
            if ((this.onFetchPDAInspectionDefinitionCollectionWithTemplatesCompletedDelegate == null)) {
                this.onFetchPDAInspectionDefinitionCollectionWithTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionDefinitionCollectionWithTemplatesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate, new object[] {
                        companyId}, this.onEndFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate, this.onFetchPDAInspectionDefinitionCollectionWithTemplatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidatePDAInspectionDefinitionCode(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidatePDAInspectionDefinitionCode(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidatePDAInspectionDefinitionCode(System.IAsyncResult result) {
            return base.Channel.EndValidatePDAInspectionDefinitionCode(result);
        }
        
        private System.IAsyncResult OnBeginValidatePDAInspectionDefinitionCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            // The order here is the reverse of SearchPDALogonByWorkReference: code sits at index 0
            // and companyId at index 1. It must match the array built in
            // ValidatePDAInspectionDefinitionCodeAsync. If the two are swapped, unboxing companyId
            // as int throws InvalidCastException.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidatePDAInspectionDefinitionCode(code, companyId, callback, asyncState);
        }
        
        private object[] OnEndValidatePDAInspectionDefinitionCode(System.IAsyncResult result) {
            // The bool reply is boxed into the single result slot. If the call failed, End throws
            // before this line and the event carries Error instead.
            bool retVal = ((IDataService)(this)).EndValidatePDAInspectionDefinitionCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidatePDAInspectionDefinitionCodeCompleted(object state) {
            if ((this.ValidatePDAInspectionDefinitionCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidatePDAInspectionDefinitionCodeCompleted(this, new ValidatePDAInspectionDefinitionCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidatePDAInspectionDefinitionCodeAsync(string code, int companyId) {
            this.ValidatePDAInspectionDefinitionCodeAsync(code, companyId, null);
        }
        
        public void ValidatePDAInspectionDefinitionCodeAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidatePDAInspectionDefinitionCodeDelegate == null)) {
                this.onBeginValidatePDAInspectionDefinitionCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidatePDAInspectionDefinitionCode);
            }
            if ((this.onEndValidatePDAInspectionDefinitionCodeDelegate == null)) {
                this.onEndValidatePDAInspectionDefinitionCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidatePDAInspectionDefinitionCode);
            }
            if ((this.onValidatePDAInspectionDefinitionCodeCompletedDelegate == null)) {
                this.onValidatePDAInspectionDefinitionCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidatePDAInspectionDefinitionCodeCompleted);
            }
            // Here code goes first and companyId second, matching the indices read in
            // OnBeginValidatePDAInspectionDefinitionCode.
            base.InvokeAsync(this.onBeginValidatePDAInspectionDefinitionCodeDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidatePDAInspectionDefinitionCodeDelegate, this.onValidatePDAInspectionDefinitionCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAInspectionDefinition(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspectionDefinition(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAInspectionDefinition(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspectionDefinition(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAInspectionDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type, so the array must hold a long. It does, because
            // the public overload takes a long parameter. If that parameter became int, this cast
            // would throw InvalidCastException.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAInspectionDefinition(id, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAInspectionDefinition(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDAInspectionDefinition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDAInspectionDefinitionCompleted(object state) {
            if ((this.FetchPDAInspectionDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionDefinitionCompleted(this, new FetchPDAInspectionDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAInspectionDefinitionAsync(long id) {
            this.FetchPDAInspectionDefinitionAsync(id, null);
        }
        
        public void FetchPDAInspectionDefinitionAsync(long id, object userState) {
            if ((this.onBeginFetchPDAInspectionDefinitionDelegate == null)) {
                this.onBeginFetchPDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectionDefinition);
            }
            if ((this.onEndFetchPDAInspectionDefinitionDelegate == null)) {
                this.onEndFetchPDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectionDefinition);
            }
            if ((this.onFetchPDAInspectionDefinitionCompletedDelegate == null)) {
                this.onFetchPDAInspectionDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionDefinitionCompleted);
            }
            // The id is boxed as a long here, which is the type the begin handler unboxes.
            base.InvokeAsync(this.onBeginFetchPDAInspectionDefinitionDelegate, new object[] {
                        id}, this.onEndFetchPDAInspectionDefinitionDelegate, this.onFetchPDAInspectionDefinitionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePDAInspectionDefinition(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAInspectionDefinition(inspectionDefinition, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePDAInspectionDefinition(System.IAsyncResult result) {
            return base.Channel.EndSavePDAInspectionDefinition(result);
        }
        
        private System.IAsyncResult OnBeginSavePDAInspectionDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // InspectionDefinition is a reference type, so the same instance the caller passed is
            // handed to the channel.
            Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition = ((Pelratia.AdvancedServices.PDAInspections.InspectionDefinition)(inValues[0]));
            return ((IDataService)(this)).BeginSavePDAInspectionDefinition(inspectionDefinition, callback, asyncState);
        }
        
        private object[] OnEndSavePDAInspectionDefinition(System.IAsyncResult result) {
            // The reply string from the save is passed on at index 0 of Results.
            string retVal = ((IDataService)(this)).EndSavePDAInspectionDefinition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePDAInspectionDefinitionCompleted(object state) {
            if ((this.SavePDAInspectionDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAInspectionDefinitionCompleted(this, new SavePDAInspectionDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePDAInspectionDefinitionAsync(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition) {
            this.SavePDAInspectionDefinitionAsync(inspectionDefinition, null);
        }
        
        public void SavePDAInspectionDefinitionAsync(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition, object userState) {
            if ((this.onBeginSavePDAInspectionDefinitionDelegate == null)) {
                this.onBeginSavePDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePDAInspectionDefinition);
            }
            if ((this.onEndSavePDAInspectionDefinitionDelegate == null)) {
                this.onEndSavePDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePDAInspectionDefinition);
            }
            if ((this.onSavePDAInspectionDefinitionCompletedDelegate == null)) {
                this.onSavePDAInspectionDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAInspectionDefinitionCompleted);
            }
            base.InvokeAsync(this.onBeginSavePDAInspectionDefinitionDelegate, new object[] {
                        inspectionDefinition}, this.onEndSavePDAInspectionDefinitionDelegate, this.onSavePDAInspectionDefinitionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePDAInspectionDefinition(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAInspectionDefinition(inspectionDefinition, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePDAInspectionDefinition(System.IAsyncResult result) {
            // The call has no reply, but End must still run to complete the call and surface any
            // fault.
            base.Channel.EndDeletePDAInspectionDefinition(result);
        }
        
        private System.IAsyncResult OnBeginDeletePDAInspectionDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // InspectionDefinition is a reference type, so the same instance the caller passed is
            // handed to the channel.
            Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition = ((Pelratia.AdvancedServices.PDAInspections.InspectionDefinition)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePDAInspectionDefinition(inspectionDefinition, callback, asyncState);
        }
        
        /// <summary>
        /// This operation has no reply, so End is still called to finish the call and rethrow any
        /// fault, but nothing is returned.
        /// </summary>
        private object[] OnEndDeletePDAInspectionDefinition(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeletePDAInspectionDefinition(result);
            // With no reply, the completed handler below builds plain AsyncCompletedEventArgs and
            // never reads Results, so returning null is enough.
            return null;
        }
        
        private void OnDeletePDAInspectionDefinitionCompleted(object state) {
            if ((this.DeletePDAInspectionDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers get only the error, cancellation flag and user state. There is no
                // result to read, unlike DeletePDADefectMask, whose reply is a string.
                this.DeletePDAInspectionDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePDAInspectionDefinitionAsync(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition) {
            this.DeletePDAInspectionDefinitionAsync(inspectionDefinition, null);
        }
        
        public void DeletePDAInspectionDefinitionAsync(Pelratia.AdvancedServices.PDAInspections.InspectionDefinition inspectionDefinition, object userState) {
            if ((this.onBeginDeletePDAInspectionDefinitionDelegate == null)) {
                this.onBeginDeletePDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePDAInspectionDefinition);
            }
            if ((this.onEndDeletePDAInspectionDefinitionDelegate == null)) {
                this.onEndDeletePDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePDAInspectionDefinition);
            }
            if ((this.onDeletePDAInspectionDefinitionCompletedDelegate == null)) {
                this.onDeletePDAInspectionDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAInspectionDefinitionCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePDAInspectionDefinitionDelegate, new object[] {
                        inspectionDefinition}, this.onEndDeletePDAInspectionDefinitionDelegate, this.onDeletePDAInspectionDefinitionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveInspectionDefinitionUpdateScript(long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection, System.AsyncCallback callback, object asyncState) {
            // Both arguments go to the channel unchanged, including the collection of unit codes.
            return base.Channel.BeginSaveInspectionDefinitionUpdateScript(inspectionDefinitionId, pdaUnitCodeCollection, callback, asyncState);
        }
    }
}
