/*
 * Lets callers run inspection-location and questionnaire-definition operations on the remote
 * secure data service as asynchronous calls with events, on top of the WCF ClientBase channel.
 * Each operation has an explicitly implemented Begin/End pair that forwards straight to
 * base.Channel, plus private adapters that ClientBase.InvokeAsync drives. A public ...Async method
 * packs its arguments into an object array and hands InvokeAsync three delegates that it created
 * once and cached in fields. When the call finishes, the On...Completed adapter turns the shared
 * completion arguments into the operation's own event arguments. Fetch and save calls return a
 * string; delete calls return nothing.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// Explicit implementation of the interface's Begin method, so it can only be reached
        /// through an ISecureDataService reference. The EditorBrowsable Advanced attribute hides it
        /// from the default IntelliSense list, which leaves the event-based ...Async methods as the
        /// usual entry point.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchPDAInspectionLocation(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            // Starts the request for one inspection location, picked by company and id, on the
            // channel proxy and returns at once. The callback runs when the reply arrives, and
            // asyncState comes back unchanged in the returned IAsyncResult.
            return base.Channel.BeginFetchPDAInspectionLocation(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Gets the string reply for a fetch started by BeginFetchPDAInspectionLocation. It must be
        /// given the IAsyncResult that Begin returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAInspectionLocation(global::System.IAsyncResult result) {
            // The channel's End call blocks if the reply has not arrived yet, and it rethrows any
            // failure that happened during the call.
            return base.Channel.EndFetchPDAInspectionLocation(result);
        }

        /// <summary>
        /// BeginOperationDelegate adapter. InvokeAsync calls it with the array packed by
        /// FetchPDAInspectionLocationAsync, so the slot order here must match the order used there.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchPDAInspectionLocation(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. Slot 0 holds a boxed int because the Async
            // method boxes its int parameter. For example, FetchPDAInspectionLocationAsync(7, 42L)
            // packs {7, 42L}, so this reads 7 and the next line reads 42.
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            // The cast to the interface is needed because Begin is implemented explicitly and
            // cannot be called as a plain member of this.
            return ((ISecureDataService)(this)).BeginFetchPDAInspectionLocation(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// EndOperationDelegate adapter. InvokeAsync stores the array it returns as the Results of
        /// the completion arguments.
        /// </summary>
        private object[] OnEndFetchPDAInspectionLocation(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAInspectionLocation(result);
            // The reply sits at index 0 because it is the only output. The typed event arguments
            // read their result from that slot.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts when the call ends, through the
        /// synchronization context captured when the call started. With a UI context, the handler
        /// therefore runs on the thread that called the Async method.
        /// </summary>
        private void OnFetchPDAInspectionLocationCompleted(object state) {
            // With no subscriber, the reply, and any error, are dropped without notice.
            if ((this.FetchPDAInspectionLocationCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that InvokeAsync builds from
                // the end delegate's output, the error, the cancel flag and the caller's
                // userState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Moves Results, Error, Cancelled and UserState into the operation's own event
                // arguments, so handlers get a typed view of the string reply.
                this.FetchPDAInspectionLocationCompleted(this, new FetchPDAInspectionLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so the completed event's UserState
        /// is null.
        /// </summary>
        public void FetchPDAInspectionLocationAsync(int companyId, long id) {
            this.FetchPDAInspectionLocationAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts the fetch without blocking. The result arrives only through
        /// FetchPDAInspectionLocationCompleted, so a handler should be attached before this call.
        /// </summary>
        public void FetchPDAInspectionLocationAsync(int companyId, long id, object userState) {
            // Each of the three delegates is built on the first call and kept in a field, so later
            // calls reuse the same instances rather than allocating new ones.
            if ((this.onBeginFetchPDAInspectionLocationDelegate == null)) {
                this.onBeginFetchPDAInspectionLocationDelegate = new BeginOperationDelegate(this.OnBeginFetchPDAInspectionLocation);
            }
            if ((this.onEndFetchPDAInspectionLocationDelegate == null)) {
                this.onEndFetchPDAInspectionLocationDelegate = new EndOperationDelegate(this.OnEndFetchPDAInspectionLocation);
            }
            if ((this.onFetchPDAInspectionLocationCompletedDelegate == null)) {
                this.onFetchPDAInspectionLocationCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionLocationCompleted);
            }
            // The array order {companyId, id} is the order OnBeginFetchPDAInspectionLocation reads
            // back. userState is passed through to the completion arguments.
            base.InvokeAsync(this.onBeginFetchPDAInspectionLocationDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPDAInspectionLocationDelegate, this.onFetchPDAInspectionLocationCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the save operation for one inspection location. Like the other Begin
        /// members, it is reachable only through the interface.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSavePDAInspectionLocation(int companyId, global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance, global::System.AsyncCallback callback, object asyncState) {
            // The instance object is sent to the service as given, together with the company id.
            return base.Channel.BeginSavePDAInspectionLocation(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's string reply to the save, from the IAsyncResult of the matching
        /// Begin call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePDAInspectionLocation(global::System.IAsyncResult result) {
            return base.Channel.EndSavePDAInspectionLocation(result);
        }

        /// <summary>
        /// Reads slot 0 as the company id and slot 1 as the location, mirroring the array built in
        /// SavePDAInspectionLocationAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginSavePDAInspectionLocation(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null location unboxes to null here without an error, because this is a
            // reference-type cast and not an unboxing.
            global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance = ((global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePDAInspectionLocation(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Wraps the save reply in a one-element array for the completion arguments.
        /// </summary>
        private object[] OnEndSavePDAInspectionLocation(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePDAInspectionLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context. Handlers tell success from failure through the Error and
        /// Cancelled values copied below.
        /// </summary>
        private void OnSavePDAInspectionLocationCompleted(object state) {
            if ((this.SavePDAInspectionLocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed arguments take the whole Results array, and the reply is at index 0.
                this.SavePDAInspectionLocationCompleted(this, new SavePDAInspectionLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState. This suits callers that do not need to tell overlapping saves
        /// apart.
        /// </summary>
        public void SavePDAInspectionLocationAsync(int companyId, global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance) {
            this.SavePDAInspectionLocationAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Hands the company id and location to InvokeAsync. The reply comes back through
        /// SavePDAInspectionLocationCompleted.
        /// </summary>
        public void SavePDAInspectionLocationAsync(int companyId, global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance, object userState) {
            if ((this.onBeginSavePDAInspectionLocationDelegate == null)) {
                this.onBeginSavePDAInspectionLocationDelegate = new BeginOperationDelegate(this.OnBeginSavePDAInspectionLocation);
            }
            if ((this.onEndSavePDAInspectionLocationDelegate == null)) {
                this.onEndSavePDAInspectionLocationDelegate = new EndOperationDelegate(this.OnEndSavePDAInspectionLocation);
            }
            if ((this.onSavePDAInspectionLocationCompletedDelegate == null)) {
                this.onSavePDAInspectionLocationCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSavePDAInspectionLocationCompleted);
            }
            // The slot order {companyId, instance} must stay in step with
            // OnBeginSavePDAInspectionLocation.
            base.InvokeAsync(this.onBeginSavePDAInspectionLocationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePDAInspectionLocationDelegate, this.onSavePDAInspectionLocationCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the delete operation. The service is sent the whole location object, not
        /// just an id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeletePDAInspectionLocation(int companyId, global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAInspectionLocation(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Has no return value. Calling it only completes the operation and raises any error that
        /// the call produced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePDAInspectionLocation(global::System.IAsyncResult result) {
            base.Channel.EndDeletePDAInspectionLocation(result);
        }

        /// <summary>
        /// Same two-slot layout as the save adapter: the company id in slot 0 and the location in
        /// slot 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeletePDAInspectionLocation(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance = ((global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePDAInspectionLocation(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Finishes the delete through the interface, so an exception from the channel is raised
        /// here, inside InvokeAsync's completion handling.
        /// </summary>
        private object[] OnEndDeletePDAInspectionLocation(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePDAInspectionLocation(result);
            // Null stands for "no outputs". It is valid because the completed handler below never
            // reads Results.
            return null;
        }
        
        /// <summary>
        /// Completion handler for the delete. It builds no typed result, since there is none to
        /// carry.
        /// </summary>
        private void OnDeletePDAInspectionLocationCompleted(object state) {
            if ((this.DeletePDAInspectionLocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs, which carries only Error, Cancelled and
                // UserState; e.Results is deliberately left out.
                this.DeletePDAInspectionLocationCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState. It forwards null.
        /// </summary>
        public void DeletePDAInspectionLocationAsync(int companyId, global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance) {
            this.DeletePDAInspectionLocationAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete. Callers learn whether it succeeded by checking Error in
        /// DeletePDAInspectionLocationCompleted.
        /// </summary>
        public void DeletePDAInspectionLocationAsync(int companyId, global::Pelratia.AdvancedServices.PDAInspections.InspectionLocation instance, object userState) {
            if ((this.onBeginDeletePDAInspectionLocationDelegate == null)) {
                this.onBeginDeletePDAInspectionLocationDelegate = new BeginOperationDelegate(this.OnBeginDeletePDAInspectionLocation);
            }
            if ((this.onEndDeletePDAInspectionLocationDelegate == null)) {
                this.onEndDeletePDAInspectionLocationDelegate = new EndOperationDelegate(this.OnEndDeletePDAInspectionLocation);
            }
            if ((this.onDeletePDAInspectionLocationCompletedDelegate == null)) {
                this.onDeletePDAInspectionLocationCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnDeletePDAInspectionLocationCompleted);
            }
            // Packs {companyId, instance} in the order the delete's OnBegin adapter unpacks them.
            base.InvokeAsync(this.onBeginDeletePDAInspectionLocationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePDAInspectionLocationDelegate, this.onDeletePDAInspectionLocationCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the call that lists inspection locations. It takes only the company id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchPDAInspectionLocationCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspectionLocationCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// The whole collection comes back as one string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAInspectionLocationCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspectionLocationCollection(result);
        }

        /// <summary>
        /// One-slot layout: only the company id is packed, so only index 0 is read.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchPDAInspectionLocationCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPDAInspectionLocationCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// The collection string becomes element 0 of the results array.
        /// </summary>
        private object[] OnEndFetchPDAInspectionLocationCollection(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAInspectionLocationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPDAInspectionLocationCollectionCompleted with typed arguments built from the
        /// shared completion data.
        /// </summary>
        private void OnFetchPDAInspectionLocationCollectionCompleted(object state) {
            if ((this.FetchPDAInspectionLocationCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionLocationCollectionCompleted(this, new FetchPDAInspectionLocationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchPDAInspectionLocationCollectionAsync(int companyId) {
            this.FetchPDAInspectionLocationCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Lazily creates the three delegates for this operation, then starts the call.
        /// </summary>
        public void FetchPDAInspectionLocationCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAInspectionLocationCollectionDelegate == null)) {
                this.onBeginFetchPDAInspectionLocationCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchPDAInspectionLocationCollection);
            }
            if ((this.onEndFetchPDAInspectionLocationCollectionDelegate == null)) {
                this.onEndFetchPDAInspectionLocationCollectionDelegate = new EndOperationDelegate(this.OnEndFetchPDAInspectionLocationCollection);
            }
            if ((this.onFetchPDAInspectionLocationCollectionCompletedDelegate == null)) {
                this.onFetchPDAInspectionLocationCollectionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionLocationCollectionCompleted);
            }
            // The single-element array {companyId} matches the read of index 0 in
            // OnBeginFetchPDAInspectionLocationCollection.
            base.InvokeAsync(this.onBeginFetchPDAInspectionLocationCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDAInspectionLocationCollectionDelegate, this.onFetchPDAInspectionLocationCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of fetching one questionnaire definition by company and long id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchQuestionnaireDefinition(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinition(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Returns the definition as the service's string reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQuestionnaireDefinition(global::System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinition(result);
        }

        /// <summary>
        /// Slot 0 must hold a boxed int and slot 1 a boxed long; a boxed int in slot 1 would make
        /// the long unboxing fail with InvalidCastException.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchQuestionnaireDefinition(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchQuestionnaireDefinition(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Puts the definition string at index 0 of the results.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinition(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchQuestionnaireDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchQuestionnaireDefinitionCompleted, if any handler is attached, with typed
        /// arguments.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCompleted(this, new FetchQuestionnaireDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchQuestionnaireDefinitionAsync(int companyId, long id) {
            this.FetchQuestionnaireDefinitionAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other fetches, with delegates dedicated to this
        /// operation.
        /// </summary>
        public void FetchQuestionnaireDefinitionAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionDelegate = new BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinition);
            }
            if ((this.onEndFetchQuestionnaireDefinitionDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionDelegate = new EndOperationDelegate(this.OnEndFetchQuestionnaireDefinition);
            }
            if ((this.onFetchQuestionnaireDefinitionCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCompleted);
            }
            // companyId goes first and id second. Since id is a long, it is boxed as a long and
            // unboxes cleanly in the adapter.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchQuestionnaireDefinitionDelegate, this.onFetchQuestionnaireDefinitionCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of saving a questionnaire definition object for a company.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSaveQuestionnaireDefinition(int companyId, global::Pelratia.AdvancedServices.Questionnaires.Definition instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveQuestionnaireDefinition(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's string reply to the save.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveQuestionnaireDefinition(global::System.IAsyncResult result) {
            return base.Channel.EndSaveQuestionnaireDefinition(result);
        }

        /// <summary>
        /// Unpacks the company id and the Definition instance in the order
        /// SaveQuestionnaireDefinitionAsync packs them.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveQuestionnaireDefinition(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.Questionnaires.Definition instance = ((global::Pelratia.AdvancedServices.Questionnaires.Definition)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveQuestionnaireDefinition(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Stores the save reply at index 0 for the typed event arguments.
        /// </summary>
        private object[] OnEndSaveQuestionnaireDefinition(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveQuestionnaireDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveQuestionnaireDefinitionCompleted, if anyone has subscribed.
        /// </summary>
        private void OnSaveQuestionnaireDefinitionCompleted(object state) {
            if ((this.SaveQuestionnaireDefinitionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveQuestionnaireDefinitionCompleted(this, new SaveQuestionnaireDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short overload that passes null as userState.
        /// </summary>
        public void SaveQuestionnaireDefinitionAsync(int companyId, global::Pelratia.AdvancedServices.Questionnaires.Definition instance) {
            this.SaveQuestionnaireDefinitionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save. The reply arrives only through the completed event.
        /// </summary>
        public void SaveQuestionnaireDefinitionAsync(int companyId, global::Pelratia.AdvancedServices.Questionnaires.Definition instance, object userState) {
            if ((this.onBeginSaveQuestionnaireDefinitionDelegate == null)) {
                this.onBeginSaveQuestionnaireDefinitionDelegate = new BeginOperationDelegate(this.OnBeginSaveQuestionnaireDefinition);
            }
            if ((this.onEndSaveQuestionnaireDefinitionDelegate == null)) {
                this.onEndSaveQuestionnaireDefinitionDelegate = new EndOperationDelegate(this.OnEndSaveQuestionnaireDefinition);
            }
            if ((this.onSaveQuestionnaireDefinitionCompletedDelegate == null)) {
                this.onSaveQuestionnaireDefinitionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSaveQuestionnaireDefinitionCompleted);
            }
            // The slot order {companyId, instance} is relied on by
            // OnBeginSaveQuestionnaireDefinition.
            base.InvokeAsync(this.onBeginSaveQuestionnaireDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveQuestionnaireDefinitionDelegate, this.onSaveQuestionnaireDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of deleting a questionnaire definition, which is sent as the full object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeleteQuestionnaireDefinition(int companyId, global::Pelratia.AdvancedServices.Questionnaires.Definition instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteQuestionnaireDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void End. Its only job is to complete the call and raise any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteQuestionnaireDefinition(global::System.IAsyncResult result) {
            base.Channel.EndDeleteQuestionnaireDefinition(result);
        }
        
        /// <summary>
        /// Same two-slot unpacking as the save adapter.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeleteQuestionnaireDefinition(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.Questionnaires.Definition instance = ((global::Pelratia.AdvancedServices.Questionnaires.Definition)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteQuestionnaireDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the delete. A thrown exception ends up in the completion arguments' Error.
        /// </summary>
        private object[] OnEndDeleteQuestionnaireDefinition(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteQuestionnaireDefinition(result);
            // Returns null because the delete yields no outputs, and its completed handler does
            // not read Results.
            return null;
        }
        
        /// <summary>
        /// Completion handler for the delete. It passes on status only.
        /// </summary>
        private void OnDeleteQuestionnaireDefinitionCompleted(object state) {
            if ((this.DeleteQuestionnaireDefinitionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, built from Error, Cancelled and UserState alone.
                this.DeleteQuestionnaireDefinitionCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteQuestionnaireDefinitionAsync(int companyId, global::Pelratia.AdvancedServices.Questionnaires.Definition instance) {
            this.DeleteQuestionnaireDefinitionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete. Success is signalled by a null Error in
        /// DeleteQuestionnaireDefinitionCompleted.
        /// </summary>
        public void DeleteQuestionnaireDefinitionAsync(int companyId, global::Pelratia.AdvancedServices.Questionnaires.Definition instance, object userState) {
            if ((this.onBeginDeleteQuestionnaireDefinitionDelegate == null)) {
                this.onBeginDeleteQuestionnaireDefinitionDelegate = new BeginOperationDelegate(this.OnBeginDeleteQuestionnaireDefinition);
            }
            if ((this.onEndDeleteQuestionnaireDefinitionDelegate == null)) {
                this.onEndDeleteQuestionnaireDefinitionDelegate = new EndOperationDelegate(this.OnEndDeleteQuestionnaireDefinition);
            }
            if ((this.onDeleteQuestionnaireDefinitionCompletedDelegate == null)) {
                this.onDeleteQuestionnaireDefinitionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnDeleteQuestionnaireDefinitionCompleted);
            }
            // Packs {companyId, instance} for OnBeginDeleteQuestionnaireDefinition.
            base.InvokeAsync(this.onBeginDeleteQuestionnaireDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteQuestionnaireDefinitionDelegate, this.onDeleteQuestionnaireDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of listing every questionnaire definition for a company.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchQuestionnaireDefinitionCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinitionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The list comes back as a single string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQuestionnaireDefinitionCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinitionCollection(result);
        }
        
        /// <summary>
        /// Reads only index 0, because this operation has just one input.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchQuestionnaireDefinitionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the list string as the single result.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinitionCollection(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchQuestionnaireDefinitionCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchQuestionnaireDefinitionCollectionCompleted with typed arguments.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCollectionCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionCompleted(this, new FetchQuestionnaireDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionAsync(int companyId) {
            this.FetchQuestionnaireDefinitionCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Sets up the delegates on first use, then starts the list call.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollection);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionDelegate = new EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollection);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionCompleted);
            }
            // The one-element array {companyId} is read back by the OnBegin adapter.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchQuestionnaireDefinitionCollectionDelegate, this.onFetchQuestionnaireDefinitionCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of listing questionnaire definitions that are filtered by a TargetType value
        /// as well as by company.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchQuestionnaireDefinitionCollectionByType(int companyId, global::Pelratia.AdvancedServices.Questionnaires.TargetType type, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinitionCollectionByType(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the filtered list as a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQuestionnaireDefinitionCollectionByType(global::System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinitionCollectionByType(result);
        }
        
        /// <summary>
        /// Slot 1 holds the TargetType. It is boxed as that enum type by the Async method, so the
        /// enum unboxing below succeeds.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollectionByType(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing to the enum accepts only a boxed TargetType or a boxed value of its
            // underlying type; any other boxed type throws.
            global::Pelratia.AdvancedServices.Questionnaires.TargetType type = ((global::Pelratia.AdvancedServices.Questionnaires.TargetType)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchQuestionnaireDefinitionCollectionByType(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the filtered list at index 0 of the results.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinitionCollectionByType(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchQuestionnaireDefinitionCollectionByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchQuestionnaireDefinitionCollectionByTypeCompleted if it has subscribers.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCollectionByTypeCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionByTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionByTypeCompleted(this, new FetchQuestionnaireDefinitionCollectionByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionByTypeAsync(int companyId, global::Pelratia.AdvancedServices.Questionnaires.TargetType type) {
            this.FetchQuestionnaireDefinitionCollectionByTypeAsync(companyId, type, null);
        }
        
        /// <summary>
        /// Starts the filtered list call, after the delegates have been created on first use.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionByTypeAsync(int companyId, global::Pelratia.AdvancedServices.Questionnaires.TargetType type, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionByTypeDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionByTypeDelegate = new BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollectionByType);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionByTypeDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionByTypeDelegate = new EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollectionByType);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionByTypeCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionByTypeCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionByTypeCompleted);
            }
            // The order {companyId, type} must match the casts in
            // OnBeginFetchQuestionnaireDefinitionCollectionByType.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionByTypeDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchQuestionnaireDefinitionCollectionByTypeDelegate, this.onFetchQuestionnaireDefinitionCollectionByTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the device-oriented list of questionnaire definitions. It takes only the
        /// company id and forwards to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchQuestionnaireDefinitionCollectionForDevice(int companyId, global::System.AsyncCallback callback, object asyncState) {
            // Like the other Begin members, it returns at once, and the callback fires when the
            // reply arrives.
            return base.Channel.BeginFetchQuestionnaireDefinitionCollectionForDevice(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the device list as the service's string reply, from the IAsyncResult of the
        /// matching Begin call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQuestionnaireDefinitionCollectionForDevice(global::System.IAsyncResult result) {
            // Blocks until the reply is in and rethrows any failure from the call.
            return base.Channel.EndFetchQuestionnaireDefinitionCollectionForDevice(result);
        }
    }
}
