/*
 * Exposes the service's goods-description, job-type and load-category operations as event-based
 * asynchronous methods layered on a WCF channel. Each operation follows one chain: a public
 * XxxAsync method packs its arguments into an object array and hands three delegates to
 * ClientBase.InvokeAsync. The begin delegate unpacks that array and calls the explicit
 * IDataService Begin method, which forwards to the channel. The end delegate wraps the End
 * method's return value in an object array, and the completion callback turns the base class's
 * event args into the operation's own Completed event. The delegate fields are created on first
 * use and reused by later calls on the same client instance.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Completion callback that InvokeAsync posts back with an InvokeAsyncCompletedEventArgs as
        /// state, after the fetch has finished or failed. When nothing is subscribed to
        /// FetchGoodsDescriptionCompleted, the outcome is dropped unobserved, and that includes any
        /// error.
        /// </summary>
        private void OnFetchGoodsDescriptionCompleted(object state) {
            if ((this.FetchGoodsDescriptionCompleted != null)) {
                // The state object comes from ClientBase.InvokeAsync, which passes this args type.
                // Its Results holds the array the end delegate returned, and it is left null when
                // the end delegate threw.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied unchanged, so a handler can match the
                // reply to the userState it passed in. The handler must check Error before it
                // reads any result.
                this.FetchGoodsDescriptionCompleted(this, new FetchGoodsDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers then see null in UserState,
        /// so overlapping fetches made this way on one client can't be told apart by it.
        /// </summary>
        public void FetchGoodsDescriptionAsync(long id) {
            this.FetchGoodsDescriptionAsync(id, null);
        }
        
        /// <summary>
        /// Starts the fetch for the given id and returns at once. The outcome arrives later through
        /// FetchGoodsDescriptionCompleted, which is posted to the synchronization context that was
        /// current when this method was called.
        /// </summary>
        public void FetchGoodsDescriptionAsync(long id, object userState) {
            // Each of the three delegate fields is filled on the first call and reused afterwards,
            // so repeated calls allocate no new delegates. The begin, end and completed fields
            // must keep pointing at handlers of the same operation.
            if ((this.onBeginFetchGoodsDescriptionDelegate == null)) {
                this.onBeginFetchGoodsDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGoodsDescription);
            }
            if ((this.onEndFetchGoodsDescriptionDelegate == null)) {
                this.onEndFetchGoodsDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGoodsDescription);
            }
            // The completion delegate is a SendOrPostCallback because InvokeAsync posts it through
            // the captured context rather than calling it on the I/O thread.
            if ((this.onFetchGoodsDescriptionCompletedDelegate == null)) {
                this.onFetchGoodsDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGoodsDescriptionCompleted);
            }
            // This object array becomes the inValues that the begin delegate receives, so its
            // element order and boxed types must match the casts there. Here id is boxed as a long
            // and must be unboxed as a long.
            base.InvokeAsync(this.onBeginFetchGoodsDescriptionDelegate, new object[] {
                        id}, this.onEndFetchGoodsDescriptionDelegate, this.onFetchGoodsDescriptionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, hidden from IntelliSense. It forwards straight to the
        /// channel proxy, so any exception the channel raises when starting the call passes through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveGoodsDescription(Pelratia.AdvancedServices.Traffic.GoodsDescription instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGoodsDescription(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveGoodsDescription(System.IAsyncResult result) {
            return base.Channel.EndSaveGoodsDescription(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. It takes the instance from slot 0 of the array built in
        /// SaveGoodsDescriptionAsync and casts this to IDataService, because the explicit
        /// implementation above can only be reached through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginSaveGoodsDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null instance passes through this reference cast unchanged and is sent to the
            // channel as is.
            Pelratia.AdvancedServices.Traffic.GoodsDescription instance = ((Pelratia.AdvancedServices.Traffic.GoodsDescription)(inValues[0]));
            return ((IDataService)(this)).BeginSaveGoodsDescription(instance, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that InvokeAsync calls when the channel completes. An exception thrown by
        /// EndSaveGoodsDescription is caught by the base class and reported as e.Error rather than
        /// escaping here.
        /// </summary>
        private object[] OnEndSaveGoodsDescription(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveGoodsDescription(result);
            // The single-element array becomes e.Results, which the completed handler hands to
            // SaveGoodsDescriptionCompletedEventArgs together with the error and cancellation
            // flags.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when the save started. Without a subscriber
        /// to SaveGoodsDescriptionCompleted, the reply string and any error are discarded.
        /// </summary>
        private void OnSaveGoodsDescriptionCompleted(object state) {
            if ((this.SaveGoodsDescriptionCompleted != null)) {
                // The state is always unpacked into the base class's args type before being
                // rewrapped into the operation-specific args that subscribers expect.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGoodsDescriptionCompleted(this, new SaveGoodsDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void SaveGoodsDescriptionAsync(Pelratia.AdvancedServices.Traffic.GoodsDescription instance) {
            this.SaveGoodsDescriptionAsync(instance, null);
        }
        
        /// <summary>
        /// Has the same wiring as the fetch, but the delegates point to the SaveGoodsDescription
        /// handlers and the instance travels in slot 0 of the argument array.
        /// </summary>
        public void SaveGoodsDescriptionAsync(Pelratia.AdvancedServices.Traffic.GoodsDescription instance, object userState) {
            // The fields are filled lazily, so a client that never saves never creates these
            // delegates.
            if ((this.onBeginSaveGoodsDescriptionDelegate == null)) {
                this.onBeginSaveGoodsDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveGoodsDescription);
            }
            if ((this.onEndSaveGoodsDescriptionDelegate == null)) {
                this.onEndSaveGoodsDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveGoodsDescription);
            }
            if ((this.onSaveGoodsDescriptionCompletedDelegate == null)) {
                this.onSaveGoodsDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGoodsDescriptionCompleted);
            }
            // userState is carried through untouched and comes back as e.UserState in
            // SaveGoodsDescriptionCompleted.
            base.InvokeAsync(this.onBeginSaveGoodsDescriptionDelegate, new object[] {
                        instance}, this.onEndSaveGoodsDescriptionDelegate, this.onSaveGoodsDescriptionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteGoodsDescription(Pelratia.AdvancedServices.Traffic.GoodsDescription instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGoodsDescription(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteGoodsDescription(System.IAsyncResult result) {
            base.Channel.EndDeleteGoodsDescription(result);
        }
        
        /// <summary>
        /// Begin delegate that reads slot 0 as a GoodsDescription. The array built in
        /// DeleteGoodsDescriptionAsync is the source of that value.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteGoodsDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.GoodsDescription instance = ((Pelratia.AdvancedServices.Traffic.GoodsDescription)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteGoodsDescription(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result. InvokeAsync therefore has no Results
        /// for this call, which is why the completed handler below builds a plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteGoodsDescription(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteGoodsDescription(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteGoodsDescriptionCompleted when it has subscribers.
        /// </summary>
        private void OnDeleteGoodsDescriptionCompleted(object state) {
            if ((this.DeleteGoodsDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only the error, cancellation flag and user state reach the handler. Success
                // shows as Error being null and Cancelled being false.
                this.DeleteGoodsDescriptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DeleteGoodsDescriptionAsync(Pelratia.AdvancedServices.Traffic.GoodsDescription instance) {
            this.DeleteGoodsDescriptionAsync(instance, null);
        }
        
        /// <summary>
        /// Starts the delete. Completion is reported only through DeleteGoodsDescriptionCompleted,
        /// never as a return value or an exception from this method.
        /// </summary>
        public void DeleteGoodsDescriptionAsync(Pelratia.AdvancedServices.Traffic.GoodsDescription instance, object userState) {
            if ((this.onBeginDeleteGoodsDescriptionDelegate == null)) {
                this.onBeginDeleteGoodsDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteGoodsDescription);
            }
            if ((this.onEndDeleteGoodsDescriptionDelegate == null)) {
                this.onEndDeleteGoodsDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteGoodsDescription);
            }
            if ((this.onDeleteGoodsDescriptionCompletedDelegate == null)) {
                this.onDeleteGoodsDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGoodsDescriptionCompleted);
            }
            // The delete sends the whole instance in slot 0, not an id, so the begin delegate
            // casts slot 0 to GoodsDescription.
            base.InvokeAsync(this.onBeginDeleteGoodsDescriptionDelegate, new object[] {
                        instance}, this.onEndDeleteGoodsDescriptionDelegate, this.onDeleteGoodsDescriptionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobTypeCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobTypeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTypeCollection(result);
        }
        
        /// <summary>
        /// Begin delegate for the collection fetch.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // (int) is an unboxing cast, so slot 0 must hold a boxed int exactly. Boxing companyId
            // in FetchJobTypeCollectionAsync ensures this, whereas a boxed long in that slot would
            // throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobTypeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as the single element of Results.
        /// </summary>
        private object[] OnEndFetchJobTypeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobTypeCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base args into FetchJobTypeCollectionCompletedEventArgs for subscribers. It
        /// does nothing when there are none.
        /// </summary>
        private void OnFetchJobTypeCollectionCompleted(object state) {
            if ((this.FetchJobTypeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTypeCollectionCompleted(this, new FetchJobTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void FetchJobTypeCollectionAsync(int companyId) {
            this.FetchJobTypeCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup, tied to the FetchJobTypeCollection handlers.
        /// </summary>
        public void FetchJobTypeCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobTypeCollectionDelegate == null)) {
                this.onBeginFetchJobTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobTypeCollection);
            }
            if ((this.onEndFetchJobTypeCollectionDelegate == null)) {
                this.onEndFetchJobTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobTypeCollection);
            }
            if ((this.onFetchJobTypeCollectionCompletedDelegate == null)) {
                this.onFetchJobTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTypeCollectionCompleted);
            }
            // companyId is boxed as an int here, matching the (int) unboxing in
            // OnBeginFetchJobTypeCollection.
            base.InvokeAsync(this.onBeginFetchJobTypeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobTypeCollectionDelegate, this.onFetchJobTypeCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobType(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobType(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobType(System.IAsyncResult result) {
            return base.Channel.EndFetchJobType(result);
        }
        
        /// <summary>
        /// Begin delegate for the single job-type fetch.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes as long, matching the long id that FetchJobTypeAsync boxed into slot 0.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobType(id, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that puts the reply in slot 0 of Results.
        /// </summary>
        private object[] OnEndFetchJobType(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobTypeCompleted with the reply, error, cancellation flag and user state.
        /// </summary>
        private void OnFetchJobTypeCompleted(object state) {
            if ((this.FetchJobTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTypeCompleted(this, new FetchJobTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void FetchJobTypeAsync(long id) {
            this.FetchJobTypeAsync(id, null);
        }
        
        /// <summary>
        /// Starts the single job-type fetch. Its three delegate fields are separate from those of
        /// the collection fetch, so the two operations never share handlers.
        /// </summary>
        public void FetchJobTypeAsync(long id, object userState) {
            if ((this.onBeginFetchJobTypeDelegate == null)) {
                this.onBeginFetchJobTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobType);
            }
            if ((this.onEndFetchJobTypeDelegate == null)) {
                this.onEndFetchJobTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobType);
            }
            if ((this.onFetchJobTypeCompletedDelegate == null)) {
                this.onFetchJobTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTypeCompleted);
            }
            // The id is the only element of the argument array.
            base.InvokeAsync(this.onBeginFetchJobTypeDelegate, new object[] {
                        id}, this.onEndFetchJobTypeDelegate, this.onFetchJobTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateJobTypeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateJobTypeCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateJobTypeCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateJobTypeCodeUnique(result);
        }
        
        /// <summary>
        /// Begin delegate that reads two slots, and their order must match the array built in
        /// ValidateJobTypeCodeUniqueAsync. For example, ValidateJobTypeCodeUniqueAsync("A1", 7)
        /// builds {"A1", 7}, so slot 0 gives code "A1" and slot 1 gives companyId 7.
        /// </summary>
        private System.IAsyncResult OnBeginValidateJobTypeCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null code passes through the string cast and is sent as null.
            string code = ((string)(inValues[0]));
            // Slot 1 must hold a boxed int. Swapping the slots would make this cast throw
            // InvalidCastException.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateJobTypeCodeUnique(code, companyId, callback, asyncState);
        }
        
        private object[] OnEndValidateJobTypeCodeUnique(System.IAsyncResult result) {
            // The bool is boxed into the Results array, so the completed args receive it as an
            // object.
            bool retVal = ((IDataService)(this)).EndValidateJobTypeCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidateJobTypeCodeUniqueCompleted. When Error is set, the Results array behind
        /// these args is null.
        /// </summary>
        private void OnValidateJobTypeCodeUniqueCompleted(object state) {
            if ((this.ValidateJobTypeCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateJobTypeCodeUniqueCompleted(this, new ValidateJobTypeCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the three-argument overload.
        /// </summary>
        public void ValidateJobTypeCodeUniqueAsync(string code, int companyId) {
            this.ValidateJobTypeCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// Starts the uniqueness check. Each call's answer arrives separately through
        /// ValidateJobTypeCodeUniqueCompleted, so a caller checking several codes at once should
        /// tell them apart with userState.
        /// </summary>
        public void ValidateJobTypeCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateJobTypeCodeUniqueDelegate == null)) {
                this.onBeginValidateJobTypeCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateJobTypeCodeUnique);
            }
            if ((this.onEndValidateJobTypeCodeUniqueDelegate == null)) {
                this.onEndValidateJobTypeCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateJobTypeCodeUnique);
            }
            if ((this.onValidateJobTypeCodeUniqueCompletedDelegate == null)) {
                this.onValidateJobTypeCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateJobTypeCodeUniqueCompleted);
            }
            // The order code, then companyId, is the contract with
            // OnBeginValidateJobTypeCodeUnique, and it must be kept if a parameter is added.
            base.InvokeAsync(this.onBeginValidateJobTypeCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateJobTypeCodeUniqueDelegate, this.onValidateJobTypeCodeUniqueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobType(Pelratia.AdvancedServices.Traffic.JobType instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobType(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobType(System.IAsyncResult result) {
            return base.Channel.EndSaveJobType(result);
        }
        
        /// <summary>
        /// Begin delegate that reads the JobType from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.JobType instance = ((Pelratia.AdvancedServices.Traffic.JobType)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJobType(instance, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for the save. Errors from EndSaveJobType surface as e.Error in the
        /// completed event.
        /// </summary>
        private object[] OnEndSaveJobType(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveJobType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveJobTypeCompleted with the reply, or with the error when the call failed.
        /// </summary>
        private void OnSaveJobTypeCompleted(object state) {
            if ((this.SaveJobTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobTypeCompleted(this, new SaveJobTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void SaveJobTypeAsync(Pelratia.AdvancedServices.Traffic.JobType instance) {
            this.SaveJobTypeAsync(instance, null);
        }
        
        /// <summary>
        /// Starts the save. The instance is not sent until InvokeAsync invokes the begin delegate,
        /// so a caller that changes it right after this call may change what gets sent.
        /// </summary>
        public void SaveJobTypeAsync(Pelratia.AdvancedServices.Traffic.JobType instance, object userState) {
            if ((this.onBeginSaveJobTypeDelegate == null)) {
                this.onBeginSaveJobTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobType);
            }
            if ((this.onEndSaveJobTypeDelegate == null)) {
                this.onEndSaveJobTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobType);
            }
            if ((this.onSaveJobTypeCompletedDelegate == null)) {
                this.onSaveJobTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobTypeCompleted);
            }
            // The instance goes in slot 0, matching the cast in OnBeginSaveJobType.
            base.InvokeAsync(this.onBeginSaveJobTypeDelegate, new object[] {
                        instance}, this.onEndSaveJobTypeDelegate, this.onSaveJobTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJobType(Pelratia.AdvancedServices.Traffic.JobType instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobType(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJobType(System.IAsyncResult result) {
            base.Channel.EndDeleteJobType(result);
        }
        
        /// <summary>
        /// Begin delegate that reads the JobType from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.JobType instance = ((Pelratia.AdvancedServices.Traffic.JobType)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteJobType(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the delete has no result to pass on.
        /// </summary>
        private object[] OnEndDeleteJobType(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteJobType(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteJobTypeCompleted with plain AsyncCompletedEventArgs, because no Results
        /// exist for a void operation.
        /// </summary>
        private void OnDeleteJobTypeCompleted(object state) {
            if ((this.DeleteJobTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJobTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void DeleteJobTypeAsync(Pelratia.AdvancedServices.Traffic.JobType instance) {
            this.DeleteJobTypeAsync(instance, null);
        }
        
        /// <summary>
        /// Starts the delete. Its outcome is reported only through DeleteJobTypeCompleted.
        /// </summary>
        public void DeleteJobTypeAsync(Pelratia.AdvancedServices.Traffic.JobType instance, object userState) {
            if ((this.onBeginDeleteJobTypeDelegate == null)) {
                this.onBeginDeleteJobTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteJobType);
            }
            if ((this.onEndDeleteJobTypeDelegate == null)) {
                this.onEndDeleteJobTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteJobType);
            }
            if ((this.onDeleteJobTypeCompletedDelegate == null)) {
                this.onDeleteJobTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobTypeCompleted);
            }
            // The instance goes in slot 0, matching the cast in OnBeginDeleteJobType.
            base.InvokeAsync(this.onBeginDeleteJobTypeDelegate, new object[] {
                        instance}, this.onEndDeleteJobTypeDelegate, this.onDeleteJobTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLoadCategoryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLoadCategoryCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLoadCategoryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLoadCategoryCollection(result);
        }
        
        /// <summary>
        /// Begin delegate for the load-category collection fetch.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLoadCategoryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes slot 0 as int, matching the boxed companyId from
            // FetchLoadCategoryCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLoadCategoryCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply as the single element of Results.
        /// </summary>
        private object[] OnEndFetchLoadCategoryCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLoadCategoryCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLoadCategoryCollectionCompleted when it has subscribers.
        /// </summary>
        private void OnFetchLoadCategoryCollectionCompleted(object state) {
            if ((this.FetchLoadCategoryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoadCategoryCollectionCompleted(this, new FetchLoadCategoryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void FetchLoadCategoryCollectionAsync(int companyId) {
            this.FetchLoadCategoryCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Lazily creates the three delegates for this operation, then starts the call.
        /// </summary>
        public void FetchLoadCategoryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchLoadCategoryCollectionDelegate == null)) {
                this.onBeginFetchLoadCategoryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLoadCategoryCollection);
            }
            if ((this.onEndFetchLoadCategoryCollectionDelegate == null)) {
                this.onEndFetchLoadCategoryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLoadCategoryCollection);
            }
            if ((this.onFetchLoadCategoryCollectionCompletedDelegate == null)) {
                this.onFetchLoadCategoryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoadCategoryCollectionCompleted);
            }
            // companyId is boxed as an int, in slot 0.
            base.InvokeAsync(this.onBeginFetchLoadCategoryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchLoadCategoryCollectionDelegate, this.onFetchLoadCategoryCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLoadCategory(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLoadCategory(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLoadCategory(System.IAsyncResult result) {
            return base.Channel.EndFetchLoadCategory(result);
        }
        
        /// <summary>
        /// Begin delegate for the single load-category fetch.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLoadCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes slot 0 as long, matching FetchLoadCategoryAsync.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLoadCategory(id, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that puts the reply in slot 0 of Results.
        /// </summary>
        private object[] OnEndFetchLoadCategory(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLoadCategory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLoadCategoryCompleted with the reply, error, cancellation flag and user
        /// state.
        /// </summary>
        private void OnFetchLoadCategoryCompleted(object state) {
            if ((this.FetchLoadCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoadCategoryCompleted(this, new FetchLoadCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void FetchLoadCategoryAsync(long id) {
            this.FetchLoadCategoryAsync(id, null);
        }
        
        /// <summary>
        /// Starts the single load-category fetch. Its delegate fields are separate from those of
        /// the collection fetch.
        /// </summary>
        public void FetchLoadCategoryAsync(long id, object userState) {
            if ((this.onBeginFetchLoadCategoryDelegate == null)) {
                this.onBeginFetchLoadCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLoadCategory);
            }
            if ((this.onEndFetchLoadCategoryDelegate == null)) {
                this.onEndFetchLoadCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLoadCategory);
            }
            if ((this.onFetchLoadCategoryCompletedDelegate == null)) {
                this.onFetchLoadCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoadCategoryCompleted);
            }
            // The id is the only element of the argument array.
            base.InvokeAsync(this.onBeginFetchLoadCategoryDelegate, new object[] {
                        id}, this.onEndFetchLoadCategoryDelegate, this.onFetchLoadCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateLoadCategoryeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateLoadCategoryeCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateLoadCategoryeCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateLoadCategoryeCodeUnique(result);
        }
        
        /// <summary>
        /// Begin delegate that reads code from slot 0 and companyId from slot 1. The caller's array
        /// must keep that order.
        /// </summary>
        private System.IAsyncResult OnBeginValidateLoadCategoryeCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            // Slot 1 must hold a boxed int, or this unboxing cast throws InvalidCastException.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateLoadCategoryeCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool answer into Results.
        /// </summary>
        private object[] OnEndValidateLoadCategoryeCodeUnique(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateLoadCategoryeCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidateLoadCategoryeCodeUniqueCompleted, or does nothing when there are no
        /// subscribers.
        /// </summary>
        private void OnValidateLoadCategoryeCodeUniqueCompleted(object state) {
            if ((this.ValidateLoadCategoryeCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateLoadCategoryeCodeUniqueCompleted(this, new ValidateLoadCategoryeCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes code, companyId and a null userState to the three-argument overload.
        /// </summary>
        public void ValidateLoadCategoryeCodeUniqueAsync(string code, int companyId) {
            this.ValidateLoadCategoryeCodeUniqueAsync(code, companyId, null);
        }
    }
}
