/*
 * Wraps the service channel in event-based asynchronous calls for subcontractor lists, charge unit
 * descriptions, conformance codes and delivery type lists. Every operation runs through one chain.
 * A public XxxAsync method packs its arguments into an object array and passes three cached
 * delegates to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin delegate, which unpacks the
 * array and starts the call through the explicit IDataService Begin method, then the OnEnd
 * delegate, which finishes the call and boxes its result, and last posts the OnCompleted callback,
 * which raises the matching Completed event. The explicit Begin and End members only forward to
 * base.Channel, and the delegate fields are the only state these methods share.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    /// <summary>
    ///Representation of the IDataService interface
    ///</summary>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// End delegate for the subcontractor collection call. It finishes the channel call and
        /// wraps the returned string in a one-element array, because InvokeAsync carries results as
        /// object[] and the string must sit at index 0 of the Results handed to the event args.
        /// </summary>
        private object[] OnEndFetchSubcontractorCollection(System.IAsyncResult result) {
            // The cast to IDataService is required because the End methods are explicit interface
            // implementations and cannot be called on the class itself. An exception thrown here
            // is not caught in this method and propagates to InvokeAsync.
            string retVal = ((IDataService)(this)).EndFetchSubcontractorCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the subcontractor collection call. It runs as the
        /// SendOrPostCallback that InvokeAsync posts after the end delegate has run, so handlers
        /// execute on the context captured when the call started.
        /// </summary>
        private void OnFetchSubcontractorCollectionCompleted(object state) {
            // With no subscriber the outcome, including any error, is dropped silently, even
            // though the request has already reached the service.
            if ((this.FetchSubcontractorCollectionCompleted != null)) {
                // The state cast only succeeds when this method is reached through InvokeAsync.
                // Posting any other object as state would throw InvalidCastException.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged, so a handler sees
                // the same userState object that was passed when the call started.
                this.FetchSubcontractorCollectionCompleted(this, new FetchSubcontractorCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchSubcontractorCollection
        ///</summary>
        public void FetchSubcontractorCollectionAsync(int companyId) {
            // Forwards with a null userState. Handlers then get UserState null and cannot tell two
            // overlapping calls made through this overload apart.
            this.FetchSubcontractorCollectionAsync(companyId, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchSubcontractorCollection
        ///</summary>
        public void FetchSubcontractorCollectionAsync(int companyId, object userState) {
            // Each of the three delegates is built on the first call and stored in a field, so
            // later calls on the same client reuse it instead of allocating a new one.
            if ((this.onBeginFetchSubcontractorCollectionDelegate == null)) {
                this.onBeginFetchSubcontractorCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchSubcontractorCollection);
            }
            // The end delegate must be paired with the begin delegate of the same operation,
            // because it calls the End method matching that Begin.
            if ((this.onEndFetchSubcontractorCollectionDelegate == null)) {
                this.onEndFetchSubcontractorCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchSubcontractorCollection);
            }
            // Wrapping the completion method as a SendOrPostCallback lets InvokeAsync post it
            // instead of calling it directly on the thread that finished the I/O.
            if ((this.onFetchSubcontractorCollectionCompletedDelegate == null)) {
                this.onFetchSubcontractorCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSubcontractorCollectionCompleted);
            }
            // companyId is boxed at index 0. The begin delegate for this operation unboxes that
            // slot, so the position and the int type packed here must match its cast.
            base.InvokeAsync(this.onBeginFetchSubcontractorCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchSubcontractorCollectionDelegate, this.onFetchSubcontractorCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginFetchChargeUnitDescriptionCollection
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchChargeUnitDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. When reached through
            // FetchChargeUnitDescriptionCollectionAsync, callback and asyncState come from
            // InvokeAsync; a caller using the interface directly supplies its own.
            return base.Channel.BeginFetchChargeUnitDescriptionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndFetchChargeUnitDescriptionCollection
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchChargeUnitDescriptionCollection(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. Following the
            // Begin/End pattern, the outcome of the call, including a fault, is collected here.
            return base.Channel.EndFetchChargeUnitDescriptionCollection(result);
        }
        
        /// <summary>
        /// Begin delegate for the charge unit description collection. inValues is the array built
        /// in FetchChargeUnitDescriptionCollectionAsync, and the returned IAsyncResult is what
        /// InvokeAsync later passes to the end delegate.
        /// </summary>
        private System.IAsyncResult OnBeginFetchChargeUnitDescriptionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. {5} built from an int unboxes fine, but a boxed
            // long at index 0 would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchChargeUnitDescriptionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the string result into a single slot so the completion event args can read it at
        /// index 0.
        /// </summary>
        private object[] OnEndFetchChargeUnitDescriptionCollection(System.IAsyncResult result) {
            // Errors raised by the channel's End call escape this method and are left to
            // InvokeAsync.
            string retVal = ((IDataService)(this)).EndFetchChargeUnitDescriptionCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchChargeUnitDescriptionCollectionCompleted when the call has finished. Nothing
        /// happens here unless a handler is attached.
        /// </summary>
        private void OnFetchChargeUnitDescriptionCollectionCompleted(object state) {
            // Checking for subscribers first avoids building event args that nobody would receive.
            if ((this.FetchChargeUnitDescriptionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive the whole Results array built by
                // OnEndFetchChargeUnitDescriptionCollection, together with the error and
                // cancellation state.
                this.FetchChargeUnitDescriptionCollectionCompleted(this, new FetchChargeUnitDescriptionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchChargeUnitDescriptionCollection
        ///</summary>
        public void FetchChargeUnitDescriptionCollectionAsync(int companyId) {
            // Convenience overload. The call proceeds exactly as the two-argument form does, with
            // UserState null in the completion args.
            this.FetchChargeUnitDescriptionCollectionAsync(companyId, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchChargeUnitDescriptionCollection
        ///</summary>
        public void FetchChargeUnitDescriptionCollectionAsync(int companyId, object userState) {
            // Builds and caches the begin delegate on first use; the instance method bound here
            // reads companyId back out of the argument array.
            if ((this.onBeginFetchChargeUnitDescriptionCollectionDelegate == null)) {
                this.onBeginFetchChargeUnitDescriptionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchChargeUnitDescriptionCollection);
            }
            // Builds and caches the end delegate; it turns the channel's string into the object[]
            // result InvokeAsync expects.
            if ((this.onEndFetchChargeUnitDescriptionCollectionDelegate == null)) {
                this.onEndFetchChargeUnitDescriptionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchChargeUnitDescriptionCollection);
            }
            // Builds and caches the completion callback that raises
            // FetchChargeUnitDescriptionCollectionCompleted.
            if ((this.onFetchChargeUnitDescriptionCollectionCompletedDelegate == null)) {
                this.onFetchChargeUnitDescriptionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchChargeUnitDescriptionCollectionCompleted);
            }
            // The argument array holds one element, the int companyId at index 0, matching the
            // single cast in OnBeginFetchChargeUnitDescriptionCollection.
            base.InvokeAsync(this.onBeginFetchChargeUnitDescriptionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchChargeUnitDescriptionCollectionDelegate, this.onFetchChargeUnitDescriptionCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginFetchChargeUnitDescription
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchChargeUnitDescription(long id, System.AsyncCallback callback, object asyncState) {
            // Starts the single charge unit description fetch on the channel, keyed by a long id
            // rather than the int companyId used by the collection calls.
            return base.Channel.BeginFetchChargeUnitDescription(id, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndFetchChargeUnitDescription
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchChargeUnitDescription(System.IAsyncResult result) {
            // Returns the string produced by the channel for that id; the IAsyncResult must come
            // from BeginFetchChargeUnitDescription.
            return base.Channel.EndFetchChargeUnitDescription(result);
        }
        
        /// <summary>
        /// Begin delegate for the single charge unit description, reached only through InvokeAsync
        /// from FetchChargeUnitDescriptionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchChargeUnitDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The public overloads take long, so a call such as FetchChargeUnitDescriptionAsync(7)
            // widens 7 to 7L before boxing, and this unboxing as long succeeds.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchChargeUnitDescription(id, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for the single description fetch; the result sits at index 0 of the
        /// returned array.
        /// </summary>
        private object[] OnEndFetchChargeUnitDescription(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchChargeUnitDescription(result);
            // A one-element array even though only one value is returned, because
            // EndOperationDelegate is declared to return object[].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the single description fetch, run after the end delegate whether
        /// the call succeeded or failed.
        /// </summary>
        private void OnFetchChargeUnitDescriptionCompleted(object state) {
            if ((this.FetchChargeUnitDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Error is passed through unchanged, so a failure from
                // EndFetchChargeUnitDescription shows up in the handler's args rather than being
                // thrown.
                this.FetchChargeUnitDescriptionCompleted(this, new FetchChargeUnitDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchChargeUnitDescription
        ///</summary>
        public void FetchChargeUnitDescriptionAsync(long id) {
            // Starts the fetch with no userState; the result arrives only through
            // FetchChargeUnitDescriptionCompleted.
            this.FetchChargeUnitDescriptionAsync(id, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchChargeUnitDescription
        ///</summary>
        public void FetchChargeUnitDescriptionAsync(long id, object userState) {
            // Lazy creation of the begin delegate. The null check makes only the first call on a
            // client allocate it.
            if ((this.onBeginFetchChargeUnitDescriptionDelegate == null)) {
                this.onBeginFetchChargeUnitDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchChargeUnitDescription);
            }
            // The end delegate is cached the same way and reused by every later fetch of a single
            // description.
            if ((this.onEndFetchChargeUnitDescriptionDelegate == null)) {
                this.onEndFetchChargeUnitDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchChargeUnitDescription);
            }
            // The completion callback is cached as well, so all three fields are set after the
            // first call.
            if ((this.onFetchChargeUnitDescriptionCompletedDelegate == null)) {
                this.onFetchChargeUnitDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchChargeUnitDescriptionCompleted);
            }
            // The boxed long id at index 0 is what OnBeginFetchChargeUnitDescription unboxes.
            base.InvokeAsync(this.onBeginFetchChargeUnitDescriptionDelegate, new object[] {
                        id}, this.onEndFetchChargeUnitDescriptionDelegate, this.onFetchChargeUnitDescriptionCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginSaveChargeUnit
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveChargeUnit(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance, System.AsyncCallback callback, object asyncState) {
            // Passes the ChargeUnitDescription object to the channel as given; this method does
            // not inspect or check it.
            return base.Channel.BeginSaveChargeUnit(instance, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndSaveChargeUnit
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveChargeUnit(System.IAsyncResult result) {
            // Returns the string the channel produces for the save; the result is not interpreted
            // here.
            return base.Channel.EndSaveChargeUnit(result);
        }
        
        /// <summary>
        /// Begin delegate for saving a charge unit. It restores the instance from the argument
        /// array built by SaveChargeUnitAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveChargeUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting a reference type lets null through: if SaveChargeUnitAsync was given null,
            // index 0 holds null and the cast succeeds, so null reaches the channel.
            Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance = ((Pelratia.AdvancedServices.Traffic.ChargeUnitDescription)(inValues[0]));
            return ((IDataService)(this)).BeginSaveChargeUnit(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the save and places the returned string at index 0 of the result array.
        /// </summary>
        private object[] OnEndSaveChargeUnit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveChargeUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the save. It is the only place SaveChargeUnitCompleted is
        /// raised.
        /// </summary>
        private void OnSaveChargeUnitCompleted(object state) {
            if ((this.SaveChargeUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the boxed result and outcome flags in SaveChargeUnitCompletedEventArgs for
                // subscribers.
                this.SaveChargeUnitCompleted(this, new SaveChargeUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.SaveChargeUnit
        ///</summary>
        public void SaveChargeUnitAsync(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance) {
            // Starts a save with null userState; the handler then receives UserState null.
            this.SaveChargeUnitAsync(instance, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.SaveChargeUnit
        ///</summary>
        public void SaveChargeUnitAsync(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance, object userState) {
            // On first use, binds OnBeginSaveChargeUnit as the begin delegate and stores it.
            if ((this.onBeginSaveChargeUnitDelegate == null)) {
                this.onBeginSaveChargeUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveChargeUnit);
            }
            // On first use, binds OnEndSaveChargeUnit as the end delegate and stores it.
            if ((this.onEndSaveChargeUnitDelegate == null)) {
                this.onEndSaveChargeUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveChargeUnit);
            }
            // On first use, binds OnSaveChargeUnitCompleted as the completion callback and stores
            // it.
            if ((this.onSaveChargeUnitCompletedDelegate == null)) {
                this.onSaveChargeUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveChargeUnitCompleted);
            }
            // The instance reference is put at index 0 as is, matching the cast in
            // OnBeginSaveChargeUnit.
            base.InvokeAsync(this.onBeginSaveChargeUnitDelegate, new object[] {
                        instance}, this.onEndSaveChargeUnitDelegate, this.onSaveChargeUnitCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginDeleteChargeUnit
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteChargeUnit(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance, System.AsyncCallback callback, object asyncState) {
            // Sends a delete for the given ChargeUnitDescription through the channel.
            return base.Channel.BeginDeleteChargeUnit(instance, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndDeleteChargeUnit
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteChargeUnit(System.IAsyncResult result) {
            // The End call returns nothing, so the only outcome is normal completion or an
            // exception.
            base.Channel.EndDeleteChargeUnit(result);
        }
        
        /// <summary>
        /// Begin delegate for the delete. It takes the instance from index 0 just as the save path
        /// does.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteChargeUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null instance casts without error here and is passed on to BeginDeleteChargeUnit.
            Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance = ((Pelratia.AdvancedServices.Traffic.ChargeUnitDescription)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteChargeUnit(instance, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for a void operation: it still calls EndDeleteChargeUnit, so a fault
        /// surfaces, but it has no value to box.
        /// </summary>
        private object[] OnEndDeleteChargeUnit(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteChargeUnit(result);
            // Returning null instead of an array is consistent with OnDeleteChargeUnitCompleted
            // never reading e.Results.
            return null;
        }
        
        /// <summary>
        /// Completion callback for the delete, raised only when DeleteChargeUnitCompleted has a
        /// handler.
        /// </summary>
        private void OnDeleteChargeUnitCompleted(object state) {
            if ((this.DeleteChargeUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs because there is no result, so handlers see
                // only Error, Cancelled and UserState.
                this.DeleteChargeUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.DeleteChargeUnit
        ///</summary>
        public void DeleteChargeUnitAsync(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance) {
            // Deletes with no userState attached to the completion event.
            this.DeleteChargeUnitAsync(instance, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.DeleteChargeUnit
        ///</summary>
        public void DeleteChargeUnitAsync(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance, object userState) {
            // Begin delegate for the delete, cached after the first call.
            if ((this.onBeginDeleteChargeUnitDelegate == null)) {
                this.onBeginDeleteChargeUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteChargeUnit);
            }
            // End delegate for the delete, cached after the first call.
            if ((this.onEndDeleteChargeUnitDelegate == null)) {
                this.onEndDeleteChargeUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteChargeUnit);
            }
            // Completion callback for the delete, cached after the first call.
            if ((this.onDeleteChargeUnitCompletedDelegate == null)) {
                this.onDeleteChargeUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteChargeUnitCompleted);
            }
            // Packs the instance as the only argument; the three delegates passed belong to the
            // delete operation, not the save.
            base.InvokeAsync(this.onBeginDeleteChargeUnitDelegate, new object[] {
                        instance}, this.onEndDeleteChargeUnitDelegate, this.onDeleteChargeUnitCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginFetchConformanceCodeCollection
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceCodeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Starts the conformance code collection fetch for a company through the channel.
            return base.Channel.BeginFetchConformanceCodeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndFetchConformanceCodeCollection
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceCodeCollection(System.IAsyncResult result) {
            // Completes that fetch and returns its string unchanged.
            return base.Channel.EndFetchConformanceCodeCollection(result);
        }
        
        /// <summary>
        /// Begin delegate for the conformance code collection. Its array comes from
        /// FetchConformanceCodeCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchConformanceCodeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a boxed int; that overload takes int companyId, so it always does
            // when called through it.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchConformanceCodeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: runs the End call and boxes the string result.
        /// </summary>
        private object[] OnEndFetchConformanceCodeCollection(System.IAsyncResult result) {
            // If the service call failed, the exception leaves here, and no array is built.
            string retVal = ((IDataService)(this)).EndFetchConformanceCodeCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises FetchConformanceCodeCollectionCompleted.
        /// </summary>
        private void OnFetchConformanceCodeCollectionCompleted(object state) {
            if ((this.FetchConformanceCodeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Hands e.Results from OnEndFetchConformanceCodeCollection to the typed args along
                // with the error and cancellation flags.
                this.FetchConformanceCodeCollectionCompleted(this, new FetchConformanceCodeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchConformanceCodeCollection
        ///</summary>
        public void FetchConformanceCodeCollectionAsync(int companyId) {
            // Short overload passing null as userState.
            this.FetchConformanceCodeCollectionAsync(companyId, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchConformanceCodeCollection
        ///</summary>
        public void FetchConformanceCodeCollectionAsync(int companyId, object userState) {
            // Creates the begin delegate only if it has not been created on this client yet.
            if ((this.onBeginFetchConformanceCodeCollectionDelegate == null)) {
                this.onBeginFetchConformanceCodeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceCodeCollection);
            }
            // Creates the end delegate only if it has not been created yet.
            if ((this.onEndFetchConformanceCodeCollectionDelegate == null)) {
                this.onEndFetchConformanceCodeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchConformanceCodeCollection);
            }
            // Creates the completion callback only if it has not been created yet.
            if ((this.onFetchConformanceCodeCollectionCompletedDelegate == null)) {
                this.onFetchConformanceCodeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceCodeCollectionCompleted);
            }
            // companyId boxed at index 0, as OnBeginFetchConformanceCodeCollection expects.
            base.InvokeAsync(this.onBeginFetchConformanceCodeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchConformanceCodeCollectionDelegate, this.onFetchConformanceCodeCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginFetchConformanceCode
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceCode(long id, System.AsyncCallback callback, object asyncState) {
            // Starts fetching one conformance code by its long id.
            return base.Channel.BeginFetchConformanceCode(id, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndFetchConformanceCode
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceCode(System.IAsyncResult result) {
            // Collects the string result of that single-code fetch.
            return base.Channel.EndFetchConformanceCode(result);
        }
        
        /// <summary>
        /// Begin delegate for the single conformance code fetch.
        /// </summary>
        private System.IAsyncResult OnBeginFetchConformanceCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0 as long; FetchConformanceCodeAsync(15) widens 15 to 15L before
            // packing, so this unboxing gives 15 back.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchConformanceCode(id, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that wraps the single-code result in a one-slot array.
        /// </summary>
        private object[] OnEndFetchConformanceCode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the single-code fetch, posted by InvokeAsync once the end
        /// delegate has run.
        /// </summary>
        private void OnFetchConformanceCodeCompleted(object state) {
            if ((this.FetchConformanceCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed FetchConformanceCodeCompletedEventArgs receives the same Results array
                // that the end delegate built.
                this.FetchConformanceCodeCompleted(this, new FetchConformanceCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchConformanceCode
        ///</summary>
        public void FetchConformanceCodeAsync(long id) {
            // Passes null userState through to the full overload.
            this.FetchConformanceCodeAsync(id, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchConformanceCode
        ///</summary>
        public void FetchConformanceCodeAsync(long id, object userState) {
            // Begin delegate, bound once per client.
            if ((this.onBeginFetchConformanceCodeDelegate == null)) {
                this.onBeginFetchConformanceCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceCode);
            }
            // End delegate, bound once per client.
            if ((this.onEndFetchConformanceCodeDelegate == null)) {
                this.onEndFetchConformanceCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchConformanceCode);
            }
            // Completion callback, bound once per client.
            if ((this.onFetchConformanceCodeCompletedDelegate == null)) {
                this.onFetchConformanceCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceCodeCompleted);
            }
            // Packs the single long id; no other arguments travel in the array.
            base.InvokeAsync(this.onBeginFetchConformanceCodeDelegate, new object[] {
                        id}, this.onEndFetchConformanceCodeDelegate, this.onFetchConformanceCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginValidateConformanceCodeUnique
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateConformanceCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            // The only operation here with two inputs; both are forwarded to the channel in the
            // same order.
            return base.Channel.BeginValidateConformanceCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndValidateConformanceCodeUnique
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateConformanceCodeUnique(System.IAsyncResult result) {
            // Unlike the other End methods in this file that return a value, this one returns bool
            // instead of string.
            return base.Channel.EndValidateConformanceCodeUnique(result);
        }
        
        /// <summary>
        /// Begin delegate for the uniqueness check; it unpacks two positional values from the
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginValidateConformanceCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the code string; a null code casts without error and is passed on.
            string code = ((string)(inValues[0]));
            // Index 1 holds companyId. For ValidateConformanceCodeUniqueAsync("AB1", 12) the array
            // is {"AB1", 12}, so swapping the order here or in the packing step would throw
            // InvalidCastException.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateConformanceCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for the uniqueness check; it boxes the bool result.
        /// </summary>
        private object[] OnEndValidateConformanceCodeUnique(System.IAsyncResult result) {
            // The bool is boxed when it is put into the object array, so handlers receive it at
            // index 0 of Results.
            bool retVal = ((IDataService)(this)).EndValidateConformanceCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the uniqueness check.
        /// </summary>
        private void OnValidateConformanceCodeUniqueCompleted(object state) {
            if ((this.ValidateConformanceCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The error, cancellation flag and userState travel with the boxed bool into
                // ValidateConformanceCodeUniqueCompletedEventArgs.
                this.ValidateConformanceCodeUniqueCompleted(this, new ValidateConformanceCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.ValidateConformanceCodeUnique
        ///</summary>
        public void ValidateConformanceCodeUniqueAsync(string code, int companyId) {
            // Two-argument form that adds a null userState.
            this.ValidateConformanceCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.ValidateConformanceCodeUnique
        ///</summary>
        public void ValidateConformanceCodeUniqueAsync(string code, int companyId, object userState) {
            // The begin delegate is created on demand and kept for later validation calls.
            if ((this.onBeginValidateConformanceCodeUniqueDelegate == null)) {
                this.onBeginValidateConformanceCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateConformanceCodeUnique);
            }
            // The end delegate is created on demand and kept.
            if ((this.onEndValidateConformanceCodeUniqueDelegate == null)) {
                this.onEndValidateConformanceCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateConformanceCodeUnique);
            }
            // The completion callback is created on demand and kept.
            if ((this.onValidateConformanceCodeUniqueCompletedDelegate == null)) {
                this.onValidateConformanceCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateConformanceCodeUniqueCompleted);
            }
            // Packs code then companyId, in the order OnBeginValidateConformanceCodeUnique reads
            // them.
            base.InvokeAsync(this.onBeginValidateConformanceCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateConformanceCodeUniqueDelegate, this.onValidateConformanceCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginSaveConformanceCode
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveConformanceCode(Pelratia.AdvancedServices.Traffic.ConformanceCode instance, System.AsyncCallback callback, object asyncState) {
            // Sends a ConformanceCode instance to the channel for saving.
            return base.Channel.BeginSaveConformanceCode(instance, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndSaveConformanceCode
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveConformanceCode(System.IAsyncResult result) {
            // Returns the save result string as given by the channel.
            return base.Channel.EndSaveConformanceCode(result);
        }
        
        /// <summary>
        /// Begin delegate for saving a conformance code.
        /// </summary>
        private System.IAsyncResult OnBeginSaveConformanceCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A cast rather than unboxing, so any ConformanceCode or null passes; an object of
            // another type would throw InvalidCastException.
            Pelratia.AdvancedServices.Traffic.ConformanceCode instance = ((Pelratia.AdvancedServices.Traffic.ConformanceCode)(inValues[0]));
            return ((IDataService)(this)).BeginSaveConformanceCode(instance, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for the conformance code save, placing its string at index 0.
        /// </summary>
        private object[] OnEndSaveConformanceCode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveConformanceCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises SaveConformanceCodeCompleted.
        /// </summary>
        private void OnSaveConformanceCodeCompleted(object state) {
            if ((this.SaveConformanceCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Builds SaveConformanceCodeCompletedEventArgs from the InvokeAsync state.
                this.SaveConformanceCodeCompleted(this, new SaveConformanceCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.SaveConformanceCode
        ///</summary>
        public void SaveConformanceCodeAsync(Pelratia.AdvancedServices.Traffic.ConformanceCode instance) {
            // Saves with no userState.
            this.SaveConformanceCodeAsync(instance, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.SaveConformanceCode
        ///</summary>
        public void SaveConformanceCodeAsync(Pelratia.AdvancedServices.Traffic.ConformanceCode instance, object userState) {
            // First-use creation of the save begin delegate.
            if ((this.onBeginSaveConformanceCodeDelegate == null)) {
                this.onBeginSaveConformanceCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveConformanceCode);
            }
            // First-use creation of the save end delegate.
            if ((this.onEndSaveConformanceCodeDelegate == null)) {
                this.onEndSaveConformanceCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveConformanceCode);
            }
            // First-use creation of the save completion callback.
            if ((this.onSaveConformanceCodeCompletedDelegate == null)) {
                this.onSaveConformanceCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveConformanceCodeCompleted);
            }
            // The instance is the only element of the argument array.
            base.InvokeAsync(this.onBeginSaveConformanceCodeDelegate, new object[] {
                        instance}, this.onEndSaveConformanceCodeDelegate, this.onSaveConformanceCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginDeleteConformanceCode
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteConformanceCode(Pelratia.AdvancedServices.Traffic.ConformanceCode instance, System.AsyncCallback callback, object asyncState) {
            // Starts deleting the given ConformanceCode through the channel.
            return base.Channel.BeginDeleteConformanceCode(instance, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndDeleteConformanceCode
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteConformanceCode(System.IAsyncResult result) {
            // Void End call: completion or an exception is the only outcome.
            base.Channel.EndDeleteConformanceCode(result);
        }
        
        /// <summary>
        /// Begin delegate for the conformance code delete.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteConformanceCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the instance back from index 0; null passes through this cast unchanged.
            Pelratia.AdvancedServices.Traffic.ConformanceCode instance = ((Pelratia.AdvancedServices.Traffic.ConformanceCode)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteConformanceCode(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls the End method so any failure is raised, then has nothing to return.
        /// </summary>
        private object[] OnEndDeleteConformanceCode(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteConformanceCode(result);
            // The null array is never read, because the delete completion uses args without
            // results.
            return null;
        }
        
        /// <summary>
        /// Completion callback for the conformance code delete.
        /// </summary>
        private void OnDeleteConformanceCodeCompleted(object state) {
            if ((this.DeleteConformanceCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, matching the void return of
                // EndDeleteConformanceCode.
                this.DeleteConformanceCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.DeleteConformanceCode
        ///</summary>
        public void DeleteConformanceCodeAsync(Pelratia.AdvancedServices.Traffic.ConformanceCode instance) {
            // Deletes without userState.
            this.DeleteConformanceCodeAsync(instance, null);
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.DeleteConformanceCode
        ///</summary>
        public void DeleteConformanceCodeAsync(Pelratia.AdvancedServices.Traffic.ConformanceCode instance, object userState) {
            // Caches the delete begin delegate on first use.
            if ((this.onBeginDeleteConformanceCodeDelegate == null)) {
                this.onBeginDeleteConformanceCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteConformanceCode);
            }
            // Caches the delete end delegate on first use.
            if ((this.onEndDeleteConformanceCodeDelegate == null)) {
                this.onEndDeleteConformanceCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteConformanceCode);
            }
            // Caches the delete completion callback on first use.
            if ((this.onDeleteConformanceCodeCompletedDelegate == null)) {
                this.onDeleteConformanceCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteConformanceCodeCompleted);
            }
            // The single instance argument goes to index 0, where OnBeginDeleteConformanceCode
            // reads it.
            base.InvokeAsync(this.onBeginDeleteConformanceCodeDelegate, new object[] {
                        instance}, this.onEndDeleteConformanceCodeDelegate, this.onDeleteConformanceCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        ///Implementation of watchtower.BeginFetchDeliveryTypeCollection
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDeliveryTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Starts fetching the delivery type collection for a company.
            return base.Channel.BeginFetchDeliveryTypeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        ///Implementation of watchtower.EndFetchDeliveryTypeCollection
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryTypeCollection(System.IAsyncResult result) {
            // Completes that fetch and returns the channel's string.
            return base.Channel.EndFetchDeliveryTypeCollection(result);
        }
        
        /// <summary>
        /// Begin delegate for the delivery type collection; it expects the same single int slot as
        /// the other company-scoped fetches.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDeliveryTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes companyId from index 0 as int.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDeliveryTypeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for the delivery type collection.
        /// </summary>
        private object[] OnEndFetchDeliveryTypeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDeliveryTypeCollection(result);
            // Result array with the string at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises FetchDeliveryTypeCollectionCompleted.
        /// </summary>
        private void OnFetchDeliveryTypeCollectionCompleted(object state) {
            if ((this.FetchDeliveryTypeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the outcome of the InvokeAsync run into
                // FetchDeliveryTypeCollectionCompletedEventArgs.
                this.FetchDeliveryTypeCollectionCompleted(this, new FetchDeliveryTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Asynchronous call to watchtower.FetchDeliveryTypeCollection
        ///</summary>
        public void FetchDeliveryTypeCollectionAsync(int companyId) {
            // Calls the overload that takes a userState, passing null.
            this.FetchDeliveryTypeCollectionAsync(companyId, null);
        }
    }
}
