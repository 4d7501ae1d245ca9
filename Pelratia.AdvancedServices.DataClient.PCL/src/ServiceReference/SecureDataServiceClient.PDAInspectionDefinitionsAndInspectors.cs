/*
 * Sends inspection-definition and inspector requests to the secure data service without blocking,
 * using the event-based async pattern of WCF's ClientBase. Every operation follows the same chain.
 * The public XAsync method packs its arguments into an object array and passes three delegates to
 * ClientBase.InvokeAsync. ClientBase calls OnBeginX, which unpacks the array in the same order and
 * starts the call through the explicit ISecureDataService.BeginX on the channel. When the reply
 * arrives, OnEndX calls EndX and wraps the result in an array, and ClientBase posts OnXCompleted,
 * which raises the public XCompleted event. The only state shared between calls is the set of
 * delegate fields, each created on first use.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Starts fetching the inspection definition collection with templates for companyId and
        /// returns at once, before the service answers. The outcome reaches callers only through
        /// the completion delegate wired up below, and userState comes back unchanged so callers
        /// can match the completion to this request.
        /// </summary>
        public void FetchPDAInspectionDefinitionCollectionWithTemplatesAsync(int companyId, object userState) {
            // Each of the three delegate fields is created once per client instance, on the first
            // call, and reused afterwards, so repeated calls do not allocate new delegates. The
            // null check is the only thing deciding whether a delegate is created.
            if ((this.onBeginFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate == null)) {
                this.onBeginFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectionDefinitionCollectionWithTemplates);
            }
            // The end delegate must belong to the same operation as the begin delegate, because
            // ClientBase passes it the IAsyncResult produced by that begin call.
            if ((this.onEndFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate == null)) {
                this.onEndFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectionDefinitionCollectionWithTemplates);
            }
            // This is a SendOrPostCallback rather than a plain delegate because ClientBase posts
            // the completion through the synchronization context captured when InvokeAsync was
            // called. In an application with a UI synchronization context, the completion handlers
            // therefore run on that UI thread.
            if ((this.onFetchPDAInspectionDefinitionCollectionWithTemplatesCompletedDelegate == null)) {
                this.onFetchPDAInspectionDefinitionCollectionWithTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionDefinitionCollectionWithTemplatesCompleted);
            }
            // The array is the only route by which arguments reach the begin delegate. Its order
            // is a contract with the unpacking code, and here companyId is the single element at
            // index 0.
            base.InvokeAsync(this.onBeginFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate, new object[] {
                        companyId}, this.onEndFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate, this.onFetchPDAInspectionDefinitionCollectionWithTemplatesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this explicit implementation from editor member lists. It
        /// can only be reached through an ISecureDataService reference, as the OnBegin helper below
        /// does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginValidatePDAInspectionDefinitionCode(int companyId, string code, global::System.AsyncCallback callback, object asyncState) {
            // Forwards directly to the channel proxy that ClientBase creates for
            // ISecureDataService. companyId and code are passed through unchanged, with no
            // checking on this side.
            return base.Channel.BeginValidatePDAInspectionDefinitionCode(companyId, code, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. A fault from the
        /// service shows up as an exception thrown from this End call, not from Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndValidatePDAInspectionDefinitionCode(global::System.IAsyncResult result) {
            // The boolean answer comes straight from the channel, with no conversion on the
            // client.
            return base.Channel.EndValidatePDAInspectionDefinitionCode(result);
        }
        
        /// <summary>
        /// Reverses the packing done in ValidatePDAInspectionDefinitionCodeAsync. Index 0 is
        /// unboxed as int and index 1 is cast to string. A null code passes the cast and is
        /// forwarded as null, but a swapped array, with a string at index 0, would throw
        /// InvalidCastException.
        /// </summary>
        private global::System.IAsyncResult OnBeginValidatePDAInspectionDefinitionCode(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string code = ((string)(inValues[1]));
            // The interface cast is needed because Begin is implemented explicitly and cannot be
            // called on the class type without it.
            return ((ISecureDataService)(this)).BeginValidatePDAInspectionDefinitionCode(companyId, code, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the call finishes. Calling End here lets ClientBase catch any exception and
        /// report it as the Error of the completion, rather than letting it escape on a worker
        /// thread.
        /// </summary>
        private object[] OnEndValidatePDAInspectionDefinitionCode(global::System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndValidatePDAInspectionDefinitionCode(result);
            // The bool is boxed into a one-element array, which ClientBase keeps as the Results of
            // the completion. For example, a true answer becomes Results = { true }.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted callback, with an InvokeAsyncCompletedEventArgs passed as state.
        /// If nobody has subscribed to ValidatePDAInspectionDefinitionCodeCompleted, the outcome,
        /// including any error, is discarded without notice.
        /// </summary>
        private void OnValidatePDAInspectionDefinitionCodeCompleted(object state) {
            if ((this.ValidatePDAInspectionDefinitionCodeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The Results array, Error, Cancelled flag and UserState are all passed into the
                // typed event args. A failed call therefore still raises the event, with Error
                // set.
                this.ValidatePDAInspectionDefinitionCodeCompleted(this, new ValidatePDAInspectionDefinitionCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Completions of several calls made
        /// this way cannot be told apart by their state.
        /// </summary>
        public void ValidatePDAInspectionDefinitionCodeAsync(int companyId, string code) {
            this.ValidatePDAInspectionDefinitionCodeAsync(companyId, code, null);
        }
        
        /// <summary>
        /// Returns before the service answers. The result arrives only through
        /// ValidatePDAInspectionDefinitionCodeCompleted, so subscribe before calling.
        /// </summary>
        public void ValidatePDAInspectionDefinitionCodeAsync(int companyId, string code, object userState) {
            if ((this.onBeginValidatePDAInspectionDefinitionCodeDelegate == null)) {
                this.onBeginValidatePDAInspectionDefinitionCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginValidatePDAInspectionDefinitionCode);
            }
            if ((this.onEndValidatePDAInspectionDefinitionCodeDelegate == null)) {
                this.onEndValidatePDAInspectionDefinitionCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndValidatePDAInspectionDefinitionCode);
            }
            if ((this.onValidatePDAInspectionDefinitionCodeCompletedDelegate == null)) {
                this.onValidatePDAInspectionDefinitionCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidatePDAInspectionDefinitionCodeCompleted);
            }
            // companyId goes to index 0 and code to index 1, matching the casts in
            // OnBeginValidatePDAInspectionDefinitionCode.
            base.InvokeAsync(this.onBeginValidatePDAInspectionDefinitionCodeDelegate, new object[] {
                        companyId,
                        code}, this.onEndValidatePDAInspectionDefinitionCodeDelegate, this.onValidatePDAInspectionDefinitionCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding as the validation call, but the definition is identified by a long id
        /// together with companyId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchPDAInspectionDefinition(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspectionDefinition(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The service returns the definition as a string, which is passed on without parsing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAInspectionDefinition(global::System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspectionDefinition(result);
        }
        
        /// <summary>
        /// inValues[1] must hold a boxed long, because unboxing only succeeds for the exact type. A
        /// boxed int there, for example from the literal 5 instead of 5L, would throw
        /// InvalidCastException. The long id parameter of FetchPDAInspectionDefinitionAsync widens
        /// any int argument before boxing, which is what keeps this cast valid.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchPDAInspectionDefinition(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPDAInspectionDefinition(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string, which may be null, in a one-element array. For this operation
        /// the array itself is never null, unlike the void operations further down, which return
        /// null.
        /// </summary>
        private object[] OnEndFetchPDAInspectionDefinition(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAInspectionDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If nobody has subscribed to FetchPDAInspectionDefinitionCompleted, the fetched string is
        /// discarded.
        /// </summary>
        private void OnFetchPDAInspectionDefinitionCompleted(object state) {
            if ((this.FetchPDAInspectionDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The untyped Results array is passed to
                // FetchPDAInspectionDefinitionCompletedEventArgs as it is, together with Error,
                // Cancelled and UserState.
                this.FetchPDAInspectionDefinitionCompleted(this, new FetchPDAInspectionDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchPDAInspectionDefinitionAsync(int companyId, long id) {
            this.FetchPDAInspectionDefinitionAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Each call starts an independent request. Several requests can be outstanding on one
        /// client while sharing the same cached delegates, because per-call data travels in
        /// inValues and userState rather than in fields.
        /// </summary>
        public void FetchPDAInspectionDefinitionAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchPDAInspectionDefinitionDelegate == null)) {
                this.onBeginFetchPDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectionDefinition);
            }
            if ((this.onEndFetchPDAInspectionDefinitionDelegate == null)) {
                this.onEndFetchPDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectionDefinition);
            }
            if ((this.onFetchPDAInspectionDefinitionCompletedDelegate == null)) {
                this.onFetchPDAInspectionDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionDefinitionCompleted);
            }
            // companyId goes to index 0 and the long id to index 1, matching
            // OnBeginFetchPDAInspectionDefinition.
            base.InvokeAsync(this.onBeginFetchPDAInspectionDefinitionDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPDAInspectionDefinitionDelegate, this.onFetchPDAInspectionDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The InspectionDefinition is passed to the channel as it is. Converting it into a message
        /// is done by the WCF stack underneath the channel, not by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSavePDAInspectionDefinition(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAInspectionDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Save returns a string from the service, which reaches subscribers unchanged through the
        /// Results array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePDAInspectionDefinition(global::System.IAsyncResult result) {
            return base.Channel.EndSavePDAInspectionDefinition(result);
        }
        
        /// <summary>
        /// The cast of index 1 throws InvalidCastException if anything other than an
        /// InspectionDefinition was packed there. SavePDAInspectionDefinitionAsync's typed
        /// parameter prevents that.
        /// </summary>
        private global::System.IAsyncResult OnBeginSavePDAInspectionDefinition(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance = ((Pelratia.AdvancedServices.PDAInspections.InspectionDefinition)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePDAInspectionDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Only reached through ClientBase once the call completes. If End throws, no array is
        /// produced and the exception becomes the Error of the completion.
        /// </summary>
        private object[] OnEndSavePDAInspectionDefinition(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePDAInspectionDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers should check Error before using the result, because on failure
        /// OnEndSavePDAInspectionDefinition never built a Results array.
        /// </summary>
        private void OnSavePDAInspectionDefinitionCompleted(object state) {
            if ((this.SavePDAInspectionDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAInspectionDefinitionCompleted(this, new SavePDAInspectionDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void SavePDAInspectionDefinitionAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance) {
            this.SavePDAInspectionDefinitionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The instance is placed in the argument array by reference. The one read by OnBegin is
        /// the same object the caller passed.
        /// </summary>
        public void SavePDAInspectionDefinitionAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance, object userState) {
            if ((this.onBeginSavePDAInspectionDefinitionDelegate == null)) {
                this.onBeginSavePDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePDAInspectionDefinition);
            }
            if ((this.onEndSavePDAInspectionDefinitionDelegate == null)) {
                this.onEndSavePDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePDAInspectionDefinition);
            }
            if ((this.onSavePDAInspectionDefinitionCompletedDelegate == null)) {
                this.onSavePDAInspectionDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAInspectionDefinitionCompleted);
            }
            // companyId goes to index 0 and the definition instance to index 1.
            base.InvokeAsync(this.onBeginSavePDAInspectionDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePDAInspectionDefinitionDelegate, this.onSavePDAInspectionDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete sends the whole InspectionDefinition, not only an id, together with companyId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeletePDAInspectionDefinition(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAInspectionDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// This End has no return value but still has to be called to finish the call and raise any
        /// fault from the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePDAInspectionDefinition(global::System.IAsyncResult result) {
            base.Channel.EndDeletePDAInspectionDefinition(result);
        }
        
        /// <summary>
        /// Unpacks the same two-element layout as the save operation: int at index 0, definition at
        /// index 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeletePDAInspectionDefinition(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance = ((Pelratia.AdvancedServices.PDAInspections.InspectionDefinition)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePDAInspectionDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null instead of an array because the operation has no result. The completion
        /// handler for this operation never reads Results.
        /// </summary>
        private object[] OnEndDeletePDAInspectionDefinition(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePDAInspectionDefinition(result);
            return null;
        }
        
        /// <summary>
        /// Raises a plain AsyncCompletedEventArgs, which carries only Error, Cancelled and
        /// UserState. Subscribers learn that the delete succeeded only from a null Error.
        /// </summary>
        private void OnDeletePDAInspectionDefinitionCompleted(object state) {
            if ((this.DeletePDAInspectionDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDAInspectionDefinitionCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DeletePDAInspectionDefinitionAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance) {
            this.DeletePDAInspectionDefinitionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The delegates are created lazily, in the same way as for the other operations. Only the
        /// completion handler differs, because there is no result to deliver.
        /// </summary>
        public void DeletePDAInspectionDefinitionAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.InspectionDefinition instance, object userState) {
            if ((this.onBeginDeletePDAInspectionDefinitionDelegate == null)) {
                this.onBeginDeletePDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePDAInspectionDefinition);
            }
            if ((this.onEndDeletePDAInspectionDefinitionDelegate == null)) {
                this.onEndDeletePDAInspectionDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePDAInspectionDefinition);
            }
            if ((this.onDeletePDAInspectionDefinitionCompletedDelegate == null)) {
                this.onDeletePDAInspectionDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAInspectionDefinitionCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePDAInspectionDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePDAInspectionDefinitionDelegate, this.onDeletePDAInspectionDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a definition id together with a collection of unit code strings. The collection
        /// object is passed by reference to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSaveInspectionDefinitionUpdateScript(int companyId, long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInspectionDefinitionUpdateScript(companyId, inspectionDefinitionId, pdaUnitCodeCollection, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveInspectionDefinitionUpdateScript(global::System.IAsyncResult result) {
            base.Channel.EndSaveInspectionDefinitionUpdateScript(result);
        }
        
        /// <summary>
        /// Three values are unpacked in order: an int, a boxed long, then the
        /// ObservableCollection&lt;string&gt;. A null collection passes the cast and is forwarded
        /// as null.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveInspectionDefinitionUpdateScript(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long inspectionDefinitionId = ((long)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[2]));
            return ((ISecureDataService)(this)).BeginSaveInspectionDefinitionUpdateScript(companyId, inspectionDefinitionId, pdaUnitCodeCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result. The completion relies only on Error,
        /// Cancelled and UserState.
        /// </summary>
        private object[] OnEndSaveInspectionDefinitionUpdateScript(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveInspectionDefinitionUpdateScript(result);
            return null;
        }
        
        /// <summary>
        /// With no subscriber to SaveInspectionDefinitionUpdateScriptCompleted, success and failure
        /// are both unobserved.
        /// </summary>
        private void OnSaveInspectionDefinitionUpdateScriptCompleted(object state) {
            if ((this.SaveInspectionDefinitionUpdateScriptCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInspectionDefinitionUpdateScriptCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void SaveInspectionDefinitionUpdateScriptAsync(int companyId, long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection) {
            this.SaveInspectionDefinitionUpdateScriptAsync(companyId, inspectionDefinitionId, pdaUnitCodeCollection, null);
        }
        
        /// <summary>
        /// Returns at once. Completion is reported through
        /// SaveInspectionDefinitionUpdateScriptCompleted, using the delegates cached below.
        /// </summary>
        public void SaveInspectionDefinitionUpdateScriptAsync(int companyId, long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection, object userState) {
            if ((this.onBeginSaveInspectionDefinitionUpdateScriptDelegate == null)) {
                this.onBeginSaveInspectionDefinitionUpdateScriptDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveInspectionDefinitionUpdateScript);
            }
            if ((this.onEndSaveInspectionDefinitionUpdateScriptDelegate == null)) {
                this.onEndSaveInspectionDefinitionUpdateScriptDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveInspectionDefinitionUpdateScript);
            }
            if ((this.onSaveInspectionDefinitionUpdateScriptCompletedDelegate == null)) {
                this.onSaveInspectionDefinitionUpdateScriptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInspectionDefinitionUpdateScriptCompleted);
            }
            // The three-element array must follow the order companyId, inspectionDefinitionId,
            // pdaUnitCodeCollection, which is the order
            // OnBeginSaveInspectionDefinitionUpdateScript reads.
            base.InvokeAsync(this.onBeginSaveInspectionDefinitionUpdateScriptDelegate, new object[] {
                        companyId,
                        inspectionDefinitionId,
                        pdaUnitCodeCollection}, this.onEndSaveInspectionDefinitionUpdateScriptDelegate, this.onSaveInspectionDefinitionUpdateScriptCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Inspector operations follow the same shape as the definition operations: fetch by
        /// companyId and a long id, save or delete an instance, and fetch a collection for a
        /// company.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchPDAInspector(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspector(companyId, id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAInspector(global::System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspector(result);
        }
        
        /// <summary>
        /// Index 1 must be a boxed long. The long parameter of FetchPDAInspectorAsync guarantees
        /// this, even when the caller passes an int value.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchPDAInspector(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPDAInspector(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string in a one-element array that becomes the Results of the completion.
        /// </summary>
        private object[] OnEndFetchPDAInspector(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAInspector(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the Results array, Error, Cancelled and UserState into
        /// FetchPDAInspectorCompletedEventArgs. Nothing is raised if there is no subscriber.
        /// </summary>
        private void OnFetchPDAInspectorCompleted(object state) {
            if ((this.FetchPDAInspectorCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectorCompleted(this, new FetchPDAInspectorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchPDAInspectorAsync(int companyId, long id) {
            this.FetchPDAInspectorAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts one independent request. The delegates are shared with every other
        /// FetchPDAInspector call on this client.
        /// </summary>
        public void FetchPDAInspectorAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchPDAInspectorDelegate == null)) {
                this.onBeginFetchPDAInspectorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspector);
            }
            if ((this.onEndFetchPDAInspectorDelegate == null)) {
                this.onEndFetchPDAInspectorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAInspector);
            }
            if ((this.onFetchPDAInspectorCompletedDelegate == null)) {
                this.onFetchPDAInspectorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectorCompleted);
            }
            // companyId goes to index 0 and id to index 1, matching OnBeginFetchPDAInspector.
            base.InvokeAsync(this.onBeginFetchPDAInspectorDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPDAInspectorDelegate, this.onFetchPDAInspectorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves an Inspector instance for companyId. The object is passed to the channel, which
        /// turns it into a message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSavePDAInspector(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAInspector(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePDAInspector(global::System.IAsyncResult result) {
            return base.Channel.EndSavePDAInspector(result);
        }
        
        /// <summary>
        /// The cast of index 1 throws InvalidCastException unless an Inspector, or null, was packed
        /// there.
        /// </summary>
        private global::System.IAsyncResult OnBeginSavePDAInspector(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDAInspections.Inspector instance = ((Pelratia.AdvancedServices.PDAInspections.Inspector)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePDAInspector(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Only runs once the call has completed. An exception from End becomes the Error of the
        /// completion.
        /// </summary>
        private object[] OnEndSavePDAInspector(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePDAInspector(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Check Error before reading the result in a handler, because a failed save produced no
        /// Results array.
        /// </summary>
        private void OnSavePDAInspectorCompleted(object state) {
            if ((this.SavePDAInspectorCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAInspectorCompleted(this, new SavePDAInspectorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void SavePDAInspectorAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance) {
            this.SavePDAInspectorAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The instance goes into the argument array by reference, so OnBeginSavePDAInspector
        /// receives the caller's object.
        /// </summary>
        public void SavePDAInspectorAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance, object userState) {
            if ((this.onBeginSavePDAInspectorDelegate == null)) {
                this.onBeginSavePDAInspectorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePDAInspector);
            }
            if ((this.onEndSavePDAInspectorDelegate == null)) {
                this.onEndSavePDAInspectorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePDAInspector);
            }
            if ((this.onSavePDAInspectorCompletedDelegate == null)) {
                this.onSavePDAInspectorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAInspectorCompleted);
            }
            // companyId goes to index 0 and the inspector to index 1.
            base.InvokeAsync(this.onBeginSavePDAInspectorDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePDAInspectorDelegate, this.onSavePDAInspectorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete sends the whole Inspector, together with companyId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeletePDAInspector(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAInspector(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePDAInspector(global::System.IAsyncResult result) {
            base.Channel.EndDeletePDAInspector(result);
        }
        
        /// <summary>
        /// Uses the same two-element layout as SavePDAInspector: int at index 0, Inspector at index
        /// 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeletePDAInspector(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDAInspections.Inspector instance = ((Pelratia.AdvancedServices.PDAInspections.Inspector)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePDAInspector(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because there is no result. The completion never reads Results for this
        /// operation.
        /// </summary>
        private object[] OnEndDeletePDAInspector(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePDAInspector(result);
            return null;
        }
        
        /// <summary>
        /// A plain AsyncCompletedEventArgs is raised, so success shows only as a null Error.
        /// </summary>
        private void OnDeletePDAInspectorCompleted(object state) {
            if ((this.DeletePDAInspectorCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDAInspectorCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DeletePDAInspectorAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance) {
            this.DeletePDAInspectorAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete and returns at once. Completion is reported through
        /// DeletePDAInspectorCompleted.
        /// </summary>
        public void DeletePDAInspectorAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.Inspector instance, object userState) {
            if ((this.onBeginDeletePDAInspectorDelegate == null)) {
                this.onBeginDeletePDAInspectorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePDAInspector);
            }
            if ((this.onEndDeletePDAInspectorDelegate == null)) {
                this.onEndDeletePDAInspectorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePDAInspector);
            }
            if ((this.onDeletePDAInspectorCompletedDelegate == null)) {
                this.onDeletePDAInspectorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAInspectorCompleted);
            }
            // companyId goes to index 0 and the inspector to index 1, matching
            // OnBeginDeletePDAInspector.
            base.InvokeAsync(this.onBeginDeletePDAInspectorDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePDAInspectorDelegate, this.onDeletePDAInspectorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Only companyId is sent, with no id or filter argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchPDAInspectorCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspectorCollection(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAInspectorCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspectorCollection(result);
        }
        
        /// <summary>
        /// The argument array has one element, so only index 0 is read, and it must be a boxed int.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchPDAInspectorCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPDAInspectorCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection string in a one-element array for the completion's Results.
        /// </summary>
        private object[] OnEndFetchPDAInspectorCollection(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAInspectorCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the Results array and the completion status to
        /// FetchPDAInspectorCollectionCompletedEventArgs, and only when there is at least one
        /// subscriber.
        /// </summary>
        private void OnFetchPDAInspectorCollectionCompleted(object state) {
            if ((this.FetchPDAInspectorCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectorCollectionCompleted(this, new FetchPDAInspectorCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchPDAInspectorCollectionAsync(int companyId) {
            this.FetchPDAInspectorCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Returns at once. The collection is delivered later through
        /// FetchPDAInspectorCollectionCompleted.
        /// </summary>
        public void FetchPDAInspectorCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAInspectorCollectionDelegate == null)) {
                this.onBeginFetchPDAInspectorCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectorCollection);
            }
            if ((this.onEndFetchPDAInspectorCollectionDelegate == null)) {
                this.onEndFetchPDAInspectorCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectorCollection);
            }
            if ((this.onFetchPDAInspectorCollectionCompletedDelegate == null)) {
                this.onFetchPDAInspectorCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectorCollectionCompleted);
            }
            // A single-element array holding companyId, matching the one read in
            // OnBeginFetchPDAInspectorCollection.
            base.InvokeAsync(this.onBeginFetchPDAInspectorCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDAInspectorCollectionDelegate, this.onFetchPDAInspectorCollectionCompletedDelegate, userState);
        }
    }
}
