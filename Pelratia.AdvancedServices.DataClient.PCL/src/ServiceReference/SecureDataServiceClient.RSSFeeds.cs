/*
 * Exposes the feed operations of the secure data service on a WCF client in the event-based async
 * style, built on the Begin/End pairs of the service contract. A caller invokes an XAsync method,
 * which lazily caches three delegates and hands them, with the packed arguments, to
 * ClientBase.InvokeAsync. InvokeAsync first runs the OnBeginX adapter, which unpacks the object
 * array by position and calls the explicit Begin method on the channel. It then runs the OnEndX
 * adapter, which collects the result into an object array, and finally the OnXCompleted callback,
 * which raises the matching public event. The argument order packed in each XAsync must match the
 * indices read back in its OnBeginX. Each fetch and test operation here yields a string, while
 * delete returns nothing and reports only error, cancellation and user state.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Settings;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// Runs after InvokeAsync has finished the save call. The state argument is the
        /// InvokeAsyncCompletedEventArgs that ClientBase builds from the end delegate's result
        /// array and any exception, so the cast matches what InvokeAsync posts here.
        /// </summary>
        private void OnSaveRSSFeedCompleted(object state) {
            // With no subscriber, the outcome, including any error, is dropped without notice. The
            // check also keeps the event invocation from throwing a NullReferenceException.
            if ((this.SaveRSSFeedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the object array returned by the save end adapter, and it is handed
                // whole to the typed event args. Error, Cancelled and UserState are copied across
                // unchanged, so a handler can match the completion to the userState given to
                // SaveRSSFeedAsync.
                this.SaveRSSFeedCompleted(this, new SaveRSSFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the completed event's UserState is null and callers cannot
        /// tell concurrent saves apart by it.
        /// </summary>
        public void SaveRSSFeedAsync(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance) {
            this.SaveRSSFeedAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save without blocking. companyId and instance travel to the begin adapter
        /// inside an object array, and the outcome arrives later through SaveRSSFeedCompleted.
        /// </summary>
        public void SaveRSSFeedAsync(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance, object userState) {
            // Each adapter delegate is created on first use and kept in a field, so later calls
            // reuse the same delegate instead of allocating a new one.
            if ((this.onBeginSaveRSSFeedDelegate == null)) {
                this.onBeginSaveRSSFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginSaveRSSFeed);
            }
            if ((this.onEndSaveRSSFeedDelegate == null)) {
                this.onEndSaveRSSFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndSaveRSSFeed);
            }
            if ((this.onSaveRSSFeedCompletedDelegate == null)) {
                this.onSaveRSSFeedCompletedDelegate = new System.Threading.SendOrPostCallback(OnSaveRSSFeedCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array and the end delegate
            // when the channel completes. It then posts the completed callback through the
            // AsyncOperation it creates from userState, so the event is raised on the
            // synchronization context that was current when SaveRSSFeedAsync was called. The array
            // order, companyId then instance, is the order the begin adapter reads back.
            base.InvokeAsync(this.onBeginSaveRSSFeedDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveRSSFeedDelegate, this.onSaveRSSFeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface implementation is hidden from normal IntelliSense and reachable
        /// only through an ISecureDataService reference. It forwards straight to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteRSSFeed(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState pass through untouched, which is how InvokeAsync learns that
            // the channel call has finished.
            return base.Channel.BeginDeleteRSSFeed(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. A fault from the
        /// service surfaces as an exception thrown from this End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteRSSFeed(System.IAsyncResult result) {
            base.Channel.EndDeleteRSSFeed(result);
        }
        
        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate shape. It unpacks the array built by
        /// DeleteRSSFeedAsync by position and casts this to the interface, because an explicit
        /// Begin method cannot be called on the class type directly.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRSSFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs a boxed int exactly. DeleteRSSFeedAsync puts its int companyId at
            // index 0, so for DeleteRSSFeedAsync(7, feed) this yields 7.
            int companyId = ((int)(inValues[0]));
            // A null instance survives the reference cast as null; no check is made here.
            Pelratia.AdvancedServices.Settings.RSSFeed instance = ((Pelratia.AdvancedServices.Settings.RSSFeed)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteRSSFeed(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Delete has no return value, so this adapter only completes the call. A service fault is
        /// thrown here and reaches InvokeAsync, which reports it as the completion's Error.
        /// </summary>
        private object[] OnEndDeleteRSSFeed(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteRSSFeed(result);
            // Returning null leaves the completion's Results empty, which is why the delete
            // completion raises a plain AsyncCompletedEventArgs rather than a typed one.
            return null;
        }
        
        /// <summary>
        /// Runs on the context captured by DeleteRSSFeedAsync once the end adapter has returned or
        /// thrown.
        /// </summary>
        private void OnDeleteRSSFeedCompleted(object state) {
            if ((this.DeleteRSSFeedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state are forwarded. There is no result to
                // read, so a handler can tell success from failure only by checking Error.
                this.DeleteRSSFeedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the completion carries no caller tag.
        /// </summary>
        public void DeleteRSSFeedAsync(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance) {
            this.DeleteRSSFeedAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate pattern as the save call: the three cached fields are
        /// filled once, then InvokeAsync drives begin, end and completion in that order.
        /// </summary>
        public void DeleteRSSFeedAsync(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance, object userState) {
            if ((this.onBeginDeleteRSSFeedDelegate == null)) {
                this.onBeginDeleteRSSFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginDeleteRSSFeed);
            }
            if ((this.onEndDeleteRSSFeedDelegate == null)) {
                this.onEndDeleteRSSFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndDeleteRSSFeed);
            }
            if ((this.onDeleteRSSFeedCompletedDelegate == null)) {
                this.onDeleteRSSFeedCompletedDelegate = new System.Threading.SendOrPostCallback(OnDeleteRSSFeedCompleted);
            }
            // companyId goes at index 0 and instance at index 1, matching the reads in
            // OnBeginDeleteRSSFeed. Swapping them would make the int unboxing throw
            // InvalidCastException inside the begin step.
            base.InvokeAsync(this.onBeginDeleteRSSFeedDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteRSSFeedDelegate, this.onDeleteRSSFeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches one feed by its long id. The explicit Begin/End pair is the only route to the
        /// channel, and the adapters below use it through an interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRSSFeed(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeed(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRSSFeed(System.IAsyncResult result) {
            // The service answers with a string rather than a typed feed object. Any parsing is
            // left to whoever handles FetchRSSFeedCompleted.
            return base.Channel.EndFetchRSSFeed(result);
        }
        
        /// <summary>
        /// Unpacks the two-element array built by FetchRSSFeedAsync, reading each element by
        /// position.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // For FetchRSSFeedAsync(3, 42) the array is {3, 42L}: index 0 unboxes to int 3 and
            // index 1 to long 42. The id is boxed as long because the long parameter of
            // FetchRSSFeedAsync widens an int literal before boxing, so this unboxing cannot meet
            // a boxed int.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchRSSFeed(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result in a one-element array. InvokeAsync hands this array on
        /// as Results, so the string sits at index 0 of Results.
        /// </summary>
        private object[] OnEndFetchRSSFeed(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRSSFeed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds the typed event args from the whole Results array, plus Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnFetchRSSFeedCompleted(object state) {
            if ((this.FetchRSSFeedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedCompleted(this, new FetchRSSFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchRSSFeedAsync(int companyId, long id) {
            this.FetchRSSFeedAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Packs companyId and the feed id, then lets InvokeAsync run the begin, end and completion
        /// steps. The FetchRSSFeedCompleted handler receives either the string result or the
        /// exception.
        /// </summary>
        public void FetchRSSFeedAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchRSSFeedDelegate == null)) {
                this.onBeginFetchRSSFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginFetchRSSFeed);
            }
            if ((this.onEndFetchRSSFeedDelegate == null)) {
                this.onEndFetchRSSFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndFetchRSSFeed);
            }
            if ((this.onFetchRSSFeedCompletedDelegate == null)) {
                this.onFetchRSSFeedCompletedDelegate = new System.Threading.SendOrPostCallback(OnFetchRSSFeedCompleted);
            }
            // Index 0 holds companyId and index 1 holds id, the same positions OnBeginFetchRSSFeed
            // reads.
            base.InvokeAsync(this.onBeginFetchRSSFeedDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchRSSFeedDelegate, this.onFetchRSSFeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only companyId, so the argument array built by FetchRSSFeedsAsync has a single
        /// element.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRSSFeeds(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeeds(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRSSFeeds(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeeds(result);
        }
        
        /// <summary>
        /// Reads just index 0: for FetchRSSFeedsAsync(12) the array is {12}, and the channel call
        /// gets companyId 12.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeeds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchRSSFeeds(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result sits at index 0 of the returned array, which becomes Results in the
        /// completion.
        /// </summary>
        private object[] OnEndFetchRSSFeeds(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRSSFeeds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRSSFeedsCompleted only when a handler is attached, passing it the Results
        /// array, error, cancellation and user state.
        /// </summary>
        private void OnFetchRSSFeedsCompleted(object state) {
            if ((this.FetchRSSFeedsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedsCompleted(this, new FetchRSSFeedsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchRSSFeedsAsync(int companyId) {
            this.FetchRSSFeedsAsync(companyId, null);
        }
        
        /// <summary>
        /// Caches the three adapter delegates on first use and starts the call. The argument array
        /// holds companyId alone.
        /// </summary>
        public void FetchRSSFeedsAsync(int companyId, object userState) {
            if ((this.onBeginFetchRSSFeedsDelegate == null)) {
                this.onBeginFetchRSSFeedsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginFetchRSSFeeds);
            }
            if ((this.onEndFetchRSSFeedsDelegate == null)) {
                this.onEndFetchRSSFeedsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndFetchRSSFeeds);
            }
            if ((this.onFetchRSSFeedsCompletedDelegate == null)) {
                this.onFetchRSSFeedsCompletedDelegate = new System.Threading.SendOrPostCallback(OnFetchRSSFeedsCompleted);
            }
            // The one-element array must stay in step with OnBeginFetchRSSFeeds, which reads only
            // index 0.
            base.InvokeAsync(this.onBeginFetchRSSFeedsDelegate, new object[] {
                        companyId}, this.onEndFetchRSSFeedsDelegate, this.onFetchRSSFeedsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// A separate contract operation from FetchRSSFeeds with the same company-only input and
        /// string output. On the client side both are handled identically; the difference lies only
        /// in which service operation is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRSSFeedsWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedsWithShortLoad(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRSSFeedsWithShortLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedsWithShortLoad(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 of the one-element array packed by
        /// FetchRSSFeedsWithShortLoadAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeedsWithShortLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchRSSFeedsWithShortLoad(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string answer so InvokeAsync can deliver it as Results.
        /// </summary>
        private object[] OnEndFetchRSSFeedsWithShortLoad(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRSSFeedsWithShortLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState into the typed event args when a
        /// handler is attached.
        /// </summary>
        private void OnFetchRSSFeedsWithShortLoadCompleted(object state) {
            if ((this.FetchRSSFeedsWithShortLoadCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedsWithShortLoadCompleted(this, new FetchRSSFeedsWithShortLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchRSSFeedsWithShortLoadAsync(int companyId) {
            this.FetchRSSFeedsWithShortLoadAsync(companyId, null);
        }
        
        /// <summary>
        /// Uses the same lazy-delegate setup as the other operations; each delegate field belongs
        /// to this operation alone.
        /// </summary>
        public void FetchRSSFeedsWithShortLoadAsync(int companyId, object userState) {
            if ((this.onBeginFetchRSSFeedsWithShortLoadDelegate == null)) {
                this.onBeginFetchRSSFeedsWithShortLoadDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginFetchRSSFeedsWithShortLoad);
            }
            if ((this.onEndFetchRSSFeedsWithShortLoadDelegate == null)) {
                this.onEndFetchRSSFeedsWithShortLoadDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndFetchRSSFeedsWithShortLoad);
            }
            if ((this.onFetchRSSFeedsWithShortLoadCompletedDelegate == null)) {
                this.onFetchRSSFeedsWithShortLoadCompletedDelegate = new System.Threading.SendOrPostCallback(OnFetchRSSFeedsWithShortLoadCompleted);
            }
            // Packs companyId alone, matching the single read in
            // OnBeginFetchRSSFeedInfosWithShortLoad's sibling adapter
            // OnBeginFetchRSSFeedsWithShortLoad.
            base.InvokeAsync(this.onBeginFetchRSSFeedsWithShortLoadDelegate, new object[] {
                        companyId}, this.onEndFetchRSSFeedsWithShortLoadDelegate, this.onFetchRSSFeedsWithShortLoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Another company-only operation returning a string, wired through its own Begin/End pair
        /// and its own cached delegates.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRSSFeedInfosWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedInfosWithShortLoad(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRSSFeedInfosWithShortLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedInfosWithShortLoad(result);
        }
        
        /// <summary>
        /// Index 0 holds the boxed companyId from FetchRSSFeedInfosWithShortLoadAsync; any other
        /// element type there would throw on unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeedInfosWithShortLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchRSSFeedInfosWithShortLoad(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string result at index 0 of the returned array.
        /// </summary>
        private object[] OnEndFetchRSSFeedInfosWithShortLoad(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRSSFeedInfosWithShortLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when nobody listens; otherwise it copies the completion details into the
        /// typed event args.
        /// </summary>
        private void OnFetchRSSFeedInfosWithShortLoadCompleted(object state) {
            if ((this.FetchRSSFeedInfosWithShortLoadCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedInfosWithShortLoadCompleted(this, new FetchRSSFeedInfosWithShortLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchRSSFeedInfosWithShortLoadAsync(int companyId) {
            this.FetchRSSFeedInfosWithShortLoadAsync(companyId, null);
        }
        
        /// <summary>
        /// Caches its adapters on first call and then starts the operation through InvokeAsync.
        /// </summary>
        public void FetchRSSFeedInfosWithShortLoadAsync(int companyId, object userState) {
            if ((this.onBeginFetchRSSFeedInfosWithShortLoadDelegate == null)) {
                this.onBeginFetchRSSFeedInfosWithShortLoadDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginFetchRSSFeedInfosWithShortLoad);
            }
            if ((this.onEndFetchRSSFeedInfosWithShortLoadDelegate == null)) {
                this.onEndFetchRSSFeedInfosWithShortLoadDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndFetchRSSFeedInfosWithShortLoad);
            }
            if ((this.onFetchRSSFeedInfosWithShortLoadCompletedDelegate == null)) {
                this.onFetchRSSFeedInfosWithShortLoadCompletedDelegate = new System.Threading.SendOrPostCallback(OnFetchRSSFeedInfosWithShortLoadCompleted);
            }
            // The single-element array mirrors the one index read by the begin adapter.
            base.InvokeAsync(this.onBeginFetchRSSFeedInfosWithShortLoadDelegate, new object[] {
                        companyId}, this.onEndFetchRSSFeedInfosWithShortLoadDelegate, this.onFetchRSSFeedInfosWithShortLoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the company id and returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchAllRSSFeedItems(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAllRSSFeedItems(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchAllRSSFeedItems(System.IAsyncResult result) {
            return base.Channel.EndFetchAllRSSFeedItems(result);
        }
        
        /// <summary>
        /// For FetchAllRSSFeedItemsAsync(5) the array is {5}, so companyId is 5 here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAllRSSFeedItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchAllRSSFeedItems(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string so that Results[0] carries it to the completion.
        /// </summary>
        private object[] OnEndFetchAllRSSFeedItems(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchAllRSSFeedItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchAllRSSFeedItemsCompletedEventArgs from the full completion state.
        /// </summary>
        private void OnFetchAllRSSFeedItemsCompleted(object state) {
            if ((this.FetchAllRSSFeedItemsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAllRSSFeedItemsCompleted(this, new FetchAllRSSFeedItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchAllRSSFeedItemsAsync(int companyId) {
            this.FetchAllRSSFeedItemsAsync(companyId, null);
        }
        
        /// <summary>
        /// Follows the same pattern: create the missing delegates, then hand them and the arguments
        /// to InvokeAsync.
        /// </summary>
        public void FetchAllRSSFeedItemsAsync(int companyId, object userState) {
            if ((this.onBeginFetchAllRSSFeedItemsDelegate == null)) {
                this.onBeginFetchAllRSSFeedItemsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginFetchAllRSSFeedItems);
            }
            if ((this.onEndFetchAllRSSFeedItemsDelegate == null)) {
                this.onEndFetchAllRSSFeedItemsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndFetchAllRSSFeedItems);
            }
            if ((this.onFetchAllRSSFeedItemsCompletedDelegate == null)) {
                this.onFetchAllRSSFeedItemsCompletedDelegate = new System.Threading.SendOrPostCallback(OnFetchAllRSSFeedItemsCompleted);
            }
            // Only companyId is packed, in the position OnBeginFetchAllRSSFeedItems reads.
            base.InvokeAsync(this.onBeginFetchAllRSSFeedItemsDelegate, new object[] {
                        companyId}, this.onEndFetchAllRSSFeedItemsDelegate, this.onFetchAllRSSFeedItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the requested feed ids as an ObservableCollection of long, the list type this
        /// contract uses. The channel receives the collection object itself, not a copy made here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRSSFeedItems(int companyId, System.Collections.ObjectModel.ObservableCollection<System.Int64> feedIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedItems(companyId, feedIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRSSFeedItems(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedItems(result);
        }
        
        private System.IAsyncResult OnBeginFetchRSSFeedItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The reference cast accepts a null collection and yields null. An empty collection
            // likewise passes through with no check on this side.
            System.Collections.ObjectModel.ObservableCollection<System.Int64> feedIds = ((System.Collections.ObjectModel.ObservableCollection<System.Int64>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchRSSFeedItems(companyId, feedIds, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string answer into the one-element result array.
        /// </summary>
        private object[] OnEndFetchRSSFeedItems(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRSSFeedItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the Results array and completion flags to FetchRSSFeedItemsCompletedEventArgs.
        /// </summary>
        private void OnFetchRSSFeedItemsCompleted(object state) {
            if ((this.FetchRSSFeedItemsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedItemsCompleted(this, new FetchRSSFeedItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// ObservableCollection of long is the same type as ObservableCollection of System.Int64 in
        /// the contract, so no conversion happens between this method and the adapter.
        /// </summary>
        public void FetchRSSFeedItemsAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> feedIds) {
            this.FetchRSSFeedItemsAsync(companyId, feedIds, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's delegates, then starts the call with companyId and the
        /// id collection.
        /// </summary>
        public void FetchRSSFeedItemsAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> feedIds, object userState) {
            if ((this.onBeginFetchRSSFeedItemsDelegate == null)) {
                this.onBeginFetchRSSFeedItemsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginFetchRSSFeedItems);
            }
            if ((this.onEndFetchRSSFeedItemsDelegate == null)) {
                this.onEndFetchRSSFeedItemsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndFetchRSSFeedItems);
            }
            if ((this.onFetchRSSFeedItemsCompletedDelegate == null)) {
                this.onFetchRSSFeedItemsCompletedDelegate = new System.Threading.SendOrPostCallback(OnFetchRSSFeedItemsCompleted);
            }
            // companyId sits at index 0 and feedIds at index 1. The array stores a reference to
            // the caller's collection rather than its elements.
            base.InvokeAsync(this.onBeginFetchRSSFeedItemsDelegate, new object[] {
                        companyId,
                        feedIds}, this.onEndFetchRSSFeedItemsDelegate, this.onFetchRSSFeedItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the items of a single feed identified by a long id and returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRSSFeedItemsForFeed(int companyId, long feedId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedItemsForFeed(companyId, feedId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRSSFeedItemsForFeed(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedItemsForFeed(result);
        }
        
        private System.IAsyncResult OnBeginFetchRSSFeedItemsForFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // For FetchRSSFeedItemsForFeedAsync(4, 9), the literal 9 is widened to long before
            // boxing, so index 1 unboxes to long 9 without an InvalidCastException.
            long feedId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchRSSFeedItemsForFeed(companyId, feedId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string result at index 0, in the shape required by EndOperationDelegate.
        /// </summary>
        private object[] OnEndFetchRSSFeedItemsForFeed(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRSSFeedItemsForFeed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completion state into the typed event args when a handler is attached.
        /// </summary>
        private void OnFetchRSSFeedItemsForFeedCompleted(object state) {
            if ((this.FetchRSSFeedItemsForFeedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedItemsForFeedCompleted(this, new FetchRSSFeedItemsForFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchRSSFeedItemsForFeedAsync(int companyId, long feedId) {
            this.FetchRSSFeedItemsForFeedAsync(companyId, feedId, null);
        }
        
        /// <summary>
        /// Caches its adapters on first call and starts the operation with companyId and feedId.
        /// </summary>
        public void FetchRSSFeedItemsForFeedAsync(int companyId, long feedId, object userState) {
            if ((this.onBeginFetchRSSFeedItemsForFeedDelegate == null)) {
                this.onBeginFetchRSSFeedItemsForFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginFetchRSSFeedItemsForFeed);
            }
            if ((this.onEndFetchRSSFeedItemsForFeedDelegate == null)) {
                this.onEndFetchRSSFeedItemsForFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndFetchRSSFeedItemsForFeed);
            }
            if ((this.onFetchRSSFeedItemsForFeedCompletedDelegate == null)) {
                this.onFetchRSSFeedItemsForFeedCompletedDelegate = new System.Threading.SendOrPostCallback(OnFetchRSSFeedItemsForFeedCompleted);
            }
            // The array order, companyId then feedId, is the order OnBeginFetchRSSFeedItemsForFeed
            // unpacks.
            base.InvokeAsync(this.onBeginFetchRSSFeedItemsForFeedDelegate, new object[] {
                        companyId,
                        feedId}, this.onEndFetchRSSFeedItemsForFeedDelegate, this.onFetchRSSFeedItemsForFeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a url string with the company id and gets a string back. The client does no checks
        /// on the url and passes null or empty values through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginTestRSSFeed(int companyId, string url, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestRSSFeed(companyId, url, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndTestRSSFeed(System.IAsyncResult result) {
            return base.Channel.EndTestRSSFeed(result);
        }
        
        private System.IAsyncResult OnBeginTestRSSFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The string cast on index 1 succeeds for null, so a null url reaches the channel
            // call.
            string url = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginTestRSSFeed(companyId, url, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string answer so the completion can expose it through Results.
        /// </summary>
        private object[] OnEndTestRSSFeed(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndTestRSSFeed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises TestRSSFeedCompleted with the Results array and completion flags, or does nothing
        /// when no handler is attached.
        /// </summary>
        private void OnTestRSSFeedCompleted(object state) {
            if ((this.TestRSSFeedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.TestRSSFeedCompleted(this, new TestRSSFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void TestRSSFeedAsync(int companyId, string url) {
            this.TestRSSFeedAsync(companyId, url, null);
        }
        
        /// <summary>
        /// Caches its delegates and starts the call in the same way as the fetch operations.
        /// </summary>
        public void TestRSSFeedAsync(int companyId, string url, object userState) {
            if ((this.onBeginTestRSSFeedDelegate == null)) {
                this.onBeginTestRSSFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(OnBeginTestRSSFeed);
            }
            if ((this.onEndTestRSSFeedDelegate == null)) {
                this.onEndTestRSSFeedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(OnEndTestRSSFeed);
            }
            if ((this.onTestRSSFeedCompletedDelegate == null)) {
                this.onTestRSSFeedCompletedDelegate = new System.Threading.SendOrPostCallback(OnTestRSSFeedCompleted);
            }
            // Packs companyId at index 0 and url at index 1, matching OnBeginTestRSSFeed.
            base.InvokeAsync(this.onBeginTestRSSFeedDelegate, new object[] {
                        companyId,
                        url}, this.onEndTestRSSFeedDelegate, this.onTestRSSFeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Uses the same explicit Begin/End pairing, with only companyId as input and a string
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRSSFeedErrors(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedErrors(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRSSFeedErrors(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedErrors(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 of the packed array. The method has
        /// BeginOperationDelegate's signature, so it can be wrapped in that delegate and passed to
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeedErrors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchRSSFeedErrors(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string answer in a one-element array, the shape EndOperationDelegate requires.
        /// </summary>
        private object[] OnEndFetchRSSFeedErrors(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRSSFeedErrors(result);
            return new object[] {
                    retVal};
        }
    }
}
