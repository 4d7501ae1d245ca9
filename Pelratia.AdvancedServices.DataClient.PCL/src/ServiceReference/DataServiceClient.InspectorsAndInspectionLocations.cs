/*
 * Wraps the remote data service's inspection operations in the event-based asynchronous pattern of
 * ClientBase: saving an inspection definition update script, fetching, saving and deleting
 * inspectors and inspection locations, fetching their per-company collections, and fetching a
 * questionnaire definition. Each operation follows one chain. A public XxxAsync method packs its
 * arguments into an object array and hands three cached delegates to InvokeAsync. The OnBegin
 * delegate unpacks the array and calls the interface's Begin method on this client, which for the
 * inspector, location and questionnaire operations forwards straight to base.Channel. The OnEnd
 * delegate calls the End method and wraps any string reply in a one-element array, and the
 * OnCompleted callback runs on the synchronization context captured when the call started and
 * raises the matching Completed event. The delegate fields are shared by every call made on one
 * client instance.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<ServiceReference.IDataService>, ServiceReference.IDataService {
        /// <summary>
        /// Completes the update-script save by handing the IAsyncResult to the channel's End
        /// method. The operation returns nothing, so a fault reported by the service or transport
        /// surfaces as an exception thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndSaveInspectionDefinitionUpdateScript(System.IAsyncResult result) {
            base.Channel.EndSaveInspectionDefinitionUpdateScript(result);
        }
        
        /// <summary>
        /// Begin delegate handed to InvokeAsync. The array layout is fixed by
        /// SaveInspectionDefinitionUpdateScriptAsync, which puts the definition id at index 0 and
        /// the unit code collection at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInspectionDefinitionUpdateScript(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. The value was boxed from a long parameter, so
            // it unboxes cleanly here, whereas a boxed int in this slot would throw
            // InvalidCastException.
            long inspectionDefinitionId = ((long)(inValues[0]));
            // This is a reference cast, so a null collection passes through unchanged and reaches
            // the service call as null.
            System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            // Calling through the interface reaches the Begin implementation. Callback and
            // asyncState come from ClientBase, which uses them to run the End delegate once the
            // call finishes.
            return ((ServiceReference.IDataService)(this)).BeginSaveInspectionDefinitionUpdateScript(inspectionDefinitionId, pdaUnitCodeCollection, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: it returns null because the operation has no return value, so
        /// InvokeAsyncCompletedEventArgs.Results stays null for this call. An exception thrown by
        /// End is caught by ClientBase and reported through the Error property instead of
        /// propagating.
        /// </summary>
        private object[] OnEndSaveInspectionDefinitionUpdateScript(System.IAsyncResult result) {
            ((ServiceReference.IDataService)(this)).EndSaveInspectionDefinitionUpdateScript(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback posted through the synchronization context. It does nothing when no
        /// handler is attached; otherwise it repackages error, cancel flag and user state into a
        /// plain AsyncCompletedEventArgs, since there is no result to carry.
        /// </summary>
        private void OnSaveInspectionDefinitionUpdateScriptCompleted(object state) {
            if ((this.SaveInspectionDefinitionUpdateScriptCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase builds
                // when the call ends. The cast depends on this method being reached only through
                // InvokeAsync.
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInspectionDefinitionUpdateScriptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state. Handlers then see UserState as null and
        /// cannot use it to tell overlapping calls apart.
        /// </summary>
        public void SaveInspectionDefinitionUpdateScriptAsync(long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection) {
            this.SaveInspectionDefinitionUpdateScriptAsync(inspectionDefinitionId, pdaUnitCodeCollection, null);
        }
        
        /// <summary>
        /// Starts the save without blocking. It returns once InvokeAsync has begun the operation,
        /// and the outcome arrives later through SaveInspectionDefinitionUpdateScriptCompleted.
        /// </summary>
        public void SaveInspectionDefinitionUpdateScriptAsync(long inspectionDefinitionId, System.Collections.ObjectModel.ObservableCollection<string> pdaUnitCodeCollection, object userState) {
            // The three delegates are created on the first call and cached in fields, so later
            // calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginSaveInspectionDefinitionUpdateScriptDelegate == null)) {
                this.onBeginSaveInspectionDefinitionUpdateScriptDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveInspectionDefinitionUpdateScript);
            }
            if ((this.onEndSaveInspectionDefinitionUpdateScriptDelegate == null)) {
                this.onEndSaveInspectionDefinitionUpdateScriptDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveInspectionDefinitionUpdateScript);
            }
            if ((this.onSaveInspectionDefinitionUpdateScriptCompletedDelegate == null)) {
                this.onSaveInspectionDefinitionUpdateScriptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInspectionDefinitionUpdateScriptCompleted);
            }
            // Argument order in this array must match the indexes
            // OnBeginSaveInspectionDefinitionUpdateScript reads: id first, collection second.
            // Swapping them would make both casts fail.
            base.InvokeAsync(this.onBeginSaveInspectionDefinitionUpdateScriptDelegate, new object[] {
                        inspectionDefinitionId,
                        pdaUnitCodeCollection}, this.onEndSaveInspectionDefinitionUpdateScriptDelegate, this.onSaveInspectionDefinitionUpdateScriptCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel proxy. The id travels as a long, and the reply comes back as a
        /// string through the End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchPDAInspector(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspector(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service reply as a string exactly as received; this client does not parse
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchPDAInspector(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspector(result);
        }
        
        /// <summary>
        /// Reads the single id that FetchPDAInspectorAsync boxed at index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAInspector(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginFetchPDAInspector(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array, so Results[0] is the string. A null reply still
        /// gives a one-element array holding null.
        /// </summary>
        private object[] OnEndFetchPDAInspector(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchPDAInspector(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the raw Results array to FetchPDAInspectorCompletedEventArgs together with error,
        /// cancel flag and user state. When Error is set, Results is null because the End delegate
        /// threw before returning.
        /// </summary>
        private void OnFetchPDAInspectorCompleted(object state) {
            if ((this.FetchPDAInspectorCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectorCompleted(this, new FetchPDAInspectorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the fetch with a null user state.
        /// </summary>
        public void FetchPDAInspectorAsync(long id) {
            this.FetchPDAInspectorAsync(id, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other operations. The long id is boxed into
        /// the argument array: for example, id 42 becomes new object[] { 42L }, which
        /// OnBeginFetchPDAInspector unboxes back to 42.
        /// </summary>
        public void FetchPDAInspectorAsync(long id, object userState) {
            if ((this.onBeginFetchPDAInspectorDelegate == null)) {
                this.onBeginFetchPDAInspectorDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspector);
            }
            if ((this.onEndFetchPDAInspectorDelegate == null)) {
                this.onEndFetchPDAInspectorDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchPDAInspector);
            }
            if ((this.onFetchPDAInspectorCompletedDelegate == null)) {
                this.onFetchPDAInspectorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectorCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAInspectorDelegate, new object[] {
                        id}, this.onEndFetchPDAInspectorDelegate, this.onFetchPDAInspectorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hands the Inspector object to the channel unchanged. The string reply comes back through
        /// EndSavePDAInspector.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginSavePDAInspector(Pelratia.AdvancedServices.PDAInspections.Inspector inspector, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAInspector(inspector, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike delete, save yields a string reply, which is returned as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndSavePDAInspector(System.IAsyncResult result) {
            return base.Channel.EndSavePDAInspector(result);
        }
        
        /// <summary>
        /// Casts index 0 back to Inspector. A null inspector survives the cast as null and is
        /// passed on to the channel.
        /// </summary>
        private System.IAsyncResult OnBeginSavePDAInspector(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDAInspections.Inspector inspector = ((Pelratia.AdvancedServices.PDAInspections.Inspector)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginSavePDAInspector(inspector, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element result array keeps the save reply at Results[0] for
        /// SavePDAInspectorCompletedEventArgs.
        /// </summary>
        private object[] OnEndSavePDAInspector(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndSavePDAInspector(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when nobody has subscribed to SavePDAInspectorCompleted. Otherwise it
        /// forwards results, error, cancel flag and the caller's user state.
        /// </summary>
        private void OnSavePDAInspectorCompleted(object state) {
            if ((this.SavePDAInspectorCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAInspectorCompleted(this, new SavePDAInspectorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that saves with a null user state.
        /// </summary>
        public void SavePDAInspectorAsync(Pelratia.AdvancedServices.PDAInspections.Inspector inspector) {
            this.SavePDAInspectorAsync(inspector, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on first use, then starts the save. The
        /// method returns before the service has replied.
        /// </summary>
        public void SavePDAInspectorAsync(Pelratia.AdvancedServices.PDAInspections.Inspector inspector, object userState) {
            if ((this.onBeginSavePDAInspectorDelegate == null)) {
                this.onBeginSavePDAInspectorDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSavePDAInspector);
            }
            if ((this.onEndSavePDAInspectorDelegate == null)) {
                this.onEndSavePDAInspectorDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSavePDAInspector);
            }
            if ((this.onSavePDAInspectorCompletedDelegate == null)) {
                this.onSavePDAInspectorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAInspectorCompleted);
            }
            base.InvokeAsync(this.onBeginSavePDAInspectorDelegate, new object[] {
                        inspector}, this.onEndSavePDAInspectorDelegate, this.onSavePDAInspectorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete takes the full Inspector rather than an id, matching the save call's parameter
        /// type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginDeletePDAInspector(Pelratia.AdvancedServices.PDAInspections.Inspector inspector, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAInspector(inspector, callback, asyncState);
        }
        
        /// <summary>
        /// There is no value to return: completing the call either succeeds silently or throws what
        /// the channel reports.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndDeletePDAInspector(System.IAsyncResult result) {
            base.Channel.EndDeletePDAInspector(result);
        }
        
        /// <summary>
        /// Unpacks the inspector from index 0, where DeletePDAInspectorAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePDAInspector(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDAInspections.Inspector inspector = ((Pelratia.AdvancedServices.PDAInspections.Inspector)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginDeletePDAInspector(inspector, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null, so Results is null. DeletePDAInspectorCompleted handlers get only error,
        /// cancel flag and user state.
        /// </summary>
        private object[] OnEndDeletePDAInspector(System.IAsyncResult result) {
            ((ServiceReference.IDataService)(this)).EndDeletePDAInspector(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeletePDAInspectorCompleted with the base AsyncCompletedEventArgs type, because
        /// there is no result to expose.
        /// </summary>
        private void OnDeletePDAInspectorCompleted(object state) {
            if ((this.DeletePDAInspectorCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDAInspectorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that deletes with a null user state.
        /// </summary>
        public void DeletePDAInspectorAsync(Pelratia.AdvancedServices.PDAInspections.Inspector inspector) {
            this.DeletePDAInspectorAsync(inspector, null);
        }
        
        /// <summary>
        /// Starts the delete. The begin, end and completion delegates live in fields of the client,
        /// so every delete on this instance goes through the same three delegates.
        /// </summary>
        public void DeletePDAInspectorAsync(Pelratia.AdvancedServices.PDAInspections.Inspector inspector, object userState) {
            if ((this.onBeginDeletePDAInspectorDelegate == null)) {
                this.onBeginDeletePDAInspectorDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginDeletePDAInspector);
            }
            if ((this.onEndDeletePDAInspectorDelegate == null)) {
                this.onEndDeletePDAInspectorDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndDeletePDAInspector);
            }
            if ((this.onDeletePDAInspectorCompletedDelegate == null)) {
                this.onDeletePDAInspectorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAInspectorCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePDAInspectorDelegate, new object[] {
                        inspector}, this.onEndDeletePDAInspectorDelegate, this.onDeletePDAInspectorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The collection fetch is keyed by an int company id, not a long. The boxed type in the
        /// argument array has to stay int for the unboxing in OnBeginFetchPDAInspectorCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchPDAInspectorCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspectorCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole collection as one string reply rather than a typed list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchPDAInspectorCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspectorCollection(result);
        }
        
        /// <summary>
        /// Unboxes the company id as int. For example, companyId 7 is stored as a boxed int 7, and
        /// reading it as long would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAInspectorCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginFetchPDAInspectorCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The single string reply for the whole collection goes into Results[0].
        /// </summary>
        private object[] OnEndFetchPDAInspectorCollection(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchPDAInspectorCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the collection reply through FetchPDAInspectorCollectionCompletedEventArgs, on
        /// the synchronization context that was current when the call started.
        /// </summary>
        private void OnFetchPDAInspectorCollectionCompleted(object state) {
            if ((this.FetchPDAInspectorCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectorCollectionCompleted(this, new FetchPDAInspectorCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that fetches with a null user state.
        /// </summary>
        public void FetchPDAInspectorCollectionAsync(int companyId) {
            this.FetchPDAInspectorCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Lazily creates the delegates, then passes companyId as the only element of the argument
        /// array.
        /// </summary>
        public void FetchPDAInspectorCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAInspectorCollectionDelegate == null)) {
                this.onBeginFetchPDAInspectorCollectionDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectorCollection);
            }
            if ((this.onEndFetchPDAInspectorCollectionDelegate == null)) {
                this.onEndFetchPDAInspectorCollectionDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectorCollection);
            }
            if ((this.onFetchPDAInspectorCollectionCompletedDelegate == null)) {
                this.onFetchPDAInspectorCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectorCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAInspectorCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDAInspectorCollectionDelegate, this.onFetchPDAInspectorCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches one inspection location by its long id, forwarding straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchPDAInspectionLocation(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspectionLocation(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the location as the raw string the service sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchPDAInspectionLocation(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspectionLocation(result);
        }
        
        /// <summary>
        /// Index 0 holds the id that FetchPDAInspectionLocationAsync boxed as a long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAInspectionLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginFetchPDAInspectionLocation(id, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the reply at Results[0]. This one-element shape is what
        /// FetchPDAInspectionLocationCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndFetchPDAInspectionLocation(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchPDAInspectionLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPDAInspectionLocationCompleted only if handlers are attached.
        /// </summary>
        private void OnFetchPDAInspectionLocationCompleted(object state) {
            if ((this.FetchPDAInspectionLocationCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionLocationCompleted(this, new FetchPDAInspectionLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that fetches with a null user state.
        /// </summary>
        public void FetchPDAInspectionLocationAsync(long id) {
            this.FetchPDAInspectionLocationAsync(id, null);
        }
        
        /// <summary>
        /// Starting a second fetch before the first finishes reuses the cached delegates. Passing a
        /// distinct user state to each call is how a handler can match each completion to its call.
        /// </summary>
        public void FetchPDAInspectionLocationAsync(long id, object userState) {
            if ((this.onBeginFetchPDAInspectionLocationDelegate == null)) {
                this.onBeginFetchPDAInspectionLocationDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectionLocation);
            }
            if ((this.onEndFetchPDAInspectionLocationDelegate == null)) {
                this.onEndFetchPDAInspectionLocationDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectionLocation);
            }
            if ((this.onFetchPDAInspectionLocationCompletedDelegate == null)) {
                this.onFetchPDAInspectionLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionLocationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAInspectionLocationDelegate, new object[] {
                        id}, this.onEndFetchPDAInspectionLocationDelegate, this.onFetchPDAInspectionLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves an InspectionLocation object through the channel, mirroring the inspector save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginSavePDAInspectionLocation(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAInspectionLocation(inspectionLocation, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the save and returns the service's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndSavePDAInspectionLocation(System.IAsyncResult result) {
            return base.Channel.EndSavePDAInspectionLocation(result);
        }
        
        /// <summary>
        /// Recovers the location from index 0. A null argument stays null through the reference
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginSavePDAInspectionLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation = ((Pelratia.AdvancedServices.PDAInspections.InspectionLocation)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginSavePDAInspectionLocation(inspectionLocation, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the save reply into the single-slot result array.
        /// </summary>
        private object[] OnEndSavePDAInspectionLocation(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndSavePDAInspectionLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState into
        /// SavePDAInspectionLocationCompletedEventArgs when a handler exists.
        /// </summary>
        private void OnSavePDAInspectionLocationCompleted(object state) {
            if ((this.SavePDAInspectionLocationCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAInspectionLocationCompleted(this, new SavePDAInspectionLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that saves with a null user state.
        /// </summary>
        public void SavePDAInspectionLocationAsync(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation) {
            this.SavePDAInspectionLocationAsync(inspectionLocation, null);
        }
        
        /// <summary>
        /// Begins the location save and returns at once. Completion is reported through
        /// SavePDAInspectionLocationCompleted.
        /// </summary>
        public void SavePDAInspectionLocationAsync(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation, object userState) {
            if ((this.onBeginSavePDAInspectionLocationDelegate == null)) {
                this.onBeginSavePDAInspectionLocationDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSavePDAInspectionLocation);
            }
            if ((this.onEndSavePDAInspectionLocationDelegate == null)) {
                this.onEndSavePDAInspectionLocationDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSavePDAInspectionLocation);
            }
            if ((this.onSavePDAInspectionLocationCompletedDelegate == null)) {
                this.onSavePDAInspectionLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAInspectionLocationCompleted);
            }
            base.InvokeAsync(this.onBeginSavePDAInspectionLocationDelegate, new object[] {
                        inspectionLocation}, this.onEndSavePDAInspectionLocationDelegate, this.onSavePDAInspectionLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes a location by passing the whole InspectionLocation object to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginDeletePDAInspectionLocation(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAInspectionLocation(inspectionLocation, callback, asyncState);
        }
        
        /// <summary>
        /// Void End call: success means no exception was thrown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndDeletePDAInspectionLocation(System.IAsyncResult result) {
            base.Channel.EndDeletePDAInspectionLocation(result);
        }
        
        /// <summary>
        /// Index 0 holds the location that DeletePDAInspectionLocationAsync placed in the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePDAInspectionLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation = ((Pelratia.AdvancedServices.PDAInspections.InspectionLocation)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginDeletePDAInspectionLocation(inspectionLocation, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a null result array because the delete reports nothing beyond success or an
        /// error.
        /// </summary>
        private object[] OnEndDeletePDAInspectionLocation(System.IAsyncResult result) {
            ((ServiceReference.IDataService)(this)).EndDeletePDAInspectionLocation(result);
            return null;
        }
        
        /// <summary>
        /// Handlers receive the plain AsyncCompletedEventArgs and must check Error before assuming
        /// the location was removed.
        /// </summary>
        private void OnDeletePDAInspectionLocationCompleted(object state) {
            if ((this.DeletePDAInspectionLocationCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDAInspectionLocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that deletes with a null user state.
        /// </summary>
        public void DeletePDAInspectionLocationAsync(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation) {
            this.DeletePDAInspectionLocationAsync(inspectionLocation, null);
        }
        
        /// <summary>
        /// Starts the location delete using the cached trio of begin, end and completion delegates.
        /// </summary>
        public void DeletePDAInspectionLocationAsync(Pelratia.AdvancedServices.PDAInspections.InspectionLocation inspectionLocation, object userState) {
            if ((this.onBeginDeletePDAInspectionLocationDelegate == null)) {
                this.onBeginDeletePDAInspectionLocationDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginDeletePDAInspectionLocation);
            }
            if ((this.onEndDeletePDAInspectionLocationDelegate == null)) {
                this.onEndDeletePDAInspectionLocationDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndDeletePDAInspectionLocation);
            }
            if ((this.onDeletePDAInspectionLocationCompletedDelegate == null)) {
                this.onDeletePDAInspectionLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAInspectionLocationCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePDAInspectionLocationDelegate, new object[] {
                        inspectionLocation}, this.onEndDeletePDAInspectionLocationDelegate, this.onDeletePDAInspectionLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the location collection for one company, keyed by an int like the inspector
        /// collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchPDAInspectionLocationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAInspectionLocationCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole location collection as a single string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchPDAInspectionLocationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAInspectionLocationCollection(result);
        }
        
        /// <summary>
        /// Unboxes companyId as int, which only works because
        /// FetchPDAInspectionLocationCollectionAsync boxed an int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAInspectionLocationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginFetchPDAInspectionLocationCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection string lands at Results[0].
        /// </summary>
        private object[] OnEndFetchPDAInspectionLocationCollection(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchPDAInspectionLocationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPDAInspectionLocationCollectionCompleted with the raw result array.
        /// </summary>
        private void OnFetchPDAInspectionLocationCollectionCompleted(object state) {
            if ((this.FetchPDAInspectionLocationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionLocationCollectionCompleted(this, new FetchPDAInspectionLocationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that fetches with a null user state.
        /// </summary>
        public void FetchPDAInspectionLocationCollectionAsync(int companyId) {
            this.FetchPDAInspectionLocationCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use, then starts the fetch with companyId as the
        /// sole argument.
        /// </summary>
        public void FetchPDAInspectionLocationCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAInspectionLocationCollectionDelegate == null)) {
                this.onBeginFetchPDAInspectionLocationCollectionDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectionLocationCollection);
            }
            if ((this.onEndFetchPDAInspectionLocationCollectionDelegate == null)) {
                this.onEndFetchPDAInspectionLocationCollectionDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectionLocationCollection);
            }
            if ((this.onFetchPDAInspectionLocationCollectionCompletedDelegate == null)) {
                this.onFetchPDAInspectionLocationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionLocationCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAInspectionLocationCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDAInspectionLocationCollectionDelegate, this.onFetchPDAInspectionLocationCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a questionnaire definition by its long id through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchQuestionnaireDefinition(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinition(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the definition as the string the service sends.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchQuestionnaireDefinition(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinition(result);
        }
        
        /// <summary>
        /// Reads the id from index 0 as a long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginFetchQuestionnaireDefinition(id, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array holding the definition string.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinition(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchQuestionnaireDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the result in FetchQuestionnaireDefinitionCompletedEventArgs and raises the event
        /// if anyone is listening.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCompleted(this, new FetchQuestionnaireDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that fetches with a null user state.
        /// </summary>
        public void FetchQuestionnaireDefinitionAsync(long id) {
            this.FetchQuestionnaireDefinitionAsync(id, null);
        }
        
        /// <summary>
        /// Begins the questionnaire fetch. The delegates are built once, and the boxed id travels
        /// to OnBeginFetchQuestionnaireDefinition at index 0.
        /// </summary>
        public void FetchQuestionnaireDefinitionAsync(long id, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinition);
            }
            if ((this.onEndFetchQuestionnaireDefinitionDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionDelegate = new System.ServiceModel.ClientBase<ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireDefinition);
            }
            if ((this.onFetchQuestionnaireDefinitionCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionDelegate, new object[] {
                        id}, this.onEndFetchQuestionnaireDefinitionDelegate, this.onFetchQuestionnaireDefinitionCompletedDelegate, userState);
        }
    }
}
