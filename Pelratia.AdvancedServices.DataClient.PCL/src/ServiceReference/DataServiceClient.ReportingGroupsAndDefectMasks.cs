namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// The id is boxed as long into the argument array, so OnBeginFetchReportingGroup has to
        /// unbox it as long.
        /// </summary>
        public void FetchReportingGroupAsync(long id, object userState) {
            // Each of the three delegates is built on the first call and cached on the instance.
            // Later calls reuse the same delegates and do not allocate new ones.
            if ((this.onBeginFetchReportingGroupDelegate == null)) {
                this.onBeginFetchReportingGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchReportingGroup);
            }
            if ((this.onEndFetchReportingGroupDelegate == null)) {
                this.onEndFetchReportingGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchReportingGroup);
            }
            if ((this.onFetchReportingGroupCompletedDelegate == null)) {
                this.onFetchReportingGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportingGroupCompleted);
            }
            // InvokeAsync runs the begin delegate with the argument array and then the end
            // delegate when the call finishes. It then posts the completed delegate through the
            // synchronization context captured at this call. Handlers of the Completed event
            // therefore run on the caller's context, such as a UI thread, and not on the channel's
            // I/O thread.
            base.InvokeAsync(this.onBeginFetchReportingGroupDelegate, new object[] {
                        id}, this.onEndFetchReportingGroupDelegate, this.onFetchReportingGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense. The event-based ...Async
        /// methods are the surface meant for callers, and this member only forwards to the
        /// channel's begin operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveReportingGroup(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportingGroup(reportingGroup, callback, asyncState);
        }
        
        /// <summary>
        /// Call this once with the IAsyncResult from BeginSaveReportingGroup. The channel's End
        /// method is where a fault or timeout from the service surfaces as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveReportingGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveReportingGroup(result);
        }
        
        /// <summary>
        /// The begin operation receives the argument array built in SaveReportingGroupAsync, with
        /// the reporting group at index 0. A null group passes the cast and is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveReportingGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup = ((Pelratia.AdvancedServices.Settings.ReportingGroup)(inValues[0]));
            // The explicit interface member can be reached only through an IDataService reference,
            // hence the cast on this. The call still ends up on base.Channel through that member.
            return ((IDataService)(this)).BeginSaveReportingGroup(reportingGroup, callback, asyncState);
        }
        
        /// <summary>
        /// The single return value sits at index 0 of this array. The array becomes e.Results in
        /// the completed callback and is handed as is to SaveReportingGroupCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveReportingGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveReportingGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveReportingGroupCompleted(object state) {
            // With no subscriber attached, the completion is dropped, including any error in
            // e.Error. A caller that never subscribes gets no sign that the save failed.
            if ((this.SaveReportingGroupCompleted != null)) {
                // This callback is wired only through InvokeAsync, which posts an
                // InvokeAsyncCompletedEventArgs as the state, so the cast holds. Reusing the
                // method as a general SendOrPostCallback would break it.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Faults and communication errors raised while ending the call reach subscribers
                // as e.Error. They are not thrown from SaveReportingGroupAsync itself.
                this.SaveReportingGroupCompleted(this, new SaveReportingGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveReportingGroupAsync(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup) {
            // Passing null as userState leaves the completed args with a null UserState.
            // Overlapping calls made through this overload cannot be told apart in the handler;
            // use the overload that takes a userState for that.
            this.SaveReportingGroupAsync(reportingGroup, null);
        }
        
        /// <remarks/>
        public void SaveReportingGroupAsync(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup, object userState) {
            if ((this.onBeginSaveReportingGroupDelegate == null)) {
                this.onBeginSaveReportingGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveReportingGroup);
            }
            if ((this.onEndSaveReportingGroupDelegate == null)) {
                this.onEndSaveReportingGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveReportingGroup);
            }
            if ((this.onSaveReportingGroupCompletedDelegate == null)) {
                this.onSaveReportingGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportingGroupCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReportingGroupDelegate, new object[] {
                        reportingGroup}, this.onEndSaveReportingGroupDelegate, this.onSaveReportingGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteReportingGroup(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportingGroup(reportingGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteReportingGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteReportingGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeleteReportingGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup = ((Pelratia.AdvancedServices.Settings.ReportingGroup)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteReportingGroup(reportingGroup, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, so null stands in for the results array. The matching
        /// completed callback builds plain AsyncCompletedEventArgs and never reads e.Results.
        /// </summary>
        private object[] OnEndDeleteReportingGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteReportingGroup(result);
            return null;
        }
        
        private void OnDeleteReportingGroupCompleted(object state) {
            // A delete has no result to check, so success shows only as e.Error being null and
            // e.Cancelled being false. With no subscriber, a failed delete goes unnoticed.
            if ((this.DeleteReportingGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteReportingGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteReportingGroupAsync(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup) {
            // Same as the other single-argument overloads: UserState arrives as null in
            // DeleteReportingGroupCompleted.
            this.DeleteReportingGroupAsync(reportingGroup, null);
        }
        
        /// <remarks/>
        public void DeleteReportingGroupAsync(Pelratia.AdvancedServices.Settings.ReportingGroup reportingGroup, object userState) {
            if ((this.onBeginDeleteReportingGroupDelegate == null)) {
                this.onBeginDeleteReportingGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteReportingGroup);
            }
            if ((this.onEndDeleteReportingGroupDelegate == null)) {
                this.onEndDeleteReportingGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteReportingGroup);
            }
            if ((this.onDeleteReportingGroupCompletedDelegate == null)) {
                this.onDeleteReportingGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportingGroupCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteReportingGroupDelegate, new object[] {
                        reportingGroup}, this.onEndDeleteReportingGroupDelegate, this.onDeleteReportingGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportingGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportingGroupCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportingGroupCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchReportingGroupCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportingGroupCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId was boxed as int in FetchReportingGroupCollectionAsync and must be unboxed
            // as int.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchReportingGroupCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchReportingGroupCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchReportingGroupCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The results array built by OnEndFetchReportingGroupCollection, with the string at index
        /// 0, is passed on unchanged as e.Results.
        /// </summary>
        private void OnFetchReportingGroupCollectionCompleted(object state) {
            if ((this.FetchReportingGroupCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportingGroupCollectionCompleted(this, new FetchReportingGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchReportingGroupCollectionAsync(int companyId) {
            this.FetchReportingGroupCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchReportingGroupCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchReportingGroupCollectionDelegate == null)) {
                this.onBeginFetchReportingGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchReportingGroupCollection);
            }
            if ((this.onEndFetchReportingGroupCollectionDelegate == null)) {
                this.onEndFetchReportingGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchReportingGroupCollection);
            }
            if ((this.onFetchReportingGroupCollectionCompletedDelegate == null)) {
                this.onFetchReportingGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportingGroupCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchReportingGroupCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchReportingGroupCollectionDelegate, this.onFetchReportingGroupCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportingGroupCollectionByType(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportingGroupCollectionByType(companyId, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportingGroupCollectionByType(System.IAsyncResult result) {
            return base.Channel.EndFetchReportingGroupCollectionByType(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportingGroupCollectionByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. An int boxed at the call site comes back only
            // as int, so changing companyId to long on one side but not the other compiles but
            // fails at run time.
            int companyId = ((int)(inValues[0]));
            // The enum comes back as the enum type boxed in
            // FetchReportingGroupCollectionByTypeAsync, at index 1 behind companyId.
            Pelratia.AdvancedServices.Settings.ReportingGroupType type = ((Pelratia.AdvancedServices.Settings.ReportingGroupType)(inValues[1]));
            return ((IDataService)(this)).BeginFetchReportingGroupCollectionByType(companyId, type, callback, asyncState);
        }
        
        private object[] OnEndFetchReportingGroupCollectionByType(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchReportingGroupCollectionByType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportingGroupCollectionByTypeCompleted(object state) {
            if ((this.FetchReportingGroupCollectionByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportingGroupCollectionByTypeCompleted(this, new FetchReportingGroupCollectionByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchReportingGroupCollectionByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type) {
            this.FetchReportingGroupCollectionByTypeAsync(companyId, type, null);
        }
        
        /// <remarks/>
        public void FetchReportingGroupCollectionByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportingGroupType type, object userState) {
            if ((this.onBeginFetchReportingGroupCollectionByTypeDelegate == null)) {
                this.onBeginFetchReportingGroupCollectionByTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchReportingGroupCollectionByType);
            }
            if ((this.onEndFetchReportingGroupCollectionByTypeDelegate == null)) {
                this.onEndFetchReportingGroupCollectionByTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchReportingGroupCollectionByType);
            }
            if ((this.onFetchReportingGroupCollectionByTypeCompletedDelegate == null)) {
                this.onFetchReportingGroupCollectionByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportingGroupCollectionByTypeCompleted);
            }
            // The array order is the contract with OnBeginFetchReportingGroupCollectionByType,
            // which reads companyId from index 0 and type from index 1. If the order changes here
            // but not there, the unboxing casts throw InvalidCastException at run time.
            base.InvokeAsync(this.onBeginFetchReportingGroupCollectionByTypeDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchReportingGroupCollectionByTypeDelegate, this.onFetchReportingGroupCollectionByTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAInspection(string gUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspection(gUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAInspection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspection(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAInspection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // gUID is forwarded exactly as given. The client does no parsing or format check, so
            // any malformed value is handled only by the service.
            string gUID = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAInspection(gUID, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAInspection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDAInspection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDAInspectionCompleted(object state) {
            if ((this.FetchPDAInspectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionCompleted(this, new FetchPDAInspectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPDAInspectionAsync(string gUID) {
            this.FetchPDAInspectionAsync(gUID, null);
        }
        
        /// <remarks/>
        public void FetchPDAInspectionAsync(string gUID, object userState) {
            if ((this.onBeginFetchPDAInspectionDelegate == null)) {
                this.onBeginFetchPDAInspectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspection);
            }
            if ((this.onEndFetchPDAInspectionDelegate == null)) {
                this.onEndFetchPDAInspectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAInspection);
            }
            if ((this.onFetchPDAInspectionCompletedDelegate == null)) {
                this.onFetchPDAInspectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAInspectionDelegate, new object[] {
                        gUID}, this.onEndFetchPDAInspectionDelegate, this.onFetchPDAInspectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePDAInspection(string compressedInspection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAInspection(compressedInspection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSavePDAInspection(System.IAsyncResult result) {
            base.Channel.EndSavePDAInspection(result);
        }
        
        private System.IAsyncResult OnBeginSavePDAInspection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // compressedInspection passes through unchanged. This client neither compresses nor
            // decompresses it, so the caller must supply it in the form the service expects.
            string compressedInspection = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginSavePDAInspection(compressedInspection, callback, asyncState);
        }
        
        /// <summary>
        /// As with the delete, a void operation has no results, and null is passed on in place of
        /// an array.
        /// </summary>
        private object[] OnEndSavePDAInspection(System.IAsyncResult result) {
            ((IDataService)(this)).EndSavePDAInspection(result);
            return null;
        }
        
        private void OnSavePDAInspectionCompleted(object state) {
            // Same rule as for the delete. A failed save of the inspection is visible only through
            // e.Error, and only if something subscribed.
            if ((this.SavePDAInspectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAInspectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SavePDAInspectionAsync(string compressedInspection) {
            this.SavePDAInspectionAsync(compressedInspection, null);
        }
        
        /// <remarks/>
        public void SavePDAInspectionAsync(string compressedInspection, object userState) {
            if ((this.onBeginSavePDAInspectionDelegate == null)) {
                this.onBeginSavePDAInspectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePDAInspection);
            }
            if ((this.onEndSavePDAInspectionDelegate == null)) {
                this.onEndSavePDAInspectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePDAInspection);
            }
            if ((this.onSavePDAInspectionCompletedDelegate == null)) {
                this.onSavePDAInspectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAInspectionCompleted);
            }
            // Only the completed handler tells the caller whether the save succeeded, because the
            // operation has no return value.
            base.InvokeAsync(this.onBeginSavePDAInspectionDelegate, new object[] {
                        compressedInspection}, this.onEndSavePDAInspectionDelegate, this.onSavePDAInspectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDADefectMaskCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDADefectMaskCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDADefectMaskCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDADefectMaskCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDADefectMaskCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is unboxed as int, matching the boxing in
            // FetchPDADefectMaskCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDADefectMaskCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDADefectMaskCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDADefectMaskCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDADefectMaskCollectionCompleted(object state) {
            if ((this.FetchPDADefectMaskCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDADefectMaskCollectionCompleted(this, new FetchPDADefectMaskCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPDADefectMaskCollectionAsync(int companyId) {
            this.FetchPDADefectMaskCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchPDADefectMaskCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDADefectMaskCollectionDelegate == null)) {
                this.onBeginFetchPDADefectMaskCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDADefectMaskCollection);
            }
            if ((this.onEndFetchPDADefectMaskCollectionDelegate == null)) {
                this.onEndFetchPDADefectMaskCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDADefectMaskCollection);
            }
            if ((this.onFetchPDADefectMaskCollectionCompletedDelegate == null)) {
                this.onFetchPDADefectMaskCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDADefectMaskCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDADefectMaskCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDADefectMaskCollectionDelegate, this.onFetchPDADefectMaskCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDADefectMask(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDADefectMask(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDADefectMask(System.IAsyncResult result) {
            return base.Channel.EndFetchPDADefectMask(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDADefectMask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id was boxed as long in FetchPDADefectMaskAsync, so it has to be unboxed as long
            // here; an int cast would throw.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDADefectMask(id, callback, asyncState);
        }
        
        private object[] OnEndFetchPDADefectMask(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDADefectMask(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDADefectMaskCompleted(object state) {
            if ((this.FetchPDADefectMaskCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDADefectMaskCompleted(this, new FetchPDADefectMaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPDADefectMaskAsync(long id) {
            this.FetchPDADefectMaskAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchPDADefectMaskAsync(long id, object userState) {
            if ((this.onBeginFetchPDADefectMaskDelegate == null)) {
                this.onBeginFetchPDADefectMaskDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDADefectMask);
            }
            if ((this.onEndFetchPDADefectMaskDelegate == null)) {
                this.onEndFetchPDADefectMaskDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDADefectMask);
            }
            if ((this.onFetchPDADefectMaskCompletedDelegate == null)) {
                this.onFetchPDADefectMaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDADefectMaskCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDADefectMaskDelegate, new object[] {
                        id}, this.onEndFetchPDADefectMaskDelegate, this.onFetchPDADefectMaskCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCheckIfPDADefectMaskExists(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfPDADefectMaskExists(defectMask, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndCheckIfPDADefectMaskExists(System.IAsyncResult result) {
            return base.Channel.EndCheckIfPDADefectMaskExists(result);
        }
        
        private System.IAsyncResult OnBeginCheckIfPDADefectMaskExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The defect mask at index 0 is cast back to DefectMask. A null mask survives the cast
            // and goes to the channel as null.
            Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask = ((Pelratia.AdvancedServices.PDAInspections.DefectMask)(inValues[0]));
            return ((IDataService)(this)).BeginCheckIfPDADefectMaskExists(defectMask, callback, asyncState);
        }
        
        private object[] OnEndCheckIfPDADefectMaskExists(System.IAsyncResult result) {
            // The bool is boxed into the results array, so any reader of e.Results[0] has to unbox
            // it as bool.
            bool retVal = ((IDataService)(this)).EndCheckIfPDADefectMaskExists(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckIfPDADefectMaskExistsCompleted(object state) {
            if ((this.CheckIfPDADefectMaskExistsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfPDADefectMaskExistsCompleted(this, new CheckIfPDADefectMaskExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckIfPDADefectMaskExistsAsync(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask) {
            this.CheckIfPDADefectMaskExistsAsync(defectMask, null);
        }
        
        /// <remarks/>
        public void CheckIfPDADefectMaskExistsAsync(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, object userState) {
            if ((this.onBeginCheckIfPDADefectMaskExistsDelegate == null)) {
                this.onBeginCheckIfPDADefectMaskExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginCheckIfPDADefectMaskExists);
            }
            if ((this.onEndCheckIfPDADefectMaskExistsDelegate == null)) {
                this.onEndCheckIfPDADefectMaskExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndCheckIfPDADefectMaskExists);
            }
            if ((this.onCheckIfPDADefectMaskExistsCompletedDelegate == null)) {
                this.onCheckIfPDADefectMaskExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfPDADefectMaskExistsCompleted);
            }
            // The result is a bool reported through CheckIfPDADefectMaskExistsCompleted. Nothing
            // is returned from this method, so callers must subscribe before calling to see the
            // answer.
            base.InvokeAsync(this.onBeginCheckIfPDADefectMaskExistsDelegate, new object[] {
                        defectMask}, this.onEndCheckIfPDADefectMaskExistsDelegate, this.onCheckIfPDADefectMaskExistsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePDADefectMask(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDADefectMask(defectMask, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePDADefectMask(System.IAsyncResult result) {
            return base.Channel.EndSavePDADefectMask(result);
        }
        
        private System.IAsyncResult OnBeginSavePDADefectMask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same single-argument layout as the existence check: the mask sits at index 0 of the
            // array built by the public ...Async method.
            Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask = ((Pelratia.AdvancedServices.PDAInspections.DefectMask)(inValues[0]));
            return ((IDataService)(this)).BeginSavePDADefectMask(defectMask, callback, asyncState);
        }
        
        private object[] OnEndSavePDADefectMask(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSavePDADefectMask(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePDADefectMaskCompleted(object state) {
            if ((this.SavePDADefectMaskCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDADefectMaskCompleted(this, new SavePDADefectMaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SavePDADefectMaskAsync(Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask) {
            // Without a userState, SavePDADefectMaskCompleted cannot tell concurrent saves apart
            // by UserState.
            this.SavePDADefectMaskAsync(defectMask, null);
        }
    }
}
