/*
 * Exposes the RSS feed, feed error, event history and tracking status operations of IDataService
 * in two styles: explicit Begin/End interface members that forward to the WCF channel, and
 * event-based XAsync methods built on ClientBase.InvokeAsync. Each XAsync method creates three
 * delegates on first use, stores them in fields, packs its arguments into an object array and
 * passes everything to InvokeAsync. The begin delegate unpacks that array by position and calls
 * the explicit Begin member. The end delegate calls the explicit End member and wraps its return
 * value in an array, and the completion callback turns the InvokeAsyncCompletedEventArgs into a
 * typed event. The position of each argument in the packed array must match the index and cast
 * used when unpacking it.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// InvokeAsync posts this SendOrPostCallback once the operation's end delegate has returned
        /// or thrown. state is the InvokeAsyncCompletedEventArgs, whose Results is the array the
        /// end delegate returned and whose Error is set when the call failed. If nothing is
        /// subscribed to the event, the result is discarded without notice.
        /// </summary>
        private void OnFetchRSSFeedInfosWithShortLoadCompleted(object state) {
            if ((this.FetchRSSFeedInfosWithShortLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed unchanged into the typed
                // args, so a handler gets the caller's userState back alongside the outcome.
                this.FetchRSSFeedInfosWithShortLoadCompleted(this, new FetchRSSFeedInfosWithShortLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with userState set to null, so the completed event's
        /// UserState will be null.
        /// </summary>
        public void FetchRSSFeedInfosWithShortLoadAsync(int companyId) {
            this.FetchRSSFeedInfosWithShortLoadAsync(companyId, null);
        }
        
        /// <summary>
        /// Each of the three delegates is built only when its field is still null. Every later call
        /// on this client instance reuses the stored delegates instead of allocating new ones.
        /// </summary>
        public void FetchRSSFeedInfosWithShortLoadAsync(int companyId, object userState) {
            if ((this.onBeginFetchRSSFeedInfosWithShortLoadDelegate == null)) {
                this.onBeginFetchRSSFeedInfosWithShortLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRSSFeedInfosWithShortLoad);
            }
            if ((this.onEndFetchRSSFeedInfosWithShortLoadDelegate == null)) {
                this.onEndFetchRSSFeedInfosWithShortLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRSSFeedInfosWithShortLoad);
            }
            if ((this.onFetchRSSFeedInfosWithShortLoadCompletedDelegate == null)) {
                this.onFetchRSSFeedInfosWithShortLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedInfosWithShortLoadCompleted);
            }
            // companyId travels boxed in slot 0 of the inValues array that InvokeAsync hands to
            // the begin delegate. userState is not sent to the service; it only comes back in the
            // completed event.
            base.InvokeAsync(this.onBeginFetchRSSFeedInfosWithShortLoadDelegate, new object[] {
                        companyId}, this.onEndFetchRSSFeedInfosWithShortLoadDelegate, this.onFetchRSSFeedInfosWithShortLoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface member, so it is reachable only through an IDataService
        /// reference. It forwards straight to the channel proxy, which starts the request and
        /// invokes callback when the reply arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchAllRSSFeedItems(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAllRSSFeedItems(callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. Any fault or
        /// communication error from the channel surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchAllRSSFeedItems(System.IAsyncResult result) {
            return base.Channel.EndFetchAllRSSFeedItems(result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation takes no arguments; FetchAllRSSFeedItemsAsync
        /// passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAllRSSFeedItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to IDataService selects the explicit interface implementation above, which
            // is not reachable through this alone.
            return ((IDataService)(this)).BeginFetchAllRSSFeedItems(callback, asyncState);
        }
        
        /// <summary>
        /// If EndFetchAllRSSFeedItems throws, no array is built and InvokeAsync reports the
        /// exception as Error on the completion args instead.
        /// </summary>
        private object[] OnEndFetchAllRSSFeedItems(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchAllRSSFeedItems(result);
            // The string reply goes into a one-element array. InvokeAsync exposes this array as
            // Results, so the reply is always at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for FetchAllRSSFeedItemsAsync, posted by InvokeAsync after
        /// OnEndFetchAllRSSFeedItems finishes. It does nothing when there is no subscriber.
        /// </summary>
        private void OnFetchAllRSSFeedItemsCompleted(object state) {
            if ((this.FetchAllRSSFeedItemsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAllRSSFeedItemsCompleted(this, new FetchAllRSSFeedItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void FetchAllRSSFeedItemsAsync() {
            this.FetchAllRSSFeedItemsAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy three-delegate setup as the other XAsync methods. The delegate fields
        /// for this operation are separate from those of every other operation.
        /// </summary>
        public void FetchAllRSSFeedItemsAsync(object userState) {
            if ((this.onBeginFetchAllRSSFeedItemsDelegate == null)) {
                this.onBeginFetchAllRSSFeedItemsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAllRSSFeedItems);
            }
            if ((this.onEndFetchAllRSSFeedItemsDelegate == null)) {
                this.onEndFetchAllRSSFeedItemsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAllRSSFeedItems);
            }
            if ((this.onFetchAllRSSFeedItemsCompletedDelegate == null)) {
                this.onFetchAllRSSFeedItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllRSSFeedItemsCompleted);
            }
            // null is passed as the input values because OnBeginFetchAllRSSFeedItems never reads
            // inValues.
            base.InvokeAsync(this.onBeginFetchAllRSSFeedItemsDelegate, null, this.onEndFetchAllRSSFeedItemsDelegate, this.onFetchAllRSSFeedItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the feed id collection and the callback to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRSSFeedItems(System.Collections.ObjectModel.ObservableCollection<long> feedIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedItems(feedIds, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the request started by BeginFetchRSSFeedItems.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRSSFeedItems(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedItems(result);
        }
        
        /// <summary>
        /// Unpacks slot 0, which FetchRSSFeedItemsAsync fills with feedIds.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeedItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference-type cast. A null slot yields a null collection rather than an
            // exception, while a slot holding any other type throws InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<long> feedIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRSSFeedItems(feedIds, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply so the completion args carry it at index 0 of Results.
        /// </summary>
        private object[] OnEndFetchRSSFeedItems(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRSSFeedItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRSSFeedItemsCompleted with the wrapped reply, or with Error set if the
        /// channel call failed.
        /// </summary>
        private void OnFetchRSSFeedItemsCompleted(object state) {
            if ((this.FetchRSSFeedItemsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedItemsCompleted(this, new FetchRSSFeedItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void FetchRSSFeedItemsAsync(System.Collections.ObjectModel.ObservableCollection<long> feedIds) {
            this.FetchRSSFeedItemsAsync(feedIds, null);
        }
        
        /// <summary>
        /// feedIds is not checked for null here. Whatever reference is passed is forwarded through
        /// the inValues array to the channel.
        /// </summary>
        public void FetchRSSFeedItemsAsync(System.Collections.ObjectModel.ObservableCollection<long> feedIds, object userState) {
            if ((this.onBeginFetchRSSFeedItemsDelegate == null)) {
                this.onBeginFetchRSSFeedItemsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRSSFeedItems);
            }
            if ((this.onEndFetchRSSFeedItemsDelegate == null)) {
                this.onEndFetchRSSFeedItemsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRSSFeedItems);
            }
            if ((this.onFetchRSSFeedItemsCompletedDelegate == null)) {
                this.onFetchRSSFeedItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedItemsCompleted);
            }
            // The array holds one element, feedIds at index 0, matching the single read in
            // OnBeginFetchRSSFeedItems.
            base.InvokeAsync(this.onBeginFetchRSSFeedItemsDelegate, new object[] {
                        feedIds}, this.onEndFetchRSSFeedItemsDelegate, this.onFetchRSSFeedItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the single feed id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRSSFeedItemsForFeed(long feedId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedItemsForFeed(feedId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for one feed's items, or throws the channel's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRSSFeedItemsForFeed(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedItemsForFeed(result);
        }
        
        /// <summary>
        /// Unpacks the feed id from slot 0 of the array built by FetchRSSFeedItemsForFeedAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeedItemsForFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the slot to hold exactly a boxed long.
            // FetchRSSFeedItemsForFeedAsync ensures this because its parameter is long, but a
            // boxed int placed here would throw InvalidCastException. For example, feedId 42 is
            // boxed as long 42 and comes back as 42.
            long feedId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRSSFeedItemsForFeed(feedId, callback, asyncState);
        }
        
        /// <summary>
        /// Same one-element wrapping as the other string-returning operations.
        /// </summary>
        private object[] OnEndFetchRSSFeedItemsForFeed(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRSSFeedItemsForFeed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRSSFeedItemsForFeedCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchRSSFeedItemsForFeedCompleted(object state) {
            if ((this.FetchRSSFeedItemsForFeedCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedItemsForFeedCompleted(this, new FetchRSSFeedItemsForFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void FetchRSSFeedItemsForFeedAsync(long feedId) {
            this.FetchRSSFeedItemsForFeedAsync(feedId, null);
        }
        
        /// <summary>
        /// Builds the three delegates for this operation the first time it is called on this
        /// client.
        /// </summary>
        public void FetchRSSFeedItemsForFeedAsync(long feedId, object userState) {
            if ((this.onBeginFetchRSSFeedItemsForFeedDelegate == null)) {
                this.onBeginFetchRSSFeedItemsForFeedDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRSSFeedItemsForFeed);
            }
            if ((this.onEndFetchRSSFeedItemsForFeedDelegate == null)) {
                this.onEndFetchRSSFeedItemsForFeedDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRSSFeedItemsForFeed);
            }
            if ((this.onFetchRSSFeedItemsForFeedCompletedDelegate == null)) {
                this.onFetchRSSFeedItemsForFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedItemsForFeedCompleted);
            }
            // feedId is boxed as a long in slot 0.
            base.InvokeAsync(this.onBeginFetchRSSFeedItemsForFeedDelegate, new object[] {
                        feedId}, this.onEndFetchRSSFeedItemsForFeedDelegate, this.onFetchRSSFeedItemsForFeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the URL to the service; the client does no validation of it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginTestRSSFeed(string url, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestRSSFeed(url, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the URL that was tested.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndTestRSSFeed(System.IAsyncResult result) {
            return base.Channel.EndTestRSSFeed(result);
        }
        
        /// <summary>
        /// Unpacks the URL from slot 0. A null string survives the cast, since casting null to
        /// string does not throw.
        /// </summary>
        private System.IAsyncResult OnBeginTestRSSFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string url = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginTestRSSFeed(url, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply at index 0 of the array that becomes Results.
        /// </summary>
        private object[] OnEndTestRSSFeed(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndTestRSSFeed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises TestRSSFeedCompleted with the reply or the error.
        /// </summary>
        private void OnTestRSSFeedCompleted(object state) {
            if ((this.TestRSSFeedCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.TestRSSFeedCompleted(this, new TestRSSFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void TestRSSFeedAsync(string url) {
            this.TestRSSFeedAsync(url, null);
        }
        
        /// <summary>
        /// The url is passed through to the service as it is, with no check for null or empty text.
        /// </summary>
        public void TestRSSFeedAsync(string url, object userState) {
            if ((this.onBeginTestRSSFeedDelegate == null)) {
                this.onBeginTestRSSFeedDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginTestRSSFeed);
            }
            if ((this.onEndTestRSSFeedDelegate == null)) {
                this.onEndTestRSSFeedDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndTestRSSFeed);
            }
            if ((this.onTestRSSFeedCompletedDelegate == null)) {
                this.onTestRSSFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestRSSFeedCompleted);
            }
            // url occupies slot 0, matching the read in OnBeginTestRSSFeed.
            base.InvokeAsync(this.onBeginTestRSSFeedDelegate, new object[] {
                        url}, this.onEndTestRSSFeedDelegate, this.onTestRSSFeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless operation forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRSSFeedErrors(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedErrors(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the error list request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRSSFeedErrors(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedErrors(result);
        }
        
        /// <summary>
        /// inValues is not read; FetchRSSFeedErrorsAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeedErrors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchRSSFeedErrors(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply at index 0.
        /// </summary>
        private object[] OnEndFetchRSSFeedErrors(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRSSFeedErrors(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRSSFeedErrorsCompleted when a handler is attached.
        /// </summary>
        private void OnFetchRSSFeedErrorsCompleted(object state) {
            if ((this.FetchRSSFeedErrorsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedErrorsCompleted(this, new FetchRSSFeedErrorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void FetchRSSFeedErrorsAsync() {
            this.FetchRSSFeedErrorsAsync(null);
        }
        
        /// <summary>
        /// Lazy delegate setup as in the other operations.
        /// </summary>
        public void FetchRSSFeedErrorsAsync(object userState) {
            if ((this.onBeginFetchRSSFeedErrorsDelegate == null)) {
                this.onBeginFetchRSSFeedErrorsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRSSFeedErrors);
            }
            if ((this.onEndFetchRSSFeedErrorsDelegate == null)) {
                this.onEndFetchRSSFeedErrorsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRSSFeedErrors);
            }
            if ((this.onFetchRSSFeedErrorsCompletedDelegate == null)) {
                this.onFetchRSSFeedErrorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedErrorsCompleted);
            }
            // null is passed as the input values because the operation takes none.
            base.InvokeAsync(this.onBeginFetchRSSFeedErrorsDelegate, null, this.onEndFetchRSSFeedErrorsDelegate, this.onFetchRSSFeedErrorsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the error id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRSSFeedError(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedError(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the requested error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRSSFeedError(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedError(result);
        }
        
        /// <summary>
        /// Unpacks the id from slot 0 of the array built by FetchRSSFeedErrorAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeedError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes to long, which succeeds because FetchRSSFeedErrorAsync's id parameter is
            // long.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRSSFeedError(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply at index 0.
        /// </summary>
        private object[] OnEndFetchRSSFeedError(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRSSFeedError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRSSFeedErrorCompleted when a handler is attached.
        /// </summary>
        private void OnFetchRSSFeedErrorCompleted(object state) {
            if ((this.FetchRSSFeedErrorCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedErrorCompleted(this, new FetchRSSFeedErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void FetchRSSFeedErrorAsync(long id) {
            this.FetchRSSFeedErrorAsync(id, null);
        }
        
        /// <summary>
        /// Lazy delegate setup as in the other operations.
        /// </summary>
        public void FetchRSSFeedErrorAsync(long id, object userState) {
            if ((this.onBeginFetchRSSFeedErrorDelegate == null)) {
                this.onBeginFetchRSSFeedErrorDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRSSFeedError);
            }
            if ((this.onEndFetchRSSFeedErrorDelegate == null)) {
                this.onEndFetchRSSFeedErrorDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRSSFeedError);
            }
            if ((this.onFetchRSSFeedErrorCompletedDelegate == null)) {
                this.onFetchRSSFeedErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedErrorCompleted);
            }
            // id is boxed as a long in slot 0.
            base.InvokeAsync(this.onBeginFetchRSSFeedErrorDelegate, new object[] {
                        id}, this.onEndFetchRSSFeedErrorDelegate, this.onFetchRSSFeedErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole RSSFeedError object to the service; this operation returns no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteRSSFeedError(Pelratia.AdvancedServices.Settings.RSSFeedError error, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRSSFeedError(error, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value. It completes the call and rethrows any channel error, and that
        /// error is the only outcome the caller observes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteRSSFeedError(System.IAsyncResult result) {
            base.Channel.EndDeleteRSSFeedError(result);
        }
        
        /// <summary>
        /// Unpacks the error object from slot 0; a null slot yields null rather than an exception.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRSSFeedError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.RSSFeedError error = ((Pelratia.AdvancedServices.Settings.RSSFeedError)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteRSSFeedError(error, callback, asyncState);
        }
        
        /// <summary>
        /// The End call still runs so that failures surface as Error on the completion args. It
        /// returns null because there is no result to carry.
        /// </summary>
        private object[] OnEndDeleteRSSFeedError(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteRSSFeedError(result);
            // With no reply, Results on the completion args is null, which is why the completed
            // handler below does not pass it on.
            return null;
        }
        
        /// <summary>
        /// Unlike the fetch operations, this raises a plain AsyncCompletedEventArgs carrying only
        /// Error, Cancelled and UserState, because the operation returns no value.
        /// </summary>
        private void OnDeleteRSSFeedErrorCompleted(object state) {
            if ((this.DeleteRSSFeedErrorCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRSSFeedErrorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void DeleteRSSFeedErrorAsync(Pelratia.AdvancedServices.Settings.RSSFeedError error) {
            this.DeleteRSSFeedErrorAsync(error, null);
        }
        
        /// <summary>
        /// Lazy delegate setup as in the other operations.
        /// </summary>
        public void DeleteRSSFeedErrorAsync(Pelratia.AdvancedServices.Settings.RSSFeedError error, object userState) {
            if ((this.onBeginDeleteRSSFeedErrorDelegate == null)) {
                this.onBeginDeleteRSSFeedErrorDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteRSSFeedError);
            }
            if ((this.onEndDeleteRSSFeedErrorDelegate == null)) {
                this.onEndDeleteRSSFeedErrorDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteRSSFeedError);
            }
            if ((this.onDeleteRSSFeedErrorCompletedDelegate == null)) {
                this.onDeleteRSSFeedErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRSSFeedErrorCompleted);
            }
            // error sits in slot 0, matching the cast in OnBeginDeleteRSSFeedError.
            base.InvokeAsync(this.onBeginDeleteRSSFeedErrorDelegate, new object[] {
                        error}, this.onEndDeleteRSSFeedErrorDelegate, this.onDeleteRSSFeedErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the unit id and the date range to the channel unchanged. The client does not
        /// check that fromDate comes before toDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchEventHistoryForUnit(long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEventHistoryForUnit(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the unit's event history.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchEventHistoryForUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchEventHistoryForUnit(result);
        }
        
        /// <summary>
        /// Unpacks three slots in the order FetchEventHistoryForUnitAsync packs them. For example,
        /// a call with unitId 7, fromDate A and toDate B gives the array [7L, A, B], so index 0 is
        /// the unit and indexes 1 and 2 are the range bounds.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEventHistoryForUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            // DateTime is a value type, so each slot must hold a boxed DateTime; any other boxed
            // type throws InvalidCastException when unboxed.
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchEventHistoryForUnit(unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply at index 0.
        /// </summary>
        private object[] OnEndFetchEventHistoryForUnit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchEventHistoryForUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchEventHistoryForUnitCompleted when a handler is attached.
        /// </summary>
        private void OnFetchEventHistoryForUnitCompleted(object state) {
            if ((this.FetchEventHistoryForUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchEventHistoryForUnitCompleted(this, new FetchEventHistoryForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void FetchEventHistoryForUnitAsync(long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchEventHistoryForUnitAsync(unitId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Lazy delegate setup as in the other operations.
        /// </summary>
        public void FetchEventHistoryForUnitAsync(long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchEventHistoryForUnitDelegate == null)) {
                this.onBeginFetchEventHistoryForUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchEventHistoryForUnit);
            }
            if ((this.onEndFetchEventHistoryForUnitDelegate == null)) {
                this.onEndFetchEventHistoryForUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchEventHistoryForUnit);
            }
            if ((this.onFetchEventHistoryForUnitCompletedDelegate == null)) {
                this.onFetchEventHistoryForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventHistoryForUnitCompleted);
            }
            // The order unitId, fromDate, toDate must match indexes 0, 1 and 2 in
            // OnBeginFetchEventHistoryForUnit. Swapping the two dates here would silently reverse
            // the range sent to the service.
            base.InvokeAsync(this.onBeginFetchEventHistoryForUnitDelegate, new object[] {
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchEventHistoryForUnitDelegate, this.onFetchEventHistoryForUnitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the unit id and the list of status numbers to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingStatusDurationCollectionforUnit(long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingStatusDurationCollectionforUnit(unitId, statusNumbers, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the status durations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingStatusDurationCollectionforUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingStatusDurationCollectionforUnit(result);
        }
        
        /// <summary>
        /// Reads the unit id from slot 0 and the status numbers from slot 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackingStatusDurationCollectionforUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes to long, so slot 0 must hold a boxed long.
            long unitId = ((long)(inValues[0]));
            // This is a reference-type cast, so a null statusNumbers passes through as null.
            System.Collections.ObjectModel.ObservableCollection<int> statusNumbers = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTrackingStatusDurationCollectionforUnit(unitId, statusNumbers, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply at index 0.
        /// </summary>
        private object[] OnEndFetchTrackingStatusDurationCollectionforUnit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingStatusDurationCollectionforUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTrackingStatusDurationCollectionforUnitCompleted when a handler is attached.
        /// </summary>
        private void OnFetchTrackingStatusDurationCollectionforUnitCompleted(object state) {
            if ((this.FetchTrackingStatusDurationCollectionforUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingStatusDurationCollectionforUnitCompleted(this, new FetchTrackingStatusDurationCollectionforUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void FetchTrackingStatusDurationCollectionforUnitAsync(long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers) {
            this.FetchTrackingStatusDurationCollectionforUnitAsync(unitId, statusNumbers, null);
        }
        
        /// <summary>
        /// Lazy delegate setup as in the other operations.
        /// </summary>
        public void FetchTrackingStatusDurationCollectionforUnitAsync(long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers, object userState) {
            if ((this.onBeginFetchTrackingStatusDurationCollectionforUnitDelegate == null)) {
                this.onBeginFetchTrackingStatusDurationCollectionforUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingStatusDurationCollectionforUnit);
            }
            if ((this.onEndFetchTrackingStatusDurationCollectionforUnitDelegate == null)) {
                this.onEndFetchTrackingStatusDurationCollectionforUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackingStatusDurationCollectionforUnit);
            }
            if ((this.onFetchTrackingStatusDurationCollectionforUnitCompletedDelegate == null)) {
                this.onFetchTrackingStatusDurationCollectionforUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingStatusDurationCollectionforUnitCompleted);
            }
            // unitId goes in slot 0 and statusNumbers in slot 1, the positions
            // OnBeginFetchTrackingStatusDurationCollectionforUnit reads.
            base.InvokeAsync(this.onBeginFetchTrackingStatusDurationCollectionforUnitDelegate, new object[] {
                        unitId,
                        statusNumbers}, this.onEndFetchTrackingStatusDurationCollectionforUnitDelegate, this.onFetchTrackingStatusDurationCollectionforUnitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the company id, the driver id collection and the start date to the channel in
        /// the same order they arrive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingStatusDurationStillInProgress(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingStatusDurationStillInProgress(companyId, driverIds, beginsOnDate, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginFetchTrackingStatusDurationStillInProgress and returns
        /// the string reply, or throws the channel's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingStatusDurationStillInProgress(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingStatusDurationStillInProgress(result);
        }
    }
}
