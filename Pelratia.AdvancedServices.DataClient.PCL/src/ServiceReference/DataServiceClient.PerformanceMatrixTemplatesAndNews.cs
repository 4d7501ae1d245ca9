/*
 * Exposes a set of remote data-service operations for performance matrix templates, performance
 * indicator masks, matrix components and news items, each offered as an event-based asynchronous
 * call. Every operation follows the same chain: a public ...Async method lazily creates three
 * delegates and hands them to ClientBase.InvokeAsync. The begin delegate unpacks the boxed
 * arguments and calls the explicit IDataService Begin method, which forwards to the channel. The
 * end delegate collects the channel's result into an object array, and the completion callback
 * wraps that in event args and raises the matching ...Completed event. The delegate fields and
 * events are per-instance state shared by every call of the same operation.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts the template-collection fetch with companyId boxed as an int in a one-element
        /// argument array. The three delegates are built only on the first call and kept in fields,
        /// so later calls on the same client reuse them.
        /// </summary>
        public void FetchPerformanceMatrixTemplateCollectionAsync(int companyId, object userState) {
            // A delegate field left null here means this operation has not been invoked yet on
            // this client; creating it once avoids allocating a new delegate per call.
            if ((this.onBeginFetchPerformanceMatrixTemplateCollectionDelegate == null)) {
                this.onBeginFetchPerformanceMatrixTemplateCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPerformanceMatrixTemplateCollection);
            }
            if ((this.onEndFetchPerformanceMatrixTemplateCollectionDelegate == null)) {
                this.onEndFetchPerformanceMatrixTemplateCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPerformanceMatrixTemplateCollection);
            }
            if ((this.onFetchPerformanceMatrixTemplateCollectionCompletedDelegate == null)) {
                // SendOrPostCallback is the shape InvokeAsync needs for the completion step, which
                // it posts through the synchronization context that was current when the call
                // started.
                this.onFetchPerformanceMatrixTemplateCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPerformanceMatrixTemplateCollectionCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array and, when the channel
            // finishes, calls the end delegate to get the results. It then posts the completion
            // callback with an InvokeAsyncCompletedEventArgs carrying those results, any exception
            // and userState.
            base.InvokeAsync(this.onBeginFetchPerformanceMatrixTemplateCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPerformanceMatrixTemplateCollectionDelegate, this.onFetchPerformanceMatrixTemplateCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation, so callers reach it only through an IDataService
        /// reference. It hands the template id straight to the underlying channel proxy, which
        /// sends the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPerformanceMatrixTemplate(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPerformanceMatrixTemplate(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string produced by the channel for the earlier Begin call. Any exception
        /// from the channel's End method propagates out of here to the end delegate's caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPerformanceMatrixTemplate(System.IAsyncResult result) {
            return base.Channel.EndFetchPerformanceMatrixTemplate(result);
        }
        
        /// <summary>
        /// Begin delegate used by InvokeAsync: inValues is the array built in
        /// FetchPerformanceMatrixTemplateAsync, so index 0 must hold the id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPerformanceMatrixTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id was boxed as a long, so unboxing it as long succeeds. Unboxing a boxed value
            // to any other type, even a wider numeric one, throws InvalidCastException, so the
            // boxing and unboxing types must change together.
            long id = ((long)(inValues[0]));
            // Casting to IDataService is required to reach the explicit interface implementation
            // above; a plain this.Begin... call would not compile.
            return ((IDataService)(this)).BeginFetchPerformanceMatrixTemplate(id, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: wraps the single string result so it arrives as Results[0] in the
        /// completion event args.
        /// </summary>
        private object[] OnEndFetchPerformanceMatrixTemplate(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPerformanceMatrixTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback; state is always the InvokeAsyncCompletedEventArgs that InvokeAsync
        /// built for this call.
        /// </summary>
        private void OnFetchPerformanceMatrixTemplateCompleted(object state) {
            // With no subscriber the result, including any error, is silently discarded.
            if ((this.FetchPerformanceMatrixTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. When Error is set the end delegate threw, so Results holds no string from
                // this call.
                this.FetchPerformanceMatrixTemplateCompleted(this, new FetchPerformanceMatrixTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: passes null as userState, so handlers cannot tell concurrent calls
        /// of this operation apart by state.
        /// </summary>
        public void FetchPerformanceMatrixTemplateAsync(long id) {
            this.FetchPerformanceMatrixTemplateAsync(id, null);
        }
        
        /// <summary>
        /// Same chain as the collection fetch, but with a long id; the argument array and
        /// OnBeginFetchPerformanceMatrixTemplate must agree on position and type.
        /// </summary>
        public void FetchPerformanceMatrixTemplateAsync(long id, object userState) {
            if ((this.onBeginFetchPerformanceMatrixTemplateDelegate == null)) {
                this.onBeginFetchPerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPerformanceMatrixTemplate);
            }
            if ((this.onEndFetchPerformanceMatrixTemplateDelegate == null)) {
                this.onEndFetchPerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPerformanceMatrixTemplate);
            }
            if ((this.onFetchPerformanceMatrixTemplateCompletedDelegate == null)) {
                this.onFetchPerformanceMatrixTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPerformanceMatrixTemplateCompleted);
            }
            // The id is boxed here as a long; OnBeginFetchPerformanceMatrixTemplate unboxes index
            // 0 as long.
            base.InvokeAsync(this.onBeginFetchPerformanceMatrixTemplateDelegate, new object[] {
                        id}, this.onEndFetchPerformanceMatrixTemplateDelegate, this.onFetchPerformanceMatrixTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole MatrixTemplate object through the channel; the string returned by the
        /// matching End call is what the service sends back for the save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePerformanceMatrixTemplate(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePerformanceMatrixTemplate(matrixTemplate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePerformanceMatrixTemplate(System.IAsyncResult result) {
            return base.Channel.EndSavePerformanceMatrixTemplate(result);
        }
        
        /// <summary>
        /// Casting a reference-typed array element cannot fail on null, so a null matrixTemplate
        /// reaches the channel as null; only an object of another type would throw here.
        /// </summary>
        private System.IAsyncResult OnBeginSavePerformanceMatrixTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate = ((Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate)(inValues[0]));
            return ((IDataService)(this)).BeginSavePerformanceMatrixTemplate(matrixTemplate, callback, asyncState);
        }
        
        /// <summary>
        /// The save result string travels to SavePerformanceMatrixTemplateCompleted as Results[0].
        /// </summary>
        private object[] OnEndSavePerformanceMatrixTemplate(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSavePerformanceMatrixTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePerformanceMatrixTemplateCompleted with the save result, error, cancel flag
        /// and caller state, when any handler is attached.
        /// </summary>
        private void OnSavePerformanceMatrixTemplateCompleted(object state) {
            if ((this.SavePerformanceMatrixTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePerformanceMatrixTemplateCompleted(this, new SavePerformanceMatrixTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a save with no caller state; completion still arrives through
        /// SavePerformanceMatrixTemplateCompleted.
        /// </summary>
        public void SavePerformanceMatrixTemplateAsync(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate) {
            this.SavePerformanceMatrixTemplateAsync(matrixTemplate, null);
        }
        
        /// <summary>
        /// The template object itself, not a copy made here, is placed in the argument array and
        /// later sent by the channel.
        /// </summary>
        public void SavePerformanceMatrixTemplateAsync(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate, object userState) {
            if ((this.onBeginSavePerformanceMatrixTemplateDelegate == null)) {
                this.onBeginSavePerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePerformanceMatrixTemplate);
            }
            if ((this.onEndSavePerformanceMatrixTemplateDelegate == null)) {
                this.onEndSavePerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePerformanceMatrixTemplate);
            }
            if ((this.onSavePerformanceMatrixTemplateCompletedDelegate == null)) {
                this.onSavePerformanceMatrixTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePerformanceMatrixTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginSavePerformanceMatrixTemplateDelegate, new object[] {
                        matrixTemplate}, this.onEndSavePerformanceMatrixTemplateDelegate, this.onSavePerformanceMatrixTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete sends the full MatrixTemplate rather than an id, mirroring the save signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePerformanceMatrixTemplate(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePerformanceMatrixTemplate(matrixTemplate, callback, asyncState);
        }
        
        /// <summary>
        /// The void End call yields no value but still has to be called, because it is where a
        /// failed delete surfaces as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePerformanceMatrixTemplate(System.IAsyncResult result) {
            base.Channel.EndDeletePerformanceMatrixTemplate(result);
        }
        
        private System.IAsyncResult OnBeginDeletePerformanceMatrixTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate = ((Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePerformanceMatrixTemplate(matrixTemplate, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for an operation with no result: it only completes the call, letting any
        /// exception propagate so InvokeAsync can report it as Error.
        /// </summary>
        private object[] OnEndDeletePerformanceMatrixTemplate(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeletePerformanceMatrixTemplate(result);
            // Returning null means the completion args carry no Results; the delete event
            // therefore uses plain AsyncCompletedEventArgs.
            return null;
        }
        
        private void OnDeletePerformanceMatrixTemplateCompleted(object state) {
            if ((this.DeletePerformanceMatrixTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers learn success from Error being null and Cancelled being false; there is
                // no payload to read.
                this.DeletePerformanceMatrixTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a delete with null userState.
        /// </summary>
        public void DeletePerformanceMatrixTemplateAsync(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate) {
            this.DeletePerformanceMatrixTemplateAsync(matrixTemplate, null);
        }
        
        /// <summary>
        /// Delegates for delete are cached separately from those for save, so each operation keeps
        /// its own three fields.
        /// </summary>
        public void DeletePerformanceMatrixTemplateAsync(Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate matrixTemplate, object userState) {
            if ((this.onBeginDeletePerformanceMatrixTemplateDelegate == null)) {
                this.onBeginDeletePerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePerformanceMatrixTemplate);
            }
            if ((this.onEndDeletePerformanceMatrixTemplateDelegate == null)) {
                this.onEndDeletePerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePerformanceMatrixTemplate);
            }
            if ((this.onDeletePerformanceMatrixTemplateCompletedDelegate == null)) {
                this.onDeletePerformanceMatrixTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePerformanceMatrixTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePerformanceMatrixTemplateDelegate, new object[] {
                        matrixTemplate}, this.onEndDeletePerformanceMatrixTemplateDelegate, this.onDeletePerformanceMatrixTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mask collection fetch takes no arguments besides the async plumbing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPerformaceIndicatorMaskCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPerformaceIndicatorMaskCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPerformaceIndicatorMaskCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPerformaceIndicatorMaskCollection(result);
        }
        
        /// <summary>
        /// inValues is ignored here, which is why FetchPerformaceIndicatorMaskCollectionAsync can
        /// pass null instead of an empty array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPerformaceIndicatorMaskCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchPerformaceIndicatorMaskCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the mask collection string as Results[0].
        /// </summary>
        private object[] OnEndFetchPerformaceIndicatorMaskCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPerformaceIndicatorMaskCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPerformaceIndicatorMaskCollectionCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchPerformaceIndicatorMaskCollectionCompleted(object state) {
            if ((this.FetchPerformaceIndicatorMaskCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPerformaceIndicatorMaskCollectionCompleted(this, new FetchPerformaceIndicatorMaskCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless overload forwarding a null userState.
        /// </summary>
        public void FetchPerformaceIndicatorMaskCollectionAsync() {
            this.FetchPerformaceIndicatorMaskCollectionAsync(null);
        }
        
        public void FetchPerformaceIndicatorMaskCollectionAsync(object userState) {
            if ((this.onBeginFetchPerformaceIndicatorMaskCollectionDelegate == null)) {
                this.onBeginFetchPerformaceIndicatorMaskCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPerformaceIndicatorMaskCollection);
            }
            if ((this.onEndFetchPerformaceIndicatorMaskCollectionDelegate == null)) {
                this.onEndFetchPerformaceIndicatorMaskCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPerformaceIndicatorMaskCollection);
            }
            if ((this.onFetchPerformaceIndicatorMaskCollectionCompletedDelegate == null)) {
                this.onFetchPerformaceIndicatorMaskCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPerformaceIndicatorMaskCollectionCompleted);
            }
            // Passing null for the argument array is acceptable only because
            // OnBeginFetchPerformaceIndicatorMaskCollection never reads it; adding a parameter
            // later requires building an array here.
            base.InvokeAsync(this.onBeginFetchPerformaceIndicatorMaskCollectionDelegate, null, this.onEndFetchPerformaceIndicatorMaskCollectionDelegate, this.onFetchPerformaceIndicatorMaskCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Matrix component fetch is argument-free, like the mask collection fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMatrixComponentCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMatrixComponentCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMatrixComponentCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMatrixComponentCollection(result);
        }
        
        /// <summary>
        /// inValues is unused; FetchMatrixComponentCollectionAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMatrixComponentCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchMatrixComponentCollection(callback, asyncState);
        }
        
        /// <summary>
        /// The component collection string becomes Results[0] for the completion event.
        /// </summary>
        private object[] OnEndFetchMatrixComponentCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMatrixComponentCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchMatrixComponentCollectionCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchMatrixComponentCollectionCompleted(object state) {
            if ((this.FetchMatrixComponentCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMatrixComponentCollectionCompleted(this, new FetchMatrixComponentCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the fetch with null userState.
        /// </summary>
        public void FetchMatrixComponentCollectionAsync() {
            this.FetchMatrixComponentCollectionAsync(null);
        }
        
        public void FetchMatrixComponentCollectionAsync(object userState) {
            if ((this.onBeginFetchMatrixComponentCollectionDelegate == null)) {
                this.onBeginFetchMatrixComponentCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMatrixComponentCollection);
            }
            if ((this.onEndFetchMatrixComponentCollectionDelegate == null)) {
                this.onEndFetchMatrixComponentCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMatrixComponentCollection);
            }
            if ((this.onFetchMatrixComponentCollectionCompletedDelegate == null)) {
                this.onFetchMatrixComponentCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMatrixComponentCollectionCompleted);
            }
            // Null argument array, matching the begin delegate that ignores it.
            base.InvokeAsync(this.onBeginFetchMatrixComponentCollectionDelegate, null, this.onEndFetchMatrixComponentCollectionDelegate, this.onFetchMatrixComponentCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single news item by its long id through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchNews(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNews(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchNews(System.IAsyncResult result) {
            return base.Channel.EndFetchNews(result);
        }
        
        /// <summary>
        /// Index 0 must be the long boxed by FetchNewsAsync; boxing it as int would make this unbox
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNews(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchNews(id, callback, asyncState);
        }
        
        /// <summary>
        /// The news string is returned as the only element, read by FetchNewsCompletedEventArgs
        /// from Results.
        /// </summary>
        private object[] OnEndFetchNews(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchNews(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchNewsCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchNewsCompleted(object state) {
            if ((this.FetchNewsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNewsCompleted(this, new FetchNewsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload forwarding a null userState.
        /// </summary>
        public void FetchNewsAsync(long id) {
            this.FetchNewsAsync(id, null);
        }
        
        /// <summary>
        /// Each call gets its own argument array, so overlapping FetchNewsAsync calls do not share
        /// arguments, only the cached delegates.
        /// </summary>
        public void FetchNewsAsync(long id, object userState) {
            if ((this.onBeginFetchNewsDelegate == null)) {
                this.onBeginFetchNewsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchNews);
            }
            if ((this.onEndFetchNewsDelegate == null)) {
                this.onEndFetchNewsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchNews);
            }
            if ((this.onFetchNewsCompletedDelegate == null)) {
                this.onFetchNewsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNewsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNewsDelegate, new object[] {
                        id}, this.onEndFetchNewsDelegate, this.onFetchNewsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a News object through the channel for saving and receives a string back from the
        /// matching End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveNews(Pelratia.AdvancedServices.Settings.News news, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveNews(news, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveNews(System.IAsyncResult result) {
            return base.Channel.EndSaveNews(result);
        }
        
        private System.IAsyncResult OnBeginSaveNews(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null news item passes this cast and is forwarded unchanged.
            Pelratia.AdvancedServices.Settings.News news = ((Pelratia.AdvancedServices.Settings.News)(inValues[0]));
            return ((IDataService)(this)).BeginSaveNews(news, callback, asyncState);
        }
        
        /// <summary>
        /// The save result string is delivered as Results[0] to SaveNewsCompleted handlers.
        /// </summary>
        private object[] OnEndSaveNews(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveNews(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveNewsCompleted only when a handler is attached.
        /// </summary>
        private void OnSaveNewsCompleted(object state) {
            if ((this.SaveNewsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveNewsCompleted(this, new SaveNewsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a news save with null userState.
        /// </summary>
        public void SaveNewsAsync(Pelratia.AdvancedServices.Settings.News news) {
            this.SaveNewsAsync(news, null);
        }
        
        /// <summary>
        /// Same three-delegate setup as the other operations, with delegates kept in the SaveNews
        /// fields.
        /// </summary>
        public void SaveNewsAsync(Pelratia.AdvancedServices.Settings.News news, object userState) {
            if ((this.onBeginSaveNewsDelegate == null)) {
                this.onBeginSaveNewsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveNews);
            }
            if ((this.onEndSaveNewsDelegate == null)) {
                this.onEndSaveNewsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveNews);
            }
            if ((this.onSaveNewsCompletedDelegate == null)) {
                this.onSaveNewsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNewsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveNewsDelegate, new object[] {
                        news}, this.onEndSaveNewsDelegate, this.onSaveNewsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deleting news sends the whole News object, as the template delete does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteNews(Pelratia.AdvancedServices.Settings.News news, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteNews(news, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete; a failure surfaces only as an exception from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteNews(System.IAsyncResult result) {
            base.Channel.EndDeleteNews(result);
        }
        
        /// <summary>
        /// Unpacks the News object placed at index 0 by DeleteNewsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteNews(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.News news = ((Pelratia.AdvancedServices.Settings.News)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteNews(news, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns null because the operation has no result to pass on.
        /// </summary>
        private object[] OnEndDeleteNews(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteNews(result);
            return null;
        }
        
        /// <summary>
        /// Uses the untyped AsyncCompletedEventArgs since there are no Results; handlers check
        /// Error and Cancelled only.
        /// </summary>
        private void OnDeleteNewsCompleted(object state) {
            if ((this.DeleteNewsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteNewsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload forwarding a null userState.
        /// </summary>
        public void DeleteNewsAsync(Pelratia.AdvancedServices.Settings.News news) {
            this.DeleteNewsAsync(news, null);
        }
        
        /// <summary>
        /// Places the News object in the argument array read by OnBeginDeleteNews.
        /// </summary>
        public void DeleteNewsAsync(Pelratia.AdvancedServices.Settings.News news, object userState) {
            if ((this.onBeginDeleteNewsDelegate == null)) {
                this.onBeginDeleteNewsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteNews);
            }
            if ((this.onEndDeleteNewsDelegate == null)) {
                this.onEndDeleteNewsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteNews);
            }
            if ((this.onDeleteNewsCompletedDelegate == null)) {
                this.onDeleteNewsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteNewsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteNewsDelegate, new object[] {
                        news}, this.onEndDeleteNewsDelegate, this.onDeleteNewsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the editable news collection for a company, keyed by an int companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchNewsEditableCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNewsEditableCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchNewsEditableCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchNewsEditableCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchNewsEditableCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId was boxed as int in FetchNewsEditableCollectionAsync, so unboxing as int
            // is the only cast that succeeds.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchNewsEditableCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection string becomes Results[0].
        /// </summary>
        private object[] OnEndFetchNewsEditableCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchNewsEditableCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchNewsEditableCollectionCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchNewsEditableCollectionCompleted(object state) {
            if ((this.FetchNewsEditableCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNewsEditableCollectionCompleted(this, new FetchNewsEditableCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload forwarding a null userState.
        /// </summary>
        public void FetchNewsEditableCollectionAsync(int companyId) {
            this.FetchNewsEditableCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// The single-element array here must stay in step with the index read in
        /// OnBeginFetchNewsEditableCollection.
        /// </summary>
        public void FetchNewsEditableCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchNewsEditableCollectionDelegate == null)) {
                this.onBeginFetchNewsEditableCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchNewsEditableCollection);
            }
            if ((this.onEndFetchNewsEditableCollectionDelegate == null)) {
                this.onEndFetchNewsEditableCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchNewsEditableCollection);
            }
            if ((this.onFetchNewsEditableCollectionCompletedDelegate == null)) {
                this.onFetchNewsEditableCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNewsEditableCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNewsEditableCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchNewsEditableCollectionDelegate, this.onFetchNewsEditableCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The display collection is selected by three values: company, creator and a DateTime day,
        /// all forwarded to the channel in this order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchNewsDisplayCollection(int companyId, int creatorId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNewsDisplayCollection(companyId, creatorId, forDay, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchNewsDisplayCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchNewsDisplayCollection(result);
        }
        
        /// <summary>
        /// Reads the three arguments by fixed position. For example an array built as {5, 12,
        /// someDay} yields companyId 5, creatorId 12 and forDay someDay; reordering the array
        /// without changing these indexes would swap the two ints silently or throw on the DateTime
        /// unbox.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNewsDisplayCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            // DateTime is a value type, so it is unboxed as DateTime; any other boxed type at
            // index 2 throws InvalidCastException.
            System.DateTime forDay = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchNewsDisplayCollection(companyId, creatorId, forDay, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the display collection string as Results[0].
        /// </summary>
        private object[] OnEndFetchNewsDisplayCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchNewsDisplayCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchNewsDisplayCollectionCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchNewsDisplayCollectionCompleted(object state) {
            if ((this.FetchNewsDisplayCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNewsDisplayCollectionCompleted(this, new FetchNewsDisplayCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes all three filter values on with a null userState.
        /// </summary>
        public void FetchNewsDisplayCollectionAsync(int companyId, int creatorId, System.DateTime forDay) {
            this.FetchNewsDisplayCollectionAsync(companyId, creatorId, forDay, null);
        }
    }
}
