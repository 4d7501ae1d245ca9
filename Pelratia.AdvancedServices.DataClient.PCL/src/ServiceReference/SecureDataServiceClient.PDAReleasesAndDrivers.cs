/*
 * Exposes service operations for PDA app-update states, release summaries, client updates and
 * drivers through the event-based asynchronous pattern, built on the channel's Begin/End method
 * pairs. Each operation follows one chain. The public XxxAsync method lazily creates and caches
 * three delegates, packs its arguments into an object array and hands everything to
 * ClientBase.InvokeAsync. InvokeAsync then calls OnBeginXxx, which unpacks the array by index and
 * calls the explicit interface Begin method that forwards to the channel; when the call finishes,
 * OnEndXxx calls the End method and wraps its return value in an array, and OnXxxCompleted is
 * posted to raise the matching Completed event. The order and types in each packed array must
 * match the index casts in the matching OnBegin method, and operations with no return value
 * complete with a null result array and plain AsyncCompletedEventArgs.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;

    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {


        /// <summary>
        /// Adapter with the BeginOperationDelegate signature that InvokeAsync calls. It unpacks the
        /// array built by DeletePDAAppUpdateStateAsync in the same order: companyId at index 0 and
        /// the state instance at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePDAAppUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This cast is an unboxing conversion, so the element must be a boxed int exactly; the
            // packing side stores the int parameter, which satisfies it.
            int companyId = ((int)(inValues[0]));
            // Reference cast: a null instance passes through as null, while an object of another
            // type throws InvalidCastException.
            Pelratia.AdvancedServices.PDA.AppUpdateState instance = ((Pelratia.AdvancedServices.PDA.AppUpdateState)(inValues[1]));
            // The explicit interface Begin method can only be reached through an interface-typed
            // reference, hence the cast of this. The callback and asyncState supplied by
            // InvokeAsync are passed on unchanged so the completion can be matched back to this
            // call.
            return ((ISecureDataService)(this)).BeginDeletePDAAppUpdateState(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate signature. Calling End completes the operation and
        /// rethrows any fault the call produced, and InvokeAsync reports that exception as the
        /// Error of the completion.
        /// </summary>
        private object[] OnEndDeletePDAAppUpdateState(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePDAAppUpdateState(result);
            // The operation returns nothing, so there is no result array, and the completion
            // handler below never reads Results for this operation.
            return null;
        }

        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts once the call has ended. It runs on the
        /// synchronization context captured when the call was started, not necessarily on the
        /// thread that finished the network call.
        /// </summary>
        private void OnDeletePDAAppUpdateStateCompleted(object state) {
            // With no subscribers the outcome, including any error, is dropped; the service call
            // itself has already run either way.
            if ((this.DeletePDAAppUpdateStateCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that InvokeAsync built,
                // carrying Results, Error, Cancelled and UserState.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are forwarded because a delete carries no
                // result. Subscribers can learn that the delete failed only by checking Error.
                this.DeletePDAAppUpdateStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeletePDAAppUpdateStateAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance) {
            // Convenience overload that passes a null userState, so a handler that receives
            // several completions of this operation cannot tell them apart by UserState.
            this.DeletePDAAppUpdateStateAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void DeletePDAAppUpdateStateAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginDeletePDAAppUpdateStateDelegate == null)) {
                this.onBeginDeletePDAAppUpdateStateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePDAAppUpdateState);
            }
            if ((this.onEndDeletePDAAppUpdateStateDelegate == null)) {
                this.onEndDeletePDAAppUpdateStateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePDAAppUpdateState);
            }
            if ((this.onDeletePDAAppUpdateStateCompletedDelegate == null)) {
                this.onDeletePDAAppUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAAppUpdateStateCompleted);
            }
            // InvokeAsync returns at once. The order of this array is the contract with
            // OnBeginDeletePDAAppUpdateState, which reads index 0 as int and index 1 as
            // AppUpdateState, and userState comes back unchanged as the completion's UserState.
            base.InvokeAsync(this.onBeginDeletePDAAppUpdateStateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePDAAppUpdateStateDelegate, this.onDeletePDAAppUpdateStateCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation marked Advanced so that editors hide it from normal
        /// member lists. It forwards straight to the channel proxy that ClientBase manages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdateStateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateStateCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by the matching Begin method. The result comes back as a
        /// single string, which this client passes on without parsing it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdateStateCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateStateCollection(result);
        }
        
        /// <summary>
        /// Only one argument is packed for this operation, so only index 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateStateCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdateStateCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element array. This array becomes the Results of the
        /// completion, so the string sits at index 0.
        /// </summary>
        private object[] OnEndFetchPDAAppUpdateStateCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdateStateCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds the operation-specific event args from the posted InvokeAsyncCompletedEventArgs
        /// and hands them the Results array whose element 0 is the string from
        /// OnEndFetchPDAAppUpdateStateCollection.
        /// </summary>
        private void OnFetchPDAAppUpdateStateCollectionCompleted(object state) {
            if ((this.FetchPDAAppUpdateStateCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are passed along with Results. When the End call threw,
                // Error holds that exception.
                this.FetchPDAAppUpdateStateCollectionCompleted(this, new FetchPDAAppUpdateStateCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public  void FetchPDAAppUpdateStateCollectionAsync(int companyId) {
            // Forwards to the overload below with a null userState.
            this.FetchPDAAppUpdateStateCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public  void FetchPDAAppUpdateStateCollectionAsync(int companyId, object userState) {
            // Same lazy caching as the other operations: each delegate field is filled once, on
            // the first call of this operation on this client instance.
            if ((this.onBeginFetchPDAAppUpdateStateCollectionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateStateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateStateCollection);
            }
            if ((this.onEndFetchPDAAppUpdateStateCollectionDelegate == null)) {
                this.onEndFetchPDAAppUpdateStateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateStateCollection);
            }
            if ((this.onFetchPDAAppUpdateStateCollectionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateStateCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateStateCollectionCompleted);
            }
            // companyId is boxed here as an int. OnBeginFetchPDAAppUpdateStateCollection unboxes
            // index 0 with an int cast, which would throw if a different numeric type were stored.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateStateCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDAAppUpdateStateCollectionDelegate, this.onFetchPDAAppUpdateStateCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the two-key query to the channel, with companyId as int and updateId as long.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdateStateCollectionByUpdate(int companyId, long updateId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateStateCollectionByUpdate(companyId, updateId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdateStateCollectionByUpdate(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateStateCollectionByUpdate(result);
        }
        
        /// <summary>
        /// Worked example of the index contract: FetchPDAAppUpdateStateCollectionByUpdateAsync(7,
        /// 42L) packs {7 as boxed int, 42L as boxed long}, and here index 0 unboxes to 7 and index
        /// 1 to 42. Swapping the order, or storing updateId as a boxed int, would make the long
        /// unboxing throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateStateCollectionByUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long updateId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdateStateCollectionByUpdate(companyId, updateId, callback, asyncState);
        }
        
        /// <summary>
        /// Result handling matches the other fetch operations: the single string is returned at
        /// index 0 of the results array.
        /// </summary>
        private object[] OnEndFetchPDAAppUpdateStateCollectionByUpdate(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdateStateCollectionByUpdate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPDAAppUpdateStateCollectionByUpdateCompleted with the posted results, or
        /// does nothing when no handler is attached.
        /// </summary>
        private void OnFetchPDAAppUpdateStateCollectionByUpdateCompleted(object state) {
            if ((this.FetchPDAAppUpdateStateCollectionByUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateStateCollectionByUpdateCompleted(this, new FetchPDAAppUpdateStateCollectionByUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPDAAppUpdateStateCollectionByUpdateAsync(int companyId, long updateId) {
            // Null userState, as with the other short overloads.
            this.FetchPDAAppUpdateStateCollectionByUpdateAsync(companyId, updateId, null);
        }
        
        /// <remarks/>
        public void FetchPDAAppUpdateStateCollectionByUpdateAsync(int companyId, long updateId, object userState) {
            // Lazily creates and caches the begin, end and completion delegates for this
            // operation, as the other operations do.
            if ((this.onBeginFetchPDAAppUpdateStateCollectionByUpdateDelegate == null)) {
                this.onBeginFetchPDAAppUpdateStateCollectionByUpdateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateStateCollectionByUpdate);
            }
            if ((this.onEndFetchPDAAppUpdateStateCollectionByUpdateDelegate == null)) {
                this.onEndFetchPDAAppUpdateStateCollectionByUpdateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateStateCollectionByUpdate);
            }
            if ((this.onFetchPDAAppUpdateStateCollectionByUpdateCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateStateCollectionByUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateStateCollectionByUpdateCompleted);
            }
            // The order here must stay companyId then updateId to match the casts in
            // OnBeginFetchPDAAppUpdateStateCollectionByUpdate.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateStateCollectionByUpdateDelegate, new object[] {
                        companyId,
                        updateId}, this.onEndFetchPDAAppUpdateStateCollectionByUpdateDelegate, this.onFetchPDAAppUpdateStateCollectionByUpdateCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes three keys to the channel: an int company id and two long ids, in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdateFileStateViewItemCollection(int companyId, long updateId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateFileStateViewItemCollection(companyId, updateId, unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdateFileStateViewItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateFileStateViewItemCollection(result);
        }
        
        /// <summary>
        /// Reads three elements. FetchPDAAppUpdateFileStateViewItemCollectionAsync packs exactly
        /// three, so indexes 0 to 2 are present whenever the call comes through that method.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateFileStateViewItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long updateId = ((long)(inValues[1]));
            // updateId and unitId are both long, so swapping them in the packed array would not
            // fail any cast, but it would send the wrong ids.
            long unitId = ((long)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdateFileStateViewItemCollection(companyId, updateId, unitId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAAppUpdateFileStateViewItemCollection(System.IAsyncResult result) {
            // The string result is captured and returned as element 0, like the other fetches.
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdateFileStateViewItemCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDAAppUpdateFileStateViewItemCollectionCompleted(object state) {
            // A missing handler means the string result is discarded.
            if ((this.FetchPDAAppUpdateFileStateViewItemCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateFileStateViewItemCollectionCompleted(this, new FetchPDAAppUpdateFileStateViewItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPDAAppUpdateFileStateViewItemCollectionAsync(int companyId, long updateId, long unitId) {
            // Forwards with a null userState.
            this.FetchPDAAppUpdateFileStateViewItemCollectionAsync(companyId, updateId, unitId, null);
        }
        
        /// <remarks/>
        public void FetchPDAAppUpdateFileStateViewItemCollectionAsync(int companyId, long updateId, long unitId, object userState) {
            if ((this.onBeginFetchPDAAppUpdateFileStateViewItemCollectionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateFileStateViewItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateFileStateViewItemCollection);
            }
            if ((this.onEndFetchPDAAppUpdateFileStateViewItemCollectionDelegate == null)) {
                this.onEndFetchPDAAppUpdateFileStateViewItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateFileStateViewItemCollection);
            }
            if ((this.onFetchPDAAppUpdateFileStateViewItemCollectionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateFileStateViewItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateFileStateViewItemCollectionCompleted);
            }
            // Both long ids are packed after companyId in the order updateId, unitId, which
            // OnBeginFetchPDAAppUpdateFileStateViewItemCollection relies on.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateFileStateViewItemCollectionDelegate, new object[] {
                        companyId,
                        updateId,
                        unitId}, this.onEndFetchPDAAppUpdateFileStateViewItemCollectionDelegate, this.onFetchPDAAppUpdateFileStateViewItemCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// All three parameters of this operation are int, so the channel receives them by position
        /// with no conversion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAReleaseSummaryCollection(int companyId, int appId, int sqlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAReleaseSummaryCollection(companyId, appId, sqlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAReleaseSummaryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAReleaseSummaryCollection(result);
        }
        
        /// <summary>
        /// companyId, appId and sqlId share the int type, so only the order of the packed array
        /// keeps them apart. A mix-up compiles and runs but queries with the wrong ids.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAReleaseSummaryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int appId = ((int)(inValues[1]));
            int sqlId = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchPDAReleaseSummaryCollection(companyId, appId, sqlId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAReleaseSummaryCollection(System.IAsyncResult result) {
            // As with the other fetches, the End call returns a string that is wrapped unchanged
            // as the sole result.
            string retVal = ((ISecureDataService)(this)).EndFetchPDAReleaseSummaryCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDAReleaseSummaryCollectionCompleted(object state) {
            // Skips building event args entirely when nothing is subscribed.
            if ((this.FetchPDAReleaseSummaryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAReleaseSummaryCollectionCompleted(this, new FetchPDAReleaseSummaryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public  void FetchPDAReleaseSummaryCollectionAsync(int companyId, int appId, int sqlId) {
            // Forwards with a null userState.
            this.FetchPDAReleaseSummaryCollectionAsync(companyId, appId, sqlId, null);
        }
        
        /// <remarks/>
        public  void FetchPDAReleaseSummaryCollectionAsync(int companyId, int appId, int sqlId, object userState) {
            if ((this.onBeginFetchPDAReleaseSummaryCollectionDelegate == null)) {
                this.onBeginFetchPDAReleaseSummaryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAReleaseSummaryCollection);
            }
            if ((this.onEndFetchPDAReleaseSummaryCollectionDelegate == null)) {
                this.onEndFetchPDAReleaseSummaryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAReleaseSummaryCollection);
            }
            if ((this.onFetchPDAReleaseSummaryCollectionCompletedDelegate == null)) {
                this.onFetchPDAReleaseSummaryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAReleaseSummaryCollectionCompleted);
            }
            // The packing order is companyId, appId, sqlId, the same positions that
            // OnBeginFetchPDAReleaseSummaryCollection reads.
            base.InvokeAsync(this.onBeginFetchPDAReleaseSummaryCollectionDelegate, new object[] {
                        companyId,
                        appId,
                        sqlId}, this.onEndFetchPDAReleaseSummaryCollectionDelegate, this.onFetchPDAReleaseSummaryCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a whole ObservableCollection of ClientUpdate objects in one call, and the service
        /// answers with a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveClientUpdates(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveClientUpdates(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveClientUpdates(System.IAsyncResult result) {
            return base.Channel.EndSaveClientUpdates(result);
        }
        
        private System.IAsyncResult OnBeginSaveClientUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // This is a plain cast, not a conversion, so the element must be an
            // ObservableCollection<ClientUpdate> or null; any other collection type throws
            // InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> instance = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveClientUpdates(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveClientUpdates(System.IAsyncResult result) {
            // The string returned by EndSaveClientUpdates becomes element 0 of the results array.
            string retVal = ((ISecureDataService)(this)).EndSaveClientUpdates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveClientUpdatesCompleted(object state) {
            if ((this.SaveClientUpdatesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // SaveClientUpdatesCompletedEventArgs receives the Results array holding that
                // string, together with Error, Cancelled and UserState.
                this.SaveClientUpdatesCompleted(this, new SaveClientUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveClientUpdatesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> instance) {
            // Forwards the collection with a null userState.
            this.SaveClientUpdatesAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void SaveClientUpdatesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Core.ClientUpdate> instance, object userState) {
            if ((this.onBeginSaveClientUpdatesDelegate == null)) {
                this.onBeginSaveClientUpdatesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveClientUpdates);
            }
            if ((this.onEndSaveClientUpdatesDelegate == null)) {
                this.onEndSaveClientUpdatesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveClientUpdates);
            }
            if ((this.onSaveClientUpdatesCompletedDelegate == null)) {
                this.onSaveClientUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveClientUpdatesCompleted);
            }
            // The collection reference itself is stored in the array and reaches
            // OnBeginSaveClientUpdates as the same object.
            base.InvokeAsync(this.onBeginSaveClientUpdatesDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveClientUpdatesDelegate, this.onSaveClientUpdatesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-record fetch: a long id scoped by an int companyId. The result is returned as a
        /// string, like the collection fetches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDriver(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriver(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchDriver(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // id is a long parameter, so the packing in FetchDriverAsync stores a boxed long that
            // this cast can unbox.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDriver(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchDriver(System.IAsyncResult result) {
            // Wraps the fetched string as the only result.
            string retVal = ((ISecureDataService)(this)).EndFetchDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverCompleted(object state) {
            // With no handler attached, the fetched string is dropped.
            if ((this.FetchDriverCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverCompleted(this, new FetchDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDriverAsync(int companyId, long id) {
            // Forwards with a null userState.
            this.FetchDriverAsync(companyId, id, null);
        }
        
        /// <remarks/>
        public void FetchDriverAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchDriverDelegate == null)) {
                this.onBeginFetchDriverDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriver);
            }
            if ((this.onEndFetchDriverDelegate == null)) {
                this.onEndFetchDriverDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriver);
            }
            if ((this.onFetchDriverCompletedDelegate == null)) {
                this.onFetchDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverCompleted);
            }
            // Packs companyId then id to match the index reads in OnBeginFetchDriver.
            base.InvokeAsync(this.onBeginFetchDriverDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchDriverDelegate, this.onFetchDriverCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Save and delete of a Driver take the object itself rather than its id. This Begin
        /// completes through EndSaveDriver with a string result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveDriver(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDriver(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveDriver(System.IAsyncResult result) {
            return base.Channel.EndSaveDriver(result);
        }
        
        private System.IAsyncResult OnBeginSaveDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null Driver passes through the cast unchanged; a value of another type throws
            // InvalidCastException.
            Pelratia.AdvancedServices.Vehicles.Driver instance = ((Pelratia.AdvancedServices.Vehicles.Driver)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveDriver(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveDriver(System.IAsyncResult result) {
            // Keeps the string result of the save as element 0 for SaveDriverCompletedEventArgs.
            string retVal = ((ISecureDataService)(this)).EndSaveDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDriverCompleted(object state) {
            if ((this.SaveDriverCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDriverCompleted(this, new SaveDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveDriverAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance) {
            // Forwards with a null userState.
            this.SaveDriverAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void SaveDriverAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, object userState) {
            if ((this.onBeginSaveDriverDelegate == null)) {
                this.onBeginSaveDriverDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDriver);
            }
            if ((this.onEndSaveDriverDelegate == null)) {
                this.onEndSaveDriverDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveDriver);
            }
            if ((this.onSaveDriverCompletedDelegate == null)) {
                this.onSaveDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDriverCompleted);
            }
            // companyId at index 0 and the Driver at index 1, matching OnBeginSaveDriver.
            base.InvokeAsync(this.onBeginSaveDriverDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDriverDelegate, this.onSaveDriverCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike SaveDriver, the matching End method returns void, so the delete path produces no
        /// results array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteDriver(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDriver(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteDriver(System.IAsyncResult result) {
            base.Channel.EndDeleteDriver(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Vehicles.Driver instance = ((Pelratia.AdvancedServices.Vehicles.Driver)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteDriver(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null as OnEndDeletePDAAppUpdateState does, so InvokeAsync carries a null Results
        /// into the completion.
        /// </summary>
        private object[] OnEndDeleteDriver(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteDriver(result);
            return null;
        }
        
        private void OnDeleteDriverCompleted(object state) {
            if ((this.DeleteDriverCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, as for the other delete; subscribers learn of a
                // failure only through Error.
                this.DeleteDriverCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteDriverAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance) {
            // Forwards with a null userState.
            this.DeleteDriverAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void DeleteDriverAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, object userState) {
            if ((this.onBeginDeleteDriverDelegate == null)) {
                this.onBeginDeleteDriverDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteDriver);
            }
            if ((this.onEndDeleteDriverDelegate == null)) {
                this.onEndDeleteDriverDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteDriver);
            }
            if ((this.onDeleteDriverCompletedDelegate == null)) {
                this.onDeleteDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDriverCompleted);
            }
            // Same two-element layout as SaveDriverAsync, read back by OnBeginDeleteDriver.
            base.InvokeAsync(this.onBeginDeleteDriverDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDriverDelegate, this.onDeleteDriverCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole Driver to the service for a validity check, and the answer is a bool
        /// rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDriverCardIdValid(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDriverCardIdValid(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndDriverCardIdValid(System.IAsyncResult result) {
            return base.Channel.EndDriverCardIdValid(result);
        }
        
        private System.IAsyncResult OnBeginDriverCardIdValid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Vehicles.Driver instance = ((Pelratia.AdvancedServices.Vehicles.Driver)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDriverCardIdValid(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into element 0 of the results array, so anyone reading Results
        /// directly must unbox it with a bool cast.
        /// </summary>
        private object[] OnEndDriverCardIdValid(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndDriverCardIdValid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDriverCardIdValidCompleted(object state) {
            if ((this.DriverCardIdValidCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // DriverCardIdValidCompletedEventArgs receives the Results array holding the boxed
                // bool.
                this.DriverCardIdValidCompleted(this, new DriverCardIdValidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DriverCardIdValidAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Driver instance) {
            // Passes a null userState along with the company id and driver.
            this.DriverCardIdValidAsync(companyId, instance, null);
        }
    }
}
